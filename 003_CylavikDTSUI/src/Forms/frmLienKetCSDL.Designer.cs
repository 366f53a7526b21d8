namespace Cylavik.DTS.UI.Forms
{
    partial class frmLienKetCSDL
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
            this.grbLienKetCSDL = new System.Windows.Forms.GroupBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.txtDatabase = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btn_Admin_LienKetCSDL_KiemTra = new System.Windows.Forms.Button();
            this.btn_Admin_LienKetCSDL_Luu = new System.Windows.Forms.Button();
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.grbLienKetCSDL.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbLienKetCSDL
            // 
            this.grbLienKetCSDL.Controls.Add(this.lblServer);
            this.grbLienKetCSDL.Controls.Add(this.txtServer);
            this.grbLienKetCSDL.Controls.Add(this.lblDatabase);
            this.grbLienKetCSDL.Controls.Add(this.txtDatabase);
            this.grbLienKetCSDL.Controls.Add(this.lblUser);
            this.grbLienKetCSDL.Controls.Add(this.txtUser);
            this.grbLienKetCSDL.Controls.Add(this.lblPassword);
            this.grbLienKetCSDL.Controls.Add(this.txtPassword);
            this.grbLienKetCSDL.Location = new System.Drawing.Point(13, 12);
            this.grbLienKetCSDL.Size = new System.Drawing.Size(369, 134);
            this.grbLienKetCSDL.TabIndex = 0;
            this.grbLienKetCSDL.TabStop = false;
            this.grbLienKetCSDL.Text = "Thông tin cơ sở dữ liệu";
            this.grbLienKetCSDL.Name = "grbLienKetCSDL";
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(6, 24);
            this.lblServer.Size = new System.Drawing.Size(42, 13);
            this.lblServer.TabIndex = 0;
            this.lblServer.Text = "Máy chủ";
            this.lblServer.Name = "lblServer";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(123, 21);
            this.txtServer.Size = new System.Drawing.Size(228, 21);
            this.txtServer.TabIndex = 1;
            this.txtServer.Name = "txtServer";
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.Location = new System.Drawing.Point(6, 51);
            this.lblDatabase.Size = new System.Drawing.Size(78, 13);
            this.lblDatabase.TabIndex = 2;
            this.lblDatabase.Text = "Cơ sở dữ liệu";
            this.lblDatabase.Name = "lblDatabase";
            // 
            // txtDatabase
            // 
            this.txtDatabase.Location = new System.Drawing.Point(123, 48);
            this.txtDatabase.Size = new System.Drawing.Size(228, 21);
            this.txtDatabase.TabIndex = 3;
            this.txtDatabase.Name = "txtDatabase";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(6, 78);
            this.lblUser.Size = new System.Drawing.Size(54, 13);
            this.lblUser.TabIndex = 4;
            this.lblUser.Text = "Tài khoản";
            this.lblUser.Name = "lblUser";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(123, 75);
            this.txtUser.Size = new System.Drawing.Size(228, 21);
            this.txtUser.TabIndex = 5;
            this.txtUser.Name = "txtUser";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(6, 105);
            this.lblPassword.Size = new System.Drawing.Size(48, 13);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Mật khẩu";
            this.lblPassword.Name = "lblPassword";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(123, 102);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(228, 21);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.Name = "txtPassword";
            // 
            // btn_Admin_LienKetCSDL_KiemTra
            // 
            this.btn_Admin_LienKetCSDL_KiemTra.Image = global::Cylavik.DTS.UI.Properties.Resources.reload;
            this.btn_Admin_LienKetCSDL_KiemTra.Location = new System.Drawing.Point(56, 158);
            this.btn_Admin_LienKetCSDL_KiemTra.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_LienKetCSDL_KiemTra.TabIndex = 1;
            this.btn_Admin_LienKetCSDL_KiemTra.Text = "Kiểm tra";
            this.btn_Admin_LienKetCSDL_KiemTra.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LienKetCSDL_KiemTra.UseVisualStyleBackColor = true;
            this.btn_Admin_LienKetCSDL_KiemTra.Name = "btn_Admin_LienKetCSDL_KiemTra";
            this.btn_Admin_LienKetCSDL_KiemTra.Click += new System.EventHandler(this.btn_Admin_LienKetCSDL_KiemTra_Click);
            // 
            // btn_Admin_LienKetCSDL_Luu
            // 
            this.btn_Admin_LienKetCSDL_Luu.Image = global::Cylavik.DTS.UI.Properties.Resources.filesave;
            this.btn_Admin_LienKetCSDL_Luu.Location = new System.Drawing.Point(155, 158);
            this.btn_Admin_LienKetCSDL_Luu.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_LienKetCSDL_Luu.TabIndex = 2;
            this.btn_Admin_LienKetCSDL_Luu.Text = "Lưu";
            this.btn_Admin_LienKetCSDL_Luu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LienKetCSDL_Luu.UseVisualStyleBackColor = true;
            this.btn_Admin_LienKetCSDL_Luu.Name = "btn_Admin_LienKetCSDL_Luu";
            this.btn_Admin_LienKetCSDL_Luu.Click += new System.EventHandler(this.btn_Admin_LienKetCSDL_Luu_Click);
            // 
            // btn_Admin_LienKetCSDL_Thoat_UnCheckRole
            // 
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole.Location = new System.Drawing.Point(254, 158);
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole.TabIndex = 3;
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole.Name = "btn_Admin_LienKetCSDL_Thoat_UnCheckRole";
            this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_LienKetCSDL_Thoat_Click);
            // 
            // frmLienKetCSDL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole;
            this.ClientSize = new System.Drawing.Size(394, 202);
            this.Controls.Add(this.btn_Admin_LienKetCSDL_Thoat_UnCheckRole);
            this.Controls.Add(this.btn_Admin_LienKetCSDL_Luu);
            this.Controls.Add(this.btn_Admin_LienKetCSDL_KiemTra);
            this.Controls.Add(this.grbLienKetCSDL);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLienKetCSDL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cấu hình liên kết cơ sở dữ liệu";
            this.Load += new System.EventHandler(this.frmLienKetCSDL_Load);
            this.grbLienKetCSDL.ResumeLayout(false);
            this.grbLienKetCSDL.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbLienKetCSDL;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblDatabase;
        private System.Windows.Forms.TextBox txtDatabase;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btn_Admin_LienKetCSDL_KiemTra;
        private System.Windows.Forms.Button btn_Admin_LienKetCSDL_Luu;
        private System.Windows.Forms.Button btn_Admin_LienKetCSDL_Thoat_UnCheckRole;
    }
}

