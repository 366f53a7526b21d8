namespace Cylavik.DTS.UI.Forms
{
    partial class frmConfig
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
            this.grbKetNoi = new System.Windows.Forms.GroupBox();
            this.lblDiaChiWebService = new System.Windows.Forms.Label();
            this.txtDiaChiWebService = new System.Windows.Forms.TextBox();
            this.lblThuMucLuuFile = new System.Windows.Forms.Label();
            this.txtThuMucLuuFile = new System.Windows.Forms.TextBox();
            this.btnChonThuMuc = new System.Windows.Forms.Button();
            this.lblMaChiNhanh = new System.Windows.Forms.Label();
            this.txtMaChiNhanh = new System.Windows.Forms.TextBox();
            this.lblMatKhau = new System.Windows.Forms.Label();
            this.txtMatKhau = new System.Windows.Forms.TextBox();
            this.grbTruyenNhan = new System.Windows.Forms.GroupBox();
            this.lblSoLanGuiLai = new System.Windows.Forms.Label();
            this.nudSoLanGuiLai = new System.Windows.Forms.NumericUpDown();
            this.lblSoTienTrinh = new System.Windows.Forms.Label();
            this.nudSoTienTrinh = new System.Windows.Forms.NumericUpDown();
            this.chkTuThietDat = new System.Windows.Forms.CheckBox();
            this.lblKichCoGoi = new System.Windows.Forms.Label();
            this.nudKichCoGoi = new System.Windows.Forms.NumericUpDown();
            this.chkKiemTraToanVenDuLieu = new System.Windows.Forms.CheckBox();
            this.chkLuuLichSuGoiTin = new System.Windows.Forms.CheckBox();
            this.chkTuDongTruyenNhan = new System.Windows.Forms.CheckBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.nudTime = new System.Windows.Forms.NumericUpDown();
            this.grbXacThuc = new System.Windows.Forms.GroupBox();
            this.lblTaiKhoanXacThuc = new System.Windows.Forms.Label();
            this.txtTaiKhoanXacThuc = new System.Windows.Forms.TextBox();
            this.lblMatKhauXacThuc = new System.Windows.Forms.Label();
            this.txtMatKhauXacThuc = new System.Windows.Forms.TextBox();
            this.chkGhiNhoXacThuc = new System.Windows.Forms.CheckBox();
            this.btn_Admin_CauHinh_DongBo = new System.Windows.Forms.Button();
            this.btn_Admin_CauHinh_Luu = new System.Windows.Forms.Button();
            this.btn_Admin_CauHinh_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grbKetNoi.SuspendLayout();
            this.grbTruyenNhan.SuspendLayout();
            this.grbXacThuc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoLanGuiLai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoTienTrinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKichCoGoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime)).BeginInit();
            this.SuspendLayout();
            // 
            // grbKetNoi
            // 
            this.grbKetNoi.Controls.Add(this.lblDiaChiWebService);
            this.grbKetNoi.Controls.Add(this.txtDiaChiWebService);
            this.grbKetNoi.Controls.Add(this.lblThuMucLuuFile);
            this.grbKetNoi.Controls.Add(this.txtThuMucLuuFile);
            this.grbKetNoi.Controls.Add(this.btnChonThuMuc);
            this.grbKetNoi.Controls.Add(this.lblMaChiNhanh);
            this.grbKetNoi.Controls.Add(this.txtMaChiNhanh);
            this.grbKetNoi.Controls.Add(this.lblMatKhau);
            this.grbKetNoi.Controls.Add(this.txtMatKhau);
            this.grbKetNoi.Location = new System.Drawing.Point(13, 12);
            this.grbKetNoi.Size = new System.Drawing.Size(520, 130);
            this.grbKetNoi.TabIndex = 0;
            this.grbKetNoi.TabStop = false;
            this.grbKetNoi.Text = "Thông tin kết nối";
            this.grbKetNoi.Name = "grbKetNoi";
            // 
            // lblDiaChiWebService
            // 
            this.lblDiaChiWebService.AutoSize = true;
            this.lblDiaChiWebService.Location = new System.Drawing.Point(6, 24);
            this.lblDiaChiWebService.Size = new System.Drawing.Size(114, 13);
            this.lblDiaChiWebService.TabIndex = 0;
            this.lblDiaChiWebService.Text = "Địa chỉ Web Service";
            this.lblDiaChiWebService.Name = "lblDiaChiWebService";
            // 
            // txtDiaChiWebService
            // 
            this.txtDiaChiWebService.Location = new System.Drawing.Point(140, 21);
            this.txtDiaChiWebService.Size = new System.Drawing.Size(365, 21);
            this.txtDiaChiWebService.TabIndex = 1;
            this.txtDiaChiWebService.Name = "txtDiaChiWebService";
            // 
            // lblThuMucLuuFile
            // 
            this.lblThuMucLuuFile.AutoSize = true;
            this.lblThuMucLuuFile.Location = new System.Drawing.Point(6, 51);
            this.lblThuMucLuuFile.Size = new System.Drawing.Size(96, 13);
            this.lblThuMucLuuFile.TabIndex = 2;
            this.lblThuMucLuuFile.Text = "Thư mục lưu file";
            this.lblThuMucLuuFile.Name = "lblThuMucLuuFile";
            // 
            // txtThuMucLuuFile
            // 
            this.txtThuMucLuuFile.Location = new System.Drawing.Point(140, 48);
            this.txtThuMucLuuFile.Size = new System.Drawing.Size(330, 21);
            this.txtThuMucLuuFile.TabIndex = 3;
            this.txtThuMucLuuFile.Name = "txtThuMucLuuFile";
            // 
            // btnChonThuMuc
            // 
            this.btnChonThuMuc.Location = new System.Drawing.Point(476, 47);
            this.btnChonThuMuc.Size = new System.Drawing.Size(29, 23);
            this.btnChonThuMuc.TabIndex = 4;
            this.btnChonThuMuc.Text = "...";
            this.btnChonThuMuc.UseVisualStyleBackColor = true;
            this.btnChonThuMuc.Name = "btnChonThuMuc";
            this.btnChonThuMuc.Click += new System.EventHandler(this.btnChonThuMuc_Click);
            // 
            // lblMaChiNhanh
            // 
            this.lblMaChiNhanh.AutoSize = true;
            this.lblMaChiNhanh.Location = new System.Drawing.Point(6, 78);
            this.lblMaChiNhanh.Size = new System.Drawing.Size(72, 13);
            this.lblMaChiNhanh.TabIndex = 5;
            this.lblMaChiNhanh.Text = "Mã chi nhánh";
            this.lblMaChiNhanh.Name = "lblMaChiNhanh";
            // 
            // txtMaChiNhanh
            // 
            this.txtMaChiNhanh.Location = new System.Drawing.Point(140, 75);
            this.txtMaChiNhanh.Size = new System.Drawing.Size(160, 21);
            this.txtMaChiNhanh.TabIndex = 6;
            this.txtMaChiNhanh.Name = "txtMaChiNhanh";
            // 
            // lblMatKhau
            // 
            this.lblMatKhau.AutoSize = true;
            this.lblMatKhau.Location = new System.Drawing.Point(6, 105);
            this.lblMatKhau.Size = new System.Drawing.Size(108, 13);
            this.lblMatKhau.TabIndex = 7;
            this.lblMatKhau.Text = "Mật khẩu chi nhánh";
            this.lblMatKhau.Name = "lblMatKhau";
            // 
            // txtMatKhau
            // 
            this.txtMatKhau.Location = new System.Drawing.Point(140, 102);
            this.txtMatKhau.PasswordChar = '*';
            this.txtMatKhau.Size = new System.Drawing.Size(160, 21);
            this.txtMatKhau.TabIndex = 8;
            this.txtMatKhau.Name = "txtMatKhau";
            // 
            // grbTruyenNhan
            // 
            this.grbTruyenNhan.Controls.Add(this.lblSoLanGuiLai);
            this.grbTruyenNhan.Controls.Add(this.nudSoLanGuiLai);
            this.grbTruyenNhan.Controls.Add(this.lblSoTienTrinh);
            this.grbTruyenNhan.Controls.Add(this.nudSoTienTrinh);
            this.grbTruyenNhan.Controls.Add(this.chkTuThietDat);
            this.grbTruyenNhan.Controls.Add(this.lblKichCoGoi);
            this.grbTruyenNhan.Controls.Add(this.nudKichCoGoi);
            this.grbTruyenNhan.Controls.Add(this.chkKiemTraToanVenDuLieu);
            this.grbTruyenNhan.Controls.Add(this.chkLuuLichSuGoiTin);
            this.grbTruyenNhan.Controls.Add(this.chkTuDongTruyenNhan);
            this.grbTruyenNhan.Controls.Add(this.lblTime);
            this.grbTruyenNhan.Controls.Add(this.nudTime);
            this.grbTruyenNhan.Location = new System.Drawing.Point(13, 148);
            this.grbTruyenNhan.Size = new System.Drawing.Size(520, 132);
            this.grbTruyenNhan.TabIndex = 1;
            this.grbTruyenNhan.TabStop = false;
            this.grbTruyenNhan.Text = "Truyền nhận";
            this.grbTruyenNhan.Name = "grbTruyenNhan";
            // 
            // lblSoLanGuiLai
            // 
            this.lblSoLanGuiLai.AutoSize = true;
            this.lblSoLanGuiLai.Location = new System.Drawing.Point(6, 24);
            this.lblSoLanGuiLai.Size = new System.Drawing.Size(132, 13);
            this.lblSoLanGuiLai.TabIndex = 0;
            this.lblSoLanGuiLai.Text = "Số lần gửi lại nếu lỗi";
            this.lblSoLanGuiLai.Name = "lblSoLanGuiLai";
            // 
            // nudSoLanGuiLai
            // 
            this.nudSoLanGuiLai.Location = new System.Drawing.Point(140, 21);
            this.nudSoLanGuiLai.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudSoLanGuiLai.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudSoLanGuiLai.Size = new System.Drawing.Size(70, 21);
            this.nudSoLanGuiLai.TabIndex = 1;
            this.nudSoLanGuiLai.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudSoLanGuiLai.Name = "nudSoLanGuiLai";
            // 
            // lblSoTienTrinh
            // 
            this.lblSoTienTrinh.AutoSize = true;
            this.lblSoTienTrinh.Location = new System.Drawing.Point(260, 24);
            this.lblSoTienTrinh.Size = new System.Drawing.Size(78, 13);
            this.lblSoTienTrinh.TabIndex = 2;
            this.lblSoTienTrinh.Text = "Số tiến trình";
            this.lblSoTienTrinh.Name = "lblSoTienTrinh";
            // 
            // nudSoTienTrinh
            // 
            this.nudSoTienTrinh.Location = new System.Drawing.Point(400, 21);
            this.nudSoTienTrinh.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.nudSoTienTrinh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSoTienTrinh.Size = new System.Drawing.Size(70, 21);
            this.nudSoTienTrinh.TabIndex = 3;
            this.nudSoTienTrinh.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSoTienTrinh.Name = "nudSoTienTrinh";
            // 
            // chkTuThietDat
            // 
            this.chkTuThietDat.AutoSize = true;
            this.chkTuThietDat.Location = new System.Drawing.Point(9, 50);
            this.chkTuThietDat.Size = new System.Drawing.Size(164, 17);
            this.chkTuThietDat.TabIndex = 4;
            this.chkTuThietDat.Text = "Tự thiết đặt kích cỡ gói";
            this.chkTuThietDat.UseVisualStyleBackColor = true;
            this.chkTuThietDat.Name = "chkTuThietDat";
            this.chkTuThietDat.CheckedChanged += new System.EventHandler(this.chkTuThietDat_CheckedChanged);
            // 
            // lblKichCoGoi
            // 
            this.lblKichCoGoi.AutoSize = true;
            this.lblKichCoGoi.Location = new System.Drawing.Point(260, 51);
            this.lblKichCoGoi.Size = new System.Drawing.Size(96, 13);
            this.lblKichCoGoi.TabIndex = 5;
            this.lblKichCoGoi.Text = "Kích cỡ gói (KB)";
            this.lblKichCoGoi.Name = "lblKichCoGoi";
            // 
            // nudKichCoGoi
            // 
            this.nudKichCoGoi.Location = new System.Drawing.Point(400, 48);
            this.nudKichCoGoi.Maximum = new decimal(new int[] {
            10240,
            0,
            0,
            0});
            this.nudKichCoGoi.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKichCoGoi.Size = new System.Drawing.Size(70, 21);
            this.nudKichCoGoi.TabIndex = 6;
            this.nudKichCoGoi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudKichCoGoi.Name = "nudKichCoGoi";
            // 
            // chkKiemTraToanVenDuLieu
            // 
            this.chkKiemTraToanVenDuLieu.AutoSize = true;
            this.chkKiemTraToanVenDuLieu.Location = new System.Drawing.Point(9, 76);
            this.chkKiemTraToanVenDuLieu.Size = new System.Drawing.Size(170, 17);
            this.chkKiemTraToanVenDuLieu.TabIndex = 7;
            this.chkKiemTraToanVenDuLieu.Text = "Kiểm tra toàn vẹn dữ liệu";
            this.chkKiemTraToanVenDuLieu.UseVisualStyleBackColor = true;
            this.chkKiemTraToanVenDuLieu.Name = "chkKiemTraToanVenDuLieu";
            // 
            // chkLuuLichSuGoiTin
            // 
            this.chkLuuLichSuGoiTin.AutoSize = true;
            this.chkLuuLichSuGoiTin.Location = new System.Drawing.Point(260, 76);
            this.chkLuuLichSuGoiTin.Size = new System.Drawing.Size(134, 17);
            this.chkLuuLichSuGoiTin.TabIndex = 8;
            this.chkLuuLichSuGoiTin.Text = "Lưu lịch sử gói tin";
            this.chkLuuLichSuGoiTin.UseVisualStyleBackColor = true;
            this.chkLuuLichSuGoiTin.Name = "chkLuuLichSuGoiTin";
            // 
            // chkTuDongTruyenNhan
            // 
            this.chkTuDongTruyenNhan.AutoSize = true;
            this.chkTuDongTruyenNhan.Location = new System.Drawing.Point(9, 102);
            this.chkTuDongTruyenNhan.Size = new System.Drawing.Size(134, 17);
            this.chkTuDongTruyenNhan.TabIndex = 9;
            this.chkTuDongTruyenNhan.Text = "Tự động truyền nhận";
            this.chkTuDongTruyenNhan.UseVisualStyleBackColor = true;
            this.chkTuDongTruyenNhan.Name = "chkTuDongTruyenNhan";
            this.chkTuDongTruyenNhan.CheckedChanged += new System.EventHandler(this.chkTuDongTruyenNhan_CheckedChanged);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(260, 104);
            this.lblTime.Size = new System.Drawing.Size(150, 13);
            this.lblTime.TabIndex = 10;
            this.lblTime.Text = "Chu kỳ truyền nhận (phút)";
            this.lblTime.Name = "lblTime";
            // 
            // nudTime
            // 
            this.nudTime.Location = new System.Drawing.Point(400, 101);
            this.nudTime.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nudTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTime.Size = new System.Drawing.Size(70, 21);
            this.nudTime.TabIndex = 11;
            this.nudTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTime.Name = "nudTime";
            // 
            // grbXacThuc
            // 
            this.grbXacThuc.Controls.Add(this.lblTaiKhoanXacThuc);
            this.grbXacThuc.Controls.Add(this.txtTaiKhoanXacThuc);
            this.grbXacThuc.Controls.Add(this.lblMatKhauXacThuc);
            this.grbXacThuc.Controls.Add(this.txtMatKhauXacThuc);
            this.grbXacThuc.Controls.Add(this.chkGhiNhoXacThuc);
            this.grbXacThuc.Controls.Add(this.btn_Admin_CauHinh_DongBo);
            this.grbXacThuc.Location = new System.Drawing.Point(13, 286);
            this.grbXacThuc.Size = new System.Drawing.Size(520, 106);
            this.grbXacThuc.TabIndex = 2;
            this.grbXacThuc.TabStop = false;
            this.grbXacThuc.Text = "Tài khoản xác thực với Server";
            this.grbXacThuc.Name = "grbXacThuc";
            // 
            // lblTaiKhoanXacThuc
            // 
            this.lblTaiKhoanXacThuc.AutoSize = true;
            this.lblTaiKhoanXacThuc.Location = new System.Drawing.Point(6, 24);
            this.lblTaiKhoanXacThuc.Size = new System.Drawing.Size(54, 13);
            this.lblTaiKhoanXacThuc.TabIndex = 0;
            this.lblTaiKhoanXacThuc.Text = "Tài khoản";
            this.lblTaiKhoanXacThuc.Name = "lblTaiKhoanXacThuc";
            // 
            // txtTaiKhoanXacThuc
            // 
            this.txtTaiKhoanXacThuc.Location = new System.Drawing.Point(140, 21);
            this.txtTaiKhoanXacThuc.Size = new System.Drawing.Size(200, 21);
            this.txtTaiKhoanXacThuc.TabIndex = 1;
            this.txtTaiKhoanXacThuc.Name = "txtTaiKhoanXacThuc";
            // 
            // lblMatKhauXacThuc
            // 
            this.lblMatKhauXacThuc.AutoSize = true;
            this.lblMatKhauXacThuc.Location = new System.Drawing.Point(6, 51);
            this.lblMatKhauXacThuc.Size = new System.Drawing.Size(48, 13);
            this.lblMatKhauXacThuc.TabIndex = 2;
            this.lblMatKhauXacThuc.Text = "Mật khẩu";
            this.lblMatKhauXacThuc.Name = "lblMatKhauXacThuc";
            // 
            // txtMatKhauXacThuc
            // 
            this.txtMatKhauXacThuc.Location = new System.Drawing.Point(140, 48);
            this.txtMatKhauXacThuc.PasswordChar = '*';
            this.txtMatKhauXacThuc.Size = new System.Drawing.Size(200, 21);
            this.txtMatKhauXacThuc.TabIndex = 3;
            this.txtMatKhauXacThuc.Name = "txtMatKhauXacThuc";
            // 
            // chkGhiNhoXacThuc
            // 
            this.chkGhiNhoXacThuc.AutoSize = true;
            this.chkGhiNhoXacThuc.Location = new System.Drawing.Point(140, 77);
            this.chkGhiNhoXacThuc.Size = new System.Drawing.Size(176, 17);
            this.chkGhiNhoXacThuc.TabIndex = 4;
            this.chkGhiNhoXacThuc.Text = "Ghi nhớ tài khoản xác thực";
            this.chkGhiNhoXacThuc.UseVisualStyleBackColor = true;
            this.chkGhiNhoXacThuc.Name = "chkGhiNhoXacThuc";
            // 
            // btn_Admin_CauHinh_DongBo
            // 
            this.btn_Admin_CauHinh_DongBo.Image = global::Cylavik.DTS.UI.Properties.Resources.reload;
            this.btn_Admin_CauHinh_DongBo.Location = new System.Drawing.Point(360, 20);
            this.btn_Admin_CauHinh_DongBo.Size = new System.Drawing.Size(145, 30);
            this.btn_Admin_CauHinh_DongBo.TabIndex = 5;
            this.btn_Admin_CauHinh_DongBo.Text = "Đồng bộ dữ liệu";
            this.btn_Admin_CauHinh_DongBo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_CauHinh_DongBo.UseVisualStyleBackColor = true;
            this.btn_Admin_CauHinh_DongBo.Name = "btn_Admin_CauHinh_DongBo";
            this.btn_Admin_CauHinh_DongBo.Click += new System.EventHandler(this.btn_Admin_CauHinh_DongBo_Click);
            // 
            // btn_Admin_CauHinh_Luu
            // 
            this.btn_Admin_CauHinh_Luu.Image = global::Cylavik.DTS.UI.Properties.Resources.filesave;
            this.btn_Admin_CauHinh_Luu.Location = new System.Drawing.Point(172, 404);
            this.btn_Admin_CauHinh_Luu.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_CauHinh_Luu.TabIndex = 3;
            this.btn_Admin_CauHinh_Luu.Text = "Lưu";
            this.btn_Admin_CauHinh_Luu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_CauHinh_Luu.UseVisualStyleBackColor = true;
            this.btn_Admin_CauHinh_Luu.Name = "btn_Admin_CauHinh_Luu";
            this.btn_Admin_CauHinh_Luu.Click += new System.EventHandler(this.btn_Admin_CauHinh_Luu_Click);
            // 
            // btn_Admin_CauHinh_Thoat_UnCheckRole
            // 
            this.btn_Admin_CauHinh_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_CauHinh_Thoat_UnCheckRole.Location = new System.Drawing.Point(271, 404);
            this.btn_Admin_CauHinh_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_CauHinh_Thoat_UnCheckRole.TabIndex = 4;
            this.btn_Admin_CauHinh_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_CauHinh_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_CauHinh_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_CauHinh_Thoat_UnCheckRole.Name = "btn_Admin_CauHinh_Thoat_UnCheckRole";
            this.btn_Admin_CauHinh_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_CauHinh_Thoat_Click);
            // 
            // folderBrowserDialog1
            // 
            // 
            // frmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Admin_CauHinh_Thoat_UnCheckRole;
            this.ClientSize = new System.Drawing.Size(546, 446);
            this.Controls.Add(this.btn_Admin_CauHinh_Thoat_UnCheckRole);
            this.Controls.Add(this.btn_Admin_CauHinh_Luu);
            this.Controls.Add(this.grbXacThuc);
            this.Controls.Add(this.grbTruyenNhan);
            this.Controls.Add(this.grbKetNoi);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cấu hình hệ thống";
            this.Load += new System.EventHandler(this.frmConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudSoLanGuiLai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSoTienTrinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKichCoGoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTime)).EndInit();
            this.grbKetNoi.ResumeLayout(false);
            this.grbKetNoi.PerformLayout();
            this.grbTruyenNhan.ResumeLayout(false);
            this.grbTruyenNhan.PerformLayout();
            this.grbXacThuc.ResumeLayout(false);
            this.grbXacThuc.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbKetNoi;
        private System.Windows.Forms.Label lblDiaChiWebService;
        private System.Windows.Forms.TextBox txtDiaChiWebService;
        private System.Windows.Forms.Label lblThuMucLuuFile;
        private System.Windows.Forms.TextBox txtThuMucLuuFile;
        private System.Windows.Forms.Button btnChonThuMuc;
        private System.Windows.Forms.Label lblMaChiNhanh;
        private System.Windows.Forms.TextBox txtMaChiNhanh;
        private System.Windows.Forms.Label lblMatKhau;
        private System.Windows.Forms.TextBox txtMatKhau;
        private System.Windows.Forms.GroupBox grbTruyenNhan;
        private System.Windows.Forms.Label lblSoLanGuiLai;
        private System.Windows.Forms.NumericUpDown nudSoLanGuiLai;
        private System.Windows.Forms.Label lblSoTienTrinh;
        private System.Windows.Forms.NumericUpDown nudSoTienTrinh;
        private System.Windows.Forms.CheckBox chkTuThietDat;
        private System.Windows.Forms.Label lblKichCoGoi;
        private System.Windows.Forms.NumericUpDown nudKichCoGoi;
        private System.Windows.Forms.CheckBox chkKiemTraToanVenDuLieu;
        private System.Windows.Forms.CheckBox chkLuuLichSuGoiTin;
        private System.Windows.Forms.CheckBox chkTuDongTruyenNhan;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.NumericUpDown nudTime;
        private System.Windows.Forms.GroupBox grbXacThuc;
        private System.Windows.Forms.Label lblTaiKhoanXacThuc;
        private System.Windows.Forms.TextBox txtTaiKhoanXacThuc;
        private System.Windows.Forms.Label lblMatKhauXacThuc;
        private System.Windows.Forms.TextBox txtMatKhauXacThuc;
        private System.Windows.Forms.CheckBox chkGhiNhoXacThuc;
        private System.Windows.Forms.Button btn_Admin_CauHinh_DongBo;
        private System.Windows.Forms.Button btn_Admin_CauHinh_Luu;
        private System.Windows.Forms.Button btn_Admin_CauHinh_Thoat_UnCheckRole;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}

