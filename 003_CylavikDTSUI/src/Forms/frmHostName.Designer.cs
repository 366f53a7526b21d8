namespace Cylavik.DTS.UI.Forms
{
    partial class frmHostName
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grbHostName = new System.Windows.Forms.GroupBox();
            this.lblIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblDomain = new System.Windows.Forms.Label();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.btn_Admin_HostName_Luu = new System.Windows.Forms.Button();
            this.btn_Admin_HostName_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.grbHostName.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbHostName
            // 
            this.grbHostName.Controls.Add(this.lblIP);
            this.grbHostName.Controls.Add(this.txtIP);
            this.grbHostName.Controls.Add(this.lblDomain);
            this.grbHostName.Controls.Add(this.txtDomain);
            this.grbHostName.Location = new System.Drawing.Point(13, 12);
            this.grbHostName.Size = new System.Drawing.Size(329, 80);
            this.grbHostName.TabIndex = 0;
            this.grbHostName.TabStop = false;
            this.grbHostName.Text = "Thông tin hostname";
            this.grbHostName.Name = "grbHostName";
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(6, 24);
            this.lblIP.Size = new System.Drawing.Size(60, 13);
            this.lblIP.TabIndex = 0;
            this.lblIP.Text = "Địa chỉ IP";
            this.lblIP.Name = "lblIP";
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(93, 21);
            this.txtIP.Size = new System.Drawing.Size(218, 21);
            this.txtIP.TabIndex = 1;
            this.txtIP.Name = "txtIP";
            // 
            // lblDomain
            // 
            this.lblDomain.AutoSize = true;
            this.lblDomain.Location = new System.Drawing.Point(6, 51);
            this.lblDomain.Size = new System.Drawing.Size(48, 13);
            this.lblDomain.TabIndex = 2;
            this.lblDomain.Text = "Tên miền";
            this.lblDomain.Name = "lblDomain";
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(93, 48);
            this.txtDomain.Size = new System.Drawing.Size(218, 21);
            this.txtDomain.TabIndex = 3;
            this.txtDomain.Name = "txtDomain";
            // 
            // btn_Admin_HostName_Luu
            // 
            this.btn_Admin_HostName_Luu.Image = global::Cylavik.DTS.UI.Properties.Resources.filesave;
            this.btn_Admin_HostName_Luu.Location = new System.Drawing.Point(106, 104);
            this.btn_Admin_HostName_Luu.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_HostName_Luu.TabIndex = 1;
            this.btn_Admin_HostName_Luu.Text = "Lưu";
            this.btn_Admin_HostName_Luu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_HostName_Luu.UseVisualStyleBackColor = true;
            this.btn_Admin_HostName_Luu.Name = "btn_Admin_HostName_Luu";
            this.btn_Admin_HostName_Luu.Click += new System.EventHandler(this.btn_Admin_HostName_Luu_Click);
            // 
            // btn_Admin_HostName_Thoat_UnCheckRole
            // 
            this.btn_Admin_HostName_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_HostName_Thoat_UnCheckRole.Location = new System.Drawing.Point(205, 104);
            this.btn_Admin_HostName_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_HostName_Thoat_UnCheckRole.TabIndex = 2;
            this.btn_Admin_HostName_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_HostName_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_HostName_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_HostName_Thoat_UnCheckRole.Name = "btn_Admin_HostName_Thoat_UnCheckRole";
            this.btn_Admin_HostName_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_HostName_Thoat_Click);
            // 
            // frmHostName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Admin_HostName_Thoat_UnCheckRole;
            this.ClientSize = new System.Drawing.Size(354, 148);
            this.Controls.Add(this.btn_Admin_HostName_Thoat_UnCheckRole);
            this.Controls.Add(this.btn_Admin_HostName_Luu);
            this.Controls.Add(this.grbHostName);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHostName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cấu hình hostname";
            this.Load += new System.EventHandler(this.frmHostName_Load);
            this.grbHostName.ResumeLayout(false);
            this.grbHostName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbHostName;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.Button btn_Admin_HostName_Luu;
        private System.Windows.Forms.Button btn_Admin_HostName_Thoat_UnCheckRole;
    }
}

