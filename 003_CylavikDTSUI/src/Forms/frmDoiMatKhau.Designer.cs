namespace Cylavik.DTS.UI.Forms
{
    partial class frmDoiMatKhau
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
            this.grbDoiMatKhau = new System.Windows.Forms.GroupBox();
            this.lblTenDangNhap = new System.Windows.Forms.Label();
            this.lblTenDNhap = new System.Windows.Forms.Label();
            this.lblMatKhauHienTai = new System.Windows.Forms.Label();
            this.txtMatKhauHienTai = new System.Windows.Forms.TextBox();
            this.lblMatKhauMoi = new System.Windows.Forms.Label();
            this.txtMatKhauMoi = new System.Windows.Forms.TextBox();
            this.lblXacNhanMatKhau = new System.Windows.Forms.Label();
            this.txtXacNhanMatKhau = new System.Windows.Forms.TextBox();
            this.btn_Admin_DoiMatKhau_Luu = new System.Windows.Forms.Button();
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.grbDoiMatKhau.SuspendLayout();
            this.SuspendLayout();
            // 
            // grbDoiMatKhau
            // 
            this.grbDoiMatKhau.Controls.Add(this.lblTenDangNhap);
            this.grbDoiMatKhau.Controls.Add(this.lblTenDNhap);
            this.grbDoiMatKhau.Controls.Add(this.lblMatKhauHienTai);
            this.grbDoiMatKhau.Controls.Add(this.txtMatKhauHienTai);
            this.grbDoiMatKhau.Controls.Add(this.lblMatKhauMoi);
            this.grbDoiMatKhau.Controls.Add(this.txtMatKhauMoi);
            this.grbDoiMatKhau.Controls.Add(this.lblXacNhanMatKhau);
            this.grbDoiMatKhau.Controls.Add(this.txtXacNhanMatKhau);
            this.grbDoiMatKhau.Location = new System.Drawing.Point(13, 12);
            this.grbDoiMatKhau.Size = new System.Drawing.Size(329, 130);
            this.grbDoiMatKhau.TabIndex = 0;
            this.grbDoiMatKhau.TabStop = false;
            this.grbDoiMatKhau.Text = "Đổi mật khẩu đăng nhập";
            this.grbDoiMatKhau.Name = "grbDoiMatKhau";
            // 
            // lblTenDangNhap
            // 
            this.lblTenDangNhap.AutoSize = true;
            this.lblTenDangNhap.Location = new System.Drawing.Point(6, 24);
            this.lblTenDangNhap.Size = new System.Drawing.Size(78, 13);
            this.lblTenDangNhap.TabIndex = 0;
            this.lblTenDangNhap.Text = "Tên đăng nhập";
            this.lblTenDangNhap.Name = "lblTenDangNhap";
            // 
            // lblTenDNhap
            // 
            this.lblTenDNhap.AutoSize = true;
            this.lblTenDNhap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenDNhap.Location = new System.Drawing.Point(123, 24);
            this.lblTenDNhap.Size = new System.Drawing.Size(61, 13);
            this.lblTenDNhap.TabIndex = 1;
            this.lblTenDNhap.Text = "nguoidung";
            this.lblTenDNhap.Name = "lblTenDNhap";
            // 
            // lblMatKhauHienTai
            // 
            this.lblMatKhauHienTai.AutoSize = true;
            this.lblMatKhauHienTai.Location = new System.Drawing.Point(6, 50);
            this.lblMatKhauHienTai.Size = new System.Drawing.Size(102, 13);
            this.lblMatKhauHienTai.TabIndex = 2;
            this.lblMatKhauHienTai.Text = "Mật khẩu hiện tại";
            this.lblMatKhauHienTai.Name = "lblMatKhauHienTai";
            // 
            // txtMatKhauHienTai
            // 
            this.txtMatKhauHienTai.Location = new System.Drawing.Point(123, 47);
            this.txtMatKhauHienTai.PasswordChar = '*';
            this.txtMatKhauHienTai.Size = new System.Drawing.Size(188, 21);
            this.txtMatKhauHienTai.TabIndex = 3;
            this.txtMatKhauHienTai.Name = "txtMatKhauHienTai";
            // 
            // lblMatKhauMoi
            // 
            this.lblMatKhauMoi.AutoSize = true;
            this.lblMatKhauMoi.Location = new System.Drawing.Point(6, 77);
            this.lblMatKhauMoi.Size = new System.Drawing.Size(72, 13);
            this.lblMatKhauMoi.TabIndex = 4;
            this.lblMatKhauMoi.Text = "Mật khẩu mới";
            this.lblMatKhauMoi.Name = "lblMatKhauMoi";
            // 
            // txtMatKhauMoi
            // 
            this.txtMatKhauMoi.Location = new System.Drawing.Point(123, 74);
            this.txtMatKhauMoi.PasswordChar = '*';
            this.txtMatKhauMoi.Size = new System.Drawing.Size(188, 21);
            this.txtMatKhauMoi.TabIndex = 5;
            this.txtMatKhauMoi.Name = "txtMatKhauMoi";
            // 
            // lblXacNhanMatKhau
            // 
            this.lblXacNhanMatKhau.AutoSize = true;
            this.lblXacNhanMatKhau.Location = new System.Drawing.Point(6, 104);
            this.lblXacNhanMatKhau.Size = new System.Drawing.Size(102, 13);
            this.lblXacNhanMatKhau.TabIndex = 6;
            this.lblXacNhanMatKhau.Text = "Xác nhận mật khẩu";
            this.lblXacNhanMatKhau.Name = "lblXacNhanMatKhau";
            // 
            // txtXacNhanMatKhau
            // 
            this.txtXacNhanMatKhau.Location = new System.Drawing.Point(123, 101);
            this.txtXacNhanMatKhau.PasswordChar = '*';
            this.txtXacNhanMatKhau.Size = new System.Drawing.Size(188, 21);
            this.txtXacNhanMatKhau.TabIndex = 7;
            this.txtXacNhanMatKhau.Name = "txtXacNhanMatKhau";
            // 
            // btn_Admin_DoiMatKhau_Luu
            // 
            this.btn_Admin_DoiMatKhau_Luu.Image = global::Cylavik.DTS.UI.Properties.Resources.filesave;
            this.btn_Admin_DoiMatKhau_Luu.Location = new System.Drawing.Point(106, 154);
            this.btn_Admin_DoiMatKhau_Luu.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_DoiMatKhau_Luu.TabIndex = 1;
            this.btn_Admin_DoiMatKhau_Luu.Text = "Lưu";
            this.btn_Admin_DoiMatKhau_Luu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_DoiMatKhau_Luu.UseVisualStyleBackColor = true;
            this.btn_Admin_DoiMatKhau_Luu.Name = "btn_Admin_DoiMatKhau_Luu";
            this.btn_Admin_DoiMatKhau_Luu.Click += new System.EventHandler(this.btn_Admin_DoiMatKhau_Luu_Click);
            // 
            // btn_Admin_DoiMatKhau_Thoat_UnCheckRole
            // 
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Location = new System.Drawing.Point(205, 154);
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.TabIndex = 2;
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Name = "btn_Admin_DoiMatKhau_Thoat_UnCheckRole";
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_DoiMatKhau_Thoat_Click);
            // 
            // frmDoiMatKhau
            // 
            this.AcceptButton = this.btn_Admin_DoiMatKhau_Luu;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole;
            this.ClientSize = new System.Drawing.Size(354, 198);
            this.Controls.Add(this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole);
            this.Controls.Add(this.btn_Admin_DoiMatKhau_Luu);
            this.Controls.Add(this.grbDoiMatKhau);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDoiMatKhau";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đổi mật khẩu";
            this.Load += new System.EventHandler(this.frmDoiMatKhau_Load);
            this.grbDoiMatKhau.ResumeLayout(false);
            this.grbDoiMatKhau.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbDoiMatKhau;
        private System.Windows.Forms.Label lblTenDangNhap;
        private System.Windows.Forms.Label lblTenDNhap;
        private System.Windows.Forms.Label lblMatKhauHienTai;
        private System.Windows.Forms.TextBox txtMatKhauHienTai;
        private System.Windows.Forms.Label lblMatKhauMoi;
        private System.Windows.Forms.TextBox txtMatKhauMoi;
        private System.Windows.Forms.Label lblXacNhanMatKhau;
        private System.Windows.Forms.TextBox txtXacNhanMatKhau;
        private System.Windows.Forms.Button btn_Admin_DoiMatKhau_Luu;
        private System.Windows.Forms.Button btn_Admin_DoiMatKhau_Thoat_UnCheckRole;
    }
}

