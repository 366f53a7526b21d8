namespace Cylavik.DTS.UI.Forms
{
    partial class frmThongTinCaNhan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmThongTinCaNhan));
            this.label2 = new System.Windows.Forms.Label();
            this.txtDiaChi = new System.Windows.Forms.TextBox();
            this.lblDiaChi = new System.Windows.Forms.Label();
            this.btn_Admin_ThongTinCaNhan_Luu = new System.Windows.Forms.Button();
            this.lblSoDienThoai = new System.Windows.Forms.Label();
            this.txtSoDienThoai = new System.Windows.Forms.TextBox();
            this.grbProfile = new System.Windows.Forms.GroupBox();
            this.lblTrangThai = new System.Windows.Forms.Label();
            this.lblGhiChu = new System.Windows.Forms.Label();
            this.lblTenDNhap = new System.Windows.Forms.Label();
            this.ricGhiChu = new System.Windows.Forms.RichTextBox();
            this.lblTenDangNhap = new System.Windows.Forms.Label();
            this.lblNhomSuDung = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtTenDayDu = new System.Windows.Forms.TextBox();
            this.lblTenDayDu = new System.Windows.Forms.Label();
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.grbProfile.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(59, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 40;
            this.label2.Text = "(*)";
            // 
            // txtDiaChi
            // 
            this.txtDiaChi.Location = new System.Drawing.Point(93, 148);
            this.txtDiaChi.Name = "txtDiaChi";
            this.txtDiaChi.Size = new System.Drawing.Size(218, 21);
            this.txtDiaChi.TabIndex = 6;
            // 
            // lblDiaChi
            // 
            this.lblDiaChi.AutoSize = true;
            this.lblDiaChi.Location = new System.Drawing.Point(5, 151);
            this.lblDiaChi.Name = "lblDiaChi";
            this.lblDiaChi.Size = new System.Drawing.Size(39, 13);
            this.lblDiaChi.TabIndex = 32;
            this.lblDiaChi.Text = "Địa chỉ";
            // 
            // btn_Admin_ThongTinCaNhan_Luu
            // 
            this.btn_Admin_ThongTinCaNhan_Luu.Image = global::Cylavik.DTS.UI.Properties.Resources.filesave;
            this.btn_Admin_ThongTinCaNhan_Luu.Location = new System.Drawing.Point(106, 264);
            this.btn_Admin_ThongTinCaNhan_Luu.Name = "btn_Admin_ThongTinCaNhan_Luu";
            this.btn_Admin_ThongTinCaNhan_Luu.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_ThongTinCaNhan_Luu.TabIndex = 8;
            this.btn_Admin_ThongTinCaNhan_Luu.Text = "Lưu ";
            this.btn_Admin_ThongTinCaNhan_Luu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_ThongTinCaNhan_Luu.UseVisualStyleBackColor = true;
            this.btn_Admin_ThongTinCaNhan_Luu.Click += new System.EventHandler(this.btn_Admin_ThongTinCaNhan_Luu_Click);
            // 
            // lblSoDienThoai
            // 
            this.lblSoDienThoai.AutoSize = true;
            this.lblSoDienThoai.Location = new System.Drawing.Point(6, 125);
            this.lblSoDienThoai.Name = "lblSoDienThoai";
            this.lblSoDienThoai.Size = new System.Drawing.Size(69, 13);
            this.lblSoDienThoai.TabIndex = 28;
            this.lblSoDienThoai.Text = "Số điện thoại";
            // 
            // txtSoDienThoai
            // 
            this.txtSoDienThoai.Location = new System.Drawing.Point(93, 122);
            this.txtSoDienThoai.Name = "txtSoDienThoai";
            this.txtSoDienThoai.Size = new System.Drawing.Size(218, 21);
            this.txtSoDienThoai.TabIndex = 4;
            // 
            // grbProfile
            // 
            this.grbProfile.Controls.Add(this.lblTrangThai);
            this.grbProfile.Controls.Add(this.lblGhiChu);
            this.grbProfile.Controls.Add(this.lblTenDNhap);
            this.grbProfile.Controls.Add(this.ricGhiChu);
            this.grbProfile.Controls.Add(this.label2);
            this.grbProfile.Controls.Add(this.txtDiaChi);
            this.grbProfile.Controls.Add(this.lblTenDangNhap);
            this.grbProfile.Controls.Add(this.lblNhomSuDung);
            this.grbProfile.Controls.Add(this.lblDiaChi);
            this.grbProfile.Controls.Add(this.txtSoDienThoai);
            this.grbProfile.Controls.Add(this.lblSoDienThoai);
            this.grbProfile.Controls.Add(this.txtEmail);
            this.grbProfile.Controls.Add(this.lblEmail);
            this.grbProfile.Controls.Add(this.txtTenDayDu);
            this.grbProfile.Controls.Add(this.lblTenDayDu);
            this.grbProfile.Location = new System.Drawing.Point(13, 12);
            this.grbProfile.Name = "grbProfile";
            this.grbProfile.Size = new System.Drawing.Size(329, 237);
            this.grbProfile.TabIndex = 0;
            this.grbProfile.TabStop = false;
            this.grbProfile.Text = "Thông tin cá nhân";
            // 
            // lblTrangThai
            // 
            this.lblTrangThai.AutoSize = true;
            this.lblTrangThai.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrangThai.Location = new System.Drawing.Point(97, 47);
            this.lblTrangThai.Name = "lblTrangThai";
            this.lblTrangThai.Size = new System.Drawing.Size(67, 13);
            this.lblTrangThai.TabIndex = 49;
            this.lblTrangThai.Text = "Hoạt động";
            // 
            // lblGhiChu
            // 
            this.lblGhiChu.AutoSize = true;
            this.lblGhiChu.Location = new System.Drawing.Point(6, 173);
            this.lblGhiChu.Name = "lblGhiChu";
            this.lblGhiChu.Size = new System.Drawing.Size(42, 13);
            this.lblGhiChu.TabIndex = 85;
            this.lblGhiChu.Text = "Ghi chú";
            // 
            // lblTenDNhap
            // 
            this.lblTenDNhap.AutoSize = true;
            this.lblTenDNhap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenDNhap.Location = new System.Drawing.Point(97, 22);
            this.lblTenDNhap.Name = "lblTenDNhap";
            this.lblTenDNhap.Size = new System.Drawing.Size(61, 13);
            this.lblTenDNhap.TabIndex = 48;
            this.lblTenDNhap.Text = "nguoidung";
            // 
            // ricGhiChu
            // 
            this.ricGhiChu.Location = new System.Drawing.Point(93, 174);
            this.ricGhiChu.Name = "ricGhiChu";
            this.ricGhiChu.Size = new System.Drawing.Size(218, 48);
            this.ricGhiChu.TabIndex = 7;
            this.ricGhiChu.Text = "";
            // 
            // lblTenDangNhap
            // 
            this.lblTenDangNhap.AutoSize = true;
            this.lblTenDangNhap.Location = new System.Drawing.Point(6, 22);
            this.lblTenDangNhap.Name = "lblTenDangNhap";
            this.lblTenDangNhap.Size = new System.Drawing.Size(79, 13);
            this.lblTenDangNhap.TabIndex = 41;
            this.lblTenDangNhap.Text = "Tên đăng nhập";
            // 
            // lblNhomSuDung
            // 
            this.lblNhomSuDung.AutoSize = true;
            this.lblNhomSuDung.Location = new System.Drawing.Point(6, 47);
            this.lblNhomSuDung.Name = "lblNhomSuDung";
            this.lblNhomSuDung.Size = new System.Drawing.Size(56, 13);
            this.lblNhomSuDung.TabIndex = 44;
            this.lblNhomSuDung.Text = "Trạng thái";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(93, 96);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(218, 21);
            this.txtEmail.TabIndex = 3;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(6, 99);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(48, 13);
            this.lblEmail.TabIndex = 26;
            this.lblEmail.Text = "Hòm thư";
            // 
            // txtTenDayDu
            // 
            this.txtTenDayDu.Location = new System.Drawing.Point(93, 70);
            this.txtTenDayDu.Name = "txtTenDayDu";
            this.txtTenDayDu.Size = new System.Drawing.Size(218, 21);
            this.txtTenDayDu.TabIndex = 1;
            // 
            // lblTenDayDu
            // 
            this.lblTenDayDu.AutoSize = true;
            this.lblTenDayDu.Location = new System.Drawing.Point(6, 73);
            this.lblTenDayDu.Name = "lblTenDayDu";
            this.lblTenDayDu.Size = new System.Drawing.Size(54, 13);
            this.lblTenDayDu.TabIndex = 25;
            this.lblTenDayDu.Text = "Họ và tên";
            // 
            // btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole
            // 
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole.Location = new System.Drawing.Point(205, 264);
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole.Name = "btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole";
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole.TabIndex = 9;
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_ThongTinCaNhan_Thoat_Click);
            // 
            // frmThongTinCaNhan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 313);
            this.Controls.Add(this.btn_Admin_ThongTinCaNhan_Luu);
            this.Controls.Add(this.grbProfile);
            this.Controls.Add(this.btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmThongTinCaNhan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DTS thông tin cá nhân";
            this.Load += new System.EventHandler(this.frmThongTinCaNhan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmThongTinCaNhan_KeyDown);
            this.grbProfile.ResumeLayout(false);
            this.grbProfile.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtDiaChi;
        private System.Windows.Forms.Label lblDiaChi;
        private System.Windows.Forms.Button btn_Admin_ThongTinCaNhan_Luu;
        private System.Windows.Forms.Label lblSoDienThoai;
        private System.Windows.Forms.TextBox txtSoDienThoai;
        private System.Windows.Forms.GroupBox grbProfile;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtTenDayDu;
        private System.Windows.Forms.Label lblTenDayDu;
        private System.Windows.Forms.Label lblTenDangNhap;
        private System.Windows.Forms.Button btn_Admin_ThongTinCaNhan_Thoat_UnCheckRole;
        private System.Windows.Forms.Label lblNhomSuDung;
        private System.Windows.Forms.Label lblTenDNhap;
        private System.Windows.Forms.Label lblTrangThai;
        private System.Windows.Forms.Label lblGhiChu;
        private System.Windows.Forms.RichTextBox ricGhiChu;
    }
}
