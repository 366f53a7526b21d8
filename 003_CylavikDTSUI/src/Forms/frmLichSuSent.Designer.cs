namespace Cylavik.DTS.UI.Forms
{
    partial class frmLichSuSent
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grbTimKiem = new System.Windows.Forms.GroupBox();
            this.lblTuNgay = new System.Windows.Forms.Label();
            this.dtpTuNgay = new System.Windows.Forms.DateTimePicker();
            this.lblDenNgay = new System.Windows.Forms.Label();
            this.dtpDenNgay = new System.Windows.Forms.DateTimePicker();
            this.lblNghiepVu = new System.Windows.Forms.Label();
            this.cmbNghiepVu = new System.Windows.Forms.ComboBox();
            this.lblLoai = new System.Windows.Forms.Label();
            this.cmbLoai = new System.Windows.Forms.ComboBox();
            this.btn_Admin_LichSuSent_TimKiem = new System.Windows.Forms.Button();
            this.btn_Admin_LichSuSent_Xuat = new System.Windows.Forms.Button();
            this.grbLichSu = new System.Windows.Forms.GroupBox();
            this.dgvLichSu = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KichCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Loai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatDau = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KetThuc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.grbTimKiem.SuspendLayout();
            this.grbLichSu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLichSu)).BeginInit();
            this.SuspendLayout();
            // 
            // grbTimKiem
            // 
            this.grbTimKiem.Controls.Add(this.lblTuNgay);
            this.grbTimKiem.Controls.Add(this.dtpTuNgay);
            this.grbTimKiem.Controls.Add(this.lblDenNgay);
            this.grbTimKiem.Controls.Add(this.dtpDenNgay);
            this.grbTimKiem.Controls.Add(this.lblNghiepVu);
            this.grbTimKiem.Controls.Add(this.cmbNghiepVu);
            this.grbTimKiem.Controls.Add(this.lblLoai);
            this.grbTimKiem.Controls.Add(this.cmbLoai);
            this.grbTimKiem.Controls.Add(this.btn_Admin_LichSuSent_TimKiem);
            this.grbTimKiem.Controls.Add(this.btn_Admin_LichSuSent_Xuat);
            this.grbTimKiem.Location = new System.Drawing.Point(12, 12);
            this.grbTimKiem.Size = new System.Drawing.Size(984, 60);
            this.grbTimKiem.TabIndex = 0;
            this.grbTimKiem.TabStop = false;
            this.grbTimKiem.Text = "Điều kiện tìm kiếm";
            this.grbTimKiem.Name = "grbTimKiem";
            // 
            // lblTuNgay
            // 
            this.lblTuNgay.AutoSize = true;
            this.lblTuNgay.Location = new System.Drawing.Point(6, 26);
            this.lblTuNgay.Size = new System.Drawing.Size(42, 13);
            this.lblTuNgay.TabIndex = 0;
            this.lblTuNgay.Text = "Từ ngày";
            this.lblTuNgay.Name = "lblTuNgay";
            // 
            // dtpTuNgay
            // 
            this.dtpTuNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpTuNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTuNgay.Location = new System.Drawing.Point(58, 22);
            this.dtpTuNgay.Size = new System.Drawing.Size(100, 21);
            this.dtpTuNgay.TabIndex = 1;
            this.dtpTuNgay.Name = "dtpTuNgay";
            // 
            // lblDenNgay
            // 
            this.lblDenNgay.AutoSize = true;
            this.lblDenNgay.Location = new System.Drawing.Point(170, 26);
            this.lblDenNgay.Size = new System.Drawing.Size(48, 13);
            this.lblDenNgay.TabIndex = 2;
            this.lblDenNgay.Text = "Đến ngày";
            this.lblDenNgay.Name = "lblDenNgay";
            // 
            // dtpDenNgay
            // 
            this.dtpDenNgay.CustomFormat = "dd/MM/yyyy";
            this.dtpDenNgay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDenNgay.Location = new System.Drawing.Point(228, 22);
            this.dtpDenNgay.Size = new System.Drawing.Size(100, 21);
            this.dtpDenNgay.TabIndex = 3;
            this.dtpDenNgay.Name = "dtpDenNgay";
            // 
            // lblNghiepVu
            // 
            this.lblNghiepVu.AutoSize = true;
            this.lblNghiepVu.Location = new System.Drawing.Point(340, 26);
            this.lblNghiepVu.Size = new System.Drawing.Size(54, 13);
            this.lblNghiepVu.TabIndex = 4;
            this.lblNghiepVu.Text = "Nghiệp vụ";
            this.lblNghiepVu.Name = "lblNghiepVu";
            // 
            // cmbNghiepVu
            // 
            this.cmbNghiepVu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNghiepVu.FormattingEnabled = true;
            this.cmbNghiepVu.Location = new System.Drawing.Point(400, 22);
            this.cmbNghiepVu.Size = new System.Drawing.Size(180, 21);
            this.cmbNghiepVu.TabIndex = 5;
            this.cmbNghiepVu.Name = "cmbNghiepVu";
            // 
            // lblLoai
            // 
            this.lblLoai.AutoSize = true;
            this.lblLoai.Location = new System.Drawing.Point(592, 26);
            this.lblLoai.Size = new System.Drawing.Size(24, 13);
            this.lblLoai.TabIndex = 6;
            this.lblLoai.Text = "Loại";
            this.lblLoai.Name = "lblLoai";
            // 
            // cmbLoai
            // 
            this.cmbLoai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoai.FormattingEnabled = true;
            this.cmbLoai.Items.AddRange(new object[] {
            "Tất cả",
            "Gửi đi",
            "Nhận về"});
            this.cmbLoai.Location = new System.Drawing.Point(625, 22);
            this.cmbLoai.Size = new System.Drawing.Size(100, 21);
            this.cmbLoai.TabIndex = 7;
            this.cmbLoai.Name = "cmbLoai";
            // 
            // btn_Admin_LichSuSent_TimKiem
            // 
            this.btn_Admin_LichSuSent_TimKiem.Image = global::Cylavik.DTS.UI.Properties.Resources.reload;
            this.btn_Admin_LichSuSent_TimKiem.Location = new System.Drawing.Point(740, 18);
            this.btn_Admin_LichSuSent_TimKiem.Size = new System.Drawing.Size(110, 30);
            this.btn_Admin_LichSuSent_TimKiem.TabIndex = 8;
            this.btn_Admin_LichSuSent_TimKiem.Text = "Tìm kiếm";
            this.btn_Admin_LichSuSent_TimKiem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuSent_TimKiem.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuSent_TimKiem.Name = "btn_Admin_LichSuSent_TimKiem";
            this.btn_Admin_LichSuSent_TimKiem.Click += new System.EventHandler(this.btn_Admin_LichSuSent_TimKiem_Click);
            // 
            // btn_Admin_LichSuSent_Xuat
            // 
            this.btn_Admin_LichSuSent_Xuat.Image = global::Cylavik.DTS.UI.Properties.Resources.export;
            this.btn_Admin_LichSuSent_Xuat.Location = new System.Drawing.Point(858, 18);
            this.btn_Admin_LichSuSent_Xuat.Size = new System.Drawing.Size(110, 30);
            this.btn_Admin_LichSuSent_Xuat.TabIndex = 9;
            this.btn_Admin_LichSuSent_Xuat.Text = "Xuất Excel";
            this.btn_Admin_LichSuSent_Xuat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuSent_Xuat.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuSent_Xuat.Name = "btn_Admin_LichSuSent_Xuat";
            this.btn_Admin_LichSuSent_Xuat.Click += new System.EventHandler(this.btn_Admin_LichSuSent_Xuat_Click);
            // 
            // grbLichSu
            // 
            this.grbLichSu.Controls.Add(this.dgvLichSu);
            this.grbLichSu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbLichSu.Location = new System.Drawing.Point(12, 78);
            this.grbLichSu.Size = new System.Drawing.Size(984, 610);
            this.grbLichSu.TabIndex = 1;
            this.grbLichSu.TabStop = false;
            this.grbLichSu.Text = "Lịch sử truyền nhận File";
            this.grbLichSu.Name = "grbLichSu";
            // 
            // dgvLichSu
            // 
            this.dgvLichSu.AllowUserToAddRows = false;
            this.dgvLichSu.AllowUserToDeleteRows = false;
            this.dgvLichSu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLichSu.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLichSu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLichSu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.STT,
            this.TenFile,
            this.KichCo,
            this.Loai,
            this.TrangThai,
            this.BatDau,
            this.KetThuc});
            this.dgvLichSu.Location = new System.Drawing.Point(6, 20);
            this.dgvLichSu.RowHeadersVisible = false;
            this.dgvLichSu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLichSu.Size = new System.Drawing.Size(972, 584);
            this.dgvLichSu.TabIndex = 0;
            this.dgvLichSu.Name = "dgvLichSu";
            this.dgvLichSu.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLichSu_CellDoubleClick);
            this.dgvLichSu.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLichSu_ColumnHeaderMouseClick);
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.Id.Name = "Id";
            // 
            // STT
            // 
            this.STT.HeaderText = "Stt";
            this.STT.ReadOnly = true;
            this.STT.Width = 40;
            this.STT.Name = "STT";
            // 
            // TenFile
            // 
            this.TenFile.HeaderText = "Tên File";
            this.TenFile.ReadOnly = true;
            this.TenFile.Width = 220;
            this.TenFile.Name = "TenFile";
            // 
            // KichCo
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            this.KichCo.DefaultCellStyle = dataGridViewCellStyle1;
            this.KichCo.HeaderText = "File size (B)";
            this.KichCo.ReadOnly = true;
            this.KichCo.Width = 100;
            this.KichCo.Name = "KichCo";
            // 
            // Loai
            // 
            this.Loai.HeaderText = "Loại";
            this.Loai.ReadOnly = true;
            this.Loai.Width = 80;
            this.Loai.Name = "Loai";
            // 
            // TrangThai
            // 
            this.TrangThai.HeaderText = "Trạng thái";
            this.TrangThai.ReadOnly = true;
            this.TrangThai.Width = 130;
            this.TrangThai.Name = "TrangThai";
            // 
            // BatDau
            // 
            this.BatDau.HeaderText = "Bắt đầu";
            this.BatDau.ReadOnly = true;
            this.BatDau.Width = 120;
            this.BatDau.Name = "BatDau";
            // 
            // KetThuc
            // 
            this.KetThuc.HeaderText = "Kết thúc";
            this.KetThuc.ReadOnly = true;
            this.KetThuc.Width = 120;
            this.KetThuc.Name = "KetThuc";
            // 
            // btn_Admin_LichSuSent_Thoat_UnCheckRole
            // 
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.Location = new System.Drawing.Point(905, 694);
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.TabIndex = 2;
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.Name = "btn_Admin_LichSuSent_Thoat_UnCheckRole";
            this.btn_Admin_LichSuSent_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_LichSuSent_Thoat_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel File|*.xls";
            this.saveFileDialog1.Title = "Save an Excel File";
            // 
            // frmLichSuSent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btn_Admin_LichSuSent_Thoat_UnCheckRole);
            this.Controls.Add(this.grbLichSu);
            this.Controls.Add(this.grbTimKiem);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "frmLichSuSent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lịch sử truyền nhận File";
            this.Load += new System.EventHandler(this.frmLichSuSent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLichSu)).EndInit();
            this.grbTimKiem.ResumeLayout(false);
            this.grbTimKiem.PerformLayout();
            this.grbLichSu.ResumeLayout(false);
            this.grbLichSu.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbTimKiem;
        private System.Windows.Forms.Label lblTuNgay;
        private System.Windows.Forms.DateTimePicker dtpTuNgay;
        private System.Windows.Forms.Label lblDenNgay;
        private System.Windows.Forms.DateTimePicker dtpDenNgay;
        private System.Windows.Forms.Label lblNghiepVu;
        private System.Windows.Forms.ComboBox cmbNghiepVu;
        private System.Windows.Forms.Label lblLoai;
        private System.Windows.Forms.ComboBox cmbLoai;
        private System.Windows.Forms.Button btn_Admin_LichSuSent_TimKiem;
        private System.Windows.Forms.Button btn_Admin_LichSuSent_Xuat;
        private System.Windows.Forms.GroupBox grbLichSu;
        private System.Windows.Forms.DataGridView dgvLichSu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn KichCo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Loai;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatDau;
        private System.Windows.Forms.DataGridViewTextBoxColumn KetThuc;
        private System.Windows.Forms.Button btn_Admin_LichSuSent_Thoat_UnCheckRole;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}

