namespace Cylavik.DTS.UI.Forms
{
    partial class frmConfigProxy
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
            this.chkProxyUse = new System.Windows.Forms.CheckBox();
            this.grbProxy = new System.Windows.Forms.GroupBox();
            this.lblProxyAddress = new System.Windows.Forms.Label();
            this.txtProxyAddress = new System.Windows.Forms.TextBox();
            this.lblProxyPort = new System.Windows.Forms.Label();
            this.txtProxyPort = new System.Windows.Forms.TextBox();
            this.chkProxyBypass = new System.Windows.Forms.CheckBox();
            this.txtProxyBypassList = new System.Windows.Forms.TextBox();
            this.lblProxyBypassList = new System.Windows.Forms.Label();
            this.chkProxyAccount = new System.Windows.Forms.CheckBox();
            this.lblProxyUsername = new System.Windows.Forms.Label();
            this.txtProxyUsername = new System.Windows.Forms.TextBox();
            this.lblProxyPassword = new System.Windows.Forms.Label();
            this.txtProxyPassword = new System.Windows.Forms.TextBox();
            this.btn_Admin_CauHinhProxy_Luu = new System.Windows.Forms.Button();
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.grbProxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkProxyUse
            // 
            this.chkProxyUse.AutoSize = true;
            this.chkProxyUse.Location = new System.Drawing.Point(22, 12);
            this.chkProxyUse.Size = new System.Drawing.Size(98, 17);
            this.chkProxyUse.TabIndex = 0;
            this.chkProxyUse.Text = "Sử dụng proxy";
            this.chkProxyUse.UseVisualStyleBackColor = true;
            this.chkProxyUse.Name = "chkProxyUse";
            this.chkProxyUse.CheckedChanged += new System.EventHandler(this.chkProxy_CheckedChanged);
            // 
            // grbProxy
            // 
            this.grbProxy.Controls.Add(this.lblProxyAddress);
            this.grbProxy.Controls.Add(this.txtProxyAddress);
            this.grbProxy.Controls.Add(this.lblProxyPort);
            this.grbProxy.Controls.Add(this.txtProxyPort);
            this.grbProxy.Controls.Add(this.chkProxyBypass);
            this.grbProxy.Controls.Add(this.txtProxyBypassList);
            this.grbProxy.Controls.Add(this.lblProxyBypassList);
            this.grbProxy.Controls.Add(this.chkProxyAccount);
            this.grbProxy.Controls.Add(this.lblProxyUsername);
            this.grbProxy.Controls.Add(this.txtProxyUsername);
            this.grbProxy.Controls.Add(this.lblProxyPassword);
            this.grbProxy.Controls.Add(this.txtProxyPassword);
            this.grbProxy.Location = new System.Drawing.Point(13, 35);
            this.grbProxy.Size = new System.Drawing.Size(400, 196);
            this.grbProxy.TabIndex = 1;
            this.grbProxy.TabStop = false;
            this.grbProxy.Text = "Thông tin proxy";
            this.grbProxy.Name = "grbProxy";
            // 
            // lblProxyAddress
            // 
            this.lblProxyAddress.AutoSize = true;
            this.lblProxyAddress.Location = new System.Drawing.Point(6, 24);
            this.lblProxyAddress.Size = new System.Drawing.Size(78, 13);
            this.lblProxyAddress.TabIndex = 0;
            this.lblProxyAddress.Text = "Địa chỉ proxy";
            this.lblProxyAddress.Name = "lblProxyAddress";
            // 
            // txtProxyAddress
            // 
            this.txtProxyAddress.Location = new System.Drawing.Point(130, 21);
            this.txtProxyAddress.Size = new System.Drawing.Size(255, 21);
            this.txtProxyAddress.TabIndex = 1;
            this.txtProxyAddress.Name = "txtProxyAddress";
            // 
            // lblProxyPort
            // 
            this.lblProxyPort.AutoSize = true;
            this.lblProxyPort.Location = new System.Drawing.Point(6, 51);
            this.lblProxyPort.Size = new System.Drawing.Size(24, 13);
            this.lblProxyPort.TabIndex = 2;
            this.lblProxyPort.Text = "Cổng";
            this.lblProxyPort.Name = "lblProxyPort";
            // 
            // txtProxyPort
            // 
            this.txtProxyPort.Location = new System.Drawing.Point(130, 48);
            this.txtProxyPort.Size = new System.Drawing.Size(80, 21);
            this.txtProxyPort.TabIndex = 3;
            this.txtProxyPort.Name = "txtProxyPort";
            // 
            // chkProxyBypass
            // 
            this.chkProxyBypass.AutoSize = true;
            this.chkProxyBypass.Location = new System.Drawing.Point(9, 77);
            this.chkProxyBypass.Size = new System.Drawing.Size(164, 17);
            this.chkProxyBypass.TabIndex = 4;
            this.chkProxyBypass.Text = "Bỏ qua proxy với địa chỉ";
            this.chkProxyBypass.UseVisualStyleBackColor = true;
            this.chkProxyBypass.Name = "chkProxyBypass";
            this.chkProxyBypass.CheckedChanged += new System.EventHandler(this.chkProxy_CheckedChanged);
            // 
            // txtProxyBypassList
            // 
            this.txtProxyBypassList.Location = new System.Drawing.Point(130, 100);
            this.txtProxyBypassList.Size = new System.Drawing.Size(255, 21);
            this.txtProxyBypassList.TabIndex = 5;
            this.txtProxyBypassList.Name = "txtProxyBypassList";
            // 
            // lblProxyBypassList
            // 
            this.lblProxyBypassList.AutoSize = true;
            this.lblProxyBypassList.Location = new System.Drawing.Point(6, 103);
            this.lblProxyBypassList.Size = new System.Drawing.Size(78, 13);
            this.lblProxyBypassList.TabIndex = 6;
            this.lblProxyBypassList.Text = "Danh sách (;)";
            this.lblProxyBypassList.Name = "lblProxyBypassList";
            // 
            // chkProxyAccount
            // 
            this.chkProxyAccount.AutoSize = true;
            this.chkProxyAccount.Location = new System.Drawing.Point(9, 128);
            this.chkProxyAccount.Size = new System.Drawing.Size(134, 17);
            this.chkProxyAccount.TabIndex = 7;
            this.chkProxyAccount.Text = "Proxy cần tài khoản";
            this.chkProxyAccount.UseVisualStyleBackColor = true;
            this.chkProxyAccount.Name = "chkProxyAccount";
            this.chkProxyAccount.CheckedChanged += new System.EventHandler(this.chkProxy_CheckedChanged);
            // 
            // lblProxyUsername
            // 
            this.lblProxyUsername.AutoSize = true;
            this.lblProxyUsername.Location = new System.Drawing.Point(6, 151);
            this.lblProxyUsername.Size = new System.Drawing.Size(54, 13);
            this.lblProxyUsername.TabIndex = 8;
            this.lblProxyUsername.Text = "Tài khoản";
            this.lblProxyUsername.Name = "lblProxyUsername";
            // 
            // txtProxyUsername
            // 
            this.txtProxyUsername.Location = new System.Drawing.Point(130, 148);
            this.txtProxyUsername.Size = new System.Drawing.Size(150, 21);
            this.txtProxyUsername.TabIndex = 9;
            this.txtProxyUsername.Name = "txtProxyUsername";
            // 
            // lblProxyPassword
            // 
            this.lblProxyPassword.AutoSize = true;
            this.lblProxyPassword.Location = new System.Drawing.Point(6, 174);
            this.lblProxyPassword.Size = new System.Drawing.Size(48, 13);
            this.lblProxyPassword.TabIndex = 10;
            this.lblProxyPassword.Text = "Mật khẩu";
            this.lblProxyPassword.Name = "lblProxyPassword";
            // 
            // txtProxyPassword
            // 
            this.txtProxyPassword.Location = new System.Drawing.Point(130, 171);
            this.txtProxyPassword.PasswordChar = '*';
            this.txtProxyPassword.Size = new System.Drawing.Size(150, 21);
            this.txtProxyPassword.TabIndex = 11;
            this.txtProxyPassword.Name = "txtProxyPassword";
            // 
            // btn_Admin_CauHinhProxy_Luu
            // 
            this.btn_Admin_CauHinhProxy_Luu.Image = global::Cylavik.DTS.UI.Properties.Resources.filesave;
            this.btn_Admin_CauHinhProxy_Luu.Location = new System.Drawing.Point(117, 243);
            this.btn_Admin_CauHinhProxy_Luu.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_CauHinhProxy_Luu.TabIndex = 2;
            this.btn_Admin_CauHinhProxy_Luu.Text = "Lưu";
            this.btn_Admin_CauHinhProxy_Luu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_CauHinhProxy_Luu.UseVisualStyleBackColor = true;
            this.btn_Admin_CauHinhProxy_Luu.Name = "btn_Admin_CauHinhProxy_Luu";
            this.btn_Admin_CauHinhProxy_Luu.Click += new System.EventHandler(this.btn_Admin_CauHinhProxy_Luu_Click);
            // 
            // btn_Admin_CauHinhProxy_Thoat_UnCheckRole
            // 
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole.Location = new System.Drawing.Point(216, 243);
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole.TabIndex = 3;
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole.Name = "btn_Admin_CauHinhProxy_Thoat_UnCheckRole";
            this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_CauHinhProxy_Thoat_Click);
            // 
            // frmConfigProxy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole;
            this.ClientSize = new System.Drawing.Size(426, 286);
            this.Controls.Add(this.btn_Admin_CauHinhProxy_Thoat_UnCheckRole);
            this.Controls.Add(this.btn_Admin_CauHinhProxy_Luu);
            this.Controls.Add(this.grbProxy);
            this.Controls.Add(this.chkProxyUse);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfigProxy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cấu hình Proxy";
            this.Load += new System.EventHandler(this.frmConfigProxy_Load);
            this.grbProxy.ResumeLayout(false);
            this.grbProxy.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chkProxyUse;
        private System.Windows.Forms.GroupBox grbProxy;
        private System.Windows.Forms.Label lblProxyAddress;
        private System.Windows.Forms.TextBox txtProxyAddress;
        private System.Windows.Forms.Label lblProxyPort;
        private System.Windows.Forms.TextBox txtProxyPort;
        private System.Windows.Forms.CheckBox chkProxyBypass;
        private System.Windows.Forms.TextBox txtProxyBypassList;
        private System.Windows.Forms.Label lblProxyBypassList;
        private System.Windows.Forms.CheckBox chkProxyAccount;
        private System.Windows.Forms.Label lblProxyUsername;
        private System.Windows.Forms.TextBox txtProxyUsername;
        private System.Windows.Forms.Label lblProxyPassword;
        private System.Windows.Forms.TextBox txtProxyPassword;
        private System.Windows.Forms.Button btn_Admin_CauHinhProxy_Luu;
        private System.Windows.Forms.Button btn_Admin_CauHinhProxy_Thoat_UnCheckRole;
    }
}

