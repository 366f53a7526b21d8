namespace Cylavik.DTS.UI.Forms
{
    partial class frmLichSuHeThong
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
            this.grbTimKiem = new System.Windows.Forms.GroupBox();
            this.lblTuNgay = new System.Windows.Forms.Label();
            this.dtpTuNgay = new System.Windows.Forms.DateTimePicker();
            this.lblDenNgay = new System.Windows.Forms.Label();
            this.dtpDenNgay = new System.Windows.Forms.DateTimePicker();
            this.btn_Admin_LichSuHeThong_TimKiem = new System.Windows.Forms.Button();
            this.btn_Admin_LichSuHeThong_Xoa = new System.Windows.Forms.Button();
            this.btn_Admin_LichSuHeThong_Xuat = new System.Windows.Forms.Button();
            this.grbNhatKy = new System.Windows.Forms.GroupBox();
            this.dgvNhatKy = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiDung = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThoiGian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HanhDong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GhiChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.grbTimKiem.SuspendLayout();
            this.grbNhatKy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNhatKy)).BeginInit();
            this.SuspendLayout();
            // 
            // grbTimKiem
            // 
            this.grbTimKiem.Controls.Add(this.lblTuNgay);
            this.grbTimKiem.Controls.Add(this.dtpTuNgay);
            this.grbTimKiem.Controls.Add(this.lblDenNgay);
            this.grbTimKiem.Controls.Add(this.dtpDenNgay);
            this.grbTimKiem.Controls.Add(this.btn_Admin_LichSuHeThong_TimKiem);
            this.grbTimKiem.Controls.Add(this.btn_Admin_LichSuHeThong_Xoa);
            this.grbTimKiem.Controls.Add(this.btn_Admin_LichSuHeThong_Xuat);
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
            // btn_Admin_LichSuHeThong_TimKiem
            // 
            this.btn_Admin_LichSuHeThong_TimKiem.Image = global::Cylavik.DTS.UI.Properties.Resources.reload;
            this.btn_Admin_LichSuHeThong_TimKiem.Location = new System.Drawing.Point(346, 18);
            this.btn_Admin_LichSuHeThong_TimKiem.Size = new System.Drawing.Size(110, 30);
            this.btn_Admin_LichSuHeThong_TimKiem.TabIndex = 4;
            this.btn_Admin_LichSuHeThong_TimKiem.Text = "Tìm kiếm";
            this.btn_Admin_LichSuHeThong_TimKiem.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuHeThong_TimKiem.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuHeThong_TimKiem.Name = "btn_Admin_LichSuHeThong_TimKiem";
            this.btn_Admin_LichSuHeThong_TimKiem.Click += new System.EventHandler(this.btn_Admin_LichSuHeThong_TimKiem_Click);
            // 
            // btn_Admin_LichSuHeThong_Xoa
            // 
            this.btn_Admin_LichSuHeThong_Xoa.Image = global::Cylavik.DTS.UI.Properties.Resources.delete;
            this.btn_Admin_LichSuHeThong_Xoa.Location = new System.Drawing.Point(464, 18);
            this.btn_Admin_LichSuHeThong_Xoa.Size = new System.Drawing.Size(110, 30);
            this.btn_Admin_LichSuHeThong_Xoa.TabIndex = 5;
            this.btn_Admin_LichSuHeThong_Xoa.Text = "Xóa";
            this.btn_Admin_LichSuHeThong_Xoa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuHeThong_Xoa.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuHeThong_Xoa.Name = "btn_Admin_LichSuHeThong_Xoa";
            this.btn_Admin_LichSuHeThong_Xoa.Click += new System.EventHandler(this.btn_Admin_LichSuHeThong_Xoa_Click);
            // 
            // btn_Admin_LichSuHeThong_Xuat
            // 
            this.btn_Admin_LichSuHeThong_Xuat.Image = global::Cylavik.DTS.UI.Properties.Resources.export;
            this.btn_Admin_LichSuHeThong_Xuat.Location = new System.Drawing.Point(582, 18);
            this.btn_Admin_LichSuHeThong_Xuat.Size = new System.Drawing.Size(110, 30);
            this.btn_Admin_LichSuHeThong_Xuat.TabIndex = 6;
            this.btn_Admin_LichSuHeThong_Xuat.Text = "Xuất Excel";
            this.btn_Admin_LichSuHeThong_Xuat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuHeThong_Xuat.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuHeThong_Xuat.Name = "btn_Admin_LichSuHeThong_Xuat";
            this.btn_Admin_LichSuHeThong_Xuat.Click += new System.EventHandler(this.btn_Admin_LichSuHeThong_Xuat_Click);
            // 
            // grbNhatKy
            // 
            this.grbNhatKy.Controls.Add(this.dgvNhatKy);
            this.grbNhatKy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbNhatKy.Location = new System.Drawing.Point(12, 78);
            this.grbNhatKy.Size = new System.Drawing.Size(984, 610);
            this.grbNhatKy.TabIndex = 1;
            this.grbNhatKy.TabStop = false;
            this.grbNhatKy.Text = "Lịch sử sử dụng hệ thống";
            this.grbNhatKy.Name = "grbNhatKy";
            // 
            // dgvNhatKy
            // 
            this.dgvNhatKy.AllowUserToAddRows = false;
            this.dgvNhatKy.AllowUserToDeleteRows = false;
            this.dgvNhatKy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNhatKy.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvNhatKy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNhatKy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.CheckBox,
            this.STT,
            this.NguoiDung,
            this.ThoiGian,
            this.HanhDong,
            this.GhiChu});
            this.dgvNhatKy.Location = new System.Drawing.Point(6, 20);
            this.dgvNhatKy.RowHeadersVisible = false;
            this.dgvNhatKy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNhatKy.Size = new System.Drawing.Size(972, 584);
            this.dgvNhatKy.TabIndex = 0;
            this.dgvNhatKy.Name = "dgvNhatKy";
            this.dgvNhatKy.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvNhatKy_ColumnHeaderMouseClick);
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.ReadOnly = true;
            this.Id.Visible = false;
            this.Id.Name = "Id";
            // 
            // CheckBox
            // 
            this.CheckBox.HeaderText = "";
            this.CheckBox.Width = 30;
            this.CheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckBox.Name = "CheckBox";
            // 
            // STT
            // 
            this.STT.HeaderText = "Stt";
            this.STT.ReadOnly = true;
            this.STT.Width = 40;
            this.STT.Name = "STT";
            // 
            // NguoiDung
            // 
            this.NguoiDung.HeaderText = "Người dùng";
            this.NguoiDung.ReadOnly = true;
            this.NguoiDung.Width = 120;
            this.NguoiDung.Name = "NguoiDung";
            // 
            // ThoiGian
            // 
            this.ThoiGian.HeaderText = "Thời gian";
            this.ThoiGian.ReadOnly = true;
            this.ThoiGian.Width = 120;
            this.ThoiGian.Name = "ThoiGian";
            // 
            // HanhDong
            // 
            this.HanhDong.HeaderText = "Hành động";
            this.HanhDong.ReadOnly = true;
            this.HanhDong.Width = 250;
            this.HanhDong.Name = "HanhDong";
            // 
            // GhiChu
            // 
            this.GhiChu.HeaderText = "Ghi chú";
            this.GhiChu.ReadOnly = true;
            this.GhiChu.Width = 400;
            this.GhiChu.Name = "GhiChu";
            // 
            // btn_Admin_LichSuHeThong_Thoat_UnCheckRole
            // 
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Location = new System.Drawing.Point(905, 694);
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.TabIndex = 2;
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Name = "btn_Admin_LichSuHeThong_Thoat_UnCheckRole";
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_LichSuHeThong_Thoat_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel File|*.xls";
            this.saveFileDialog1.Title = "Save an Excel File";
            // 
            // frmLichSuHeThong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole);
            this.Controls.Add(this.grbNhatKy);
            this.Controls.Add(this.grbTimKiem);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "frmLichSuHeThong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lịch sử sử dụng hệ thống";
            this.Load += new System.EventHandler(this.frmLichSuHeThong_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLichSuHeThong_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNhatKy)).EndInit();
            this.grbTimKiem.ResumeLayout(false);
            this.grbTimKiem.PerformLayout();
            this.grbNhatKy.ResumeLayout(false);
            this.grbNhatKy.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grbTimKiem;
        private System.Windows.Forms.Label lblTuNgay;
        private System.Windows.Forms.DateTimePicker dtpTuNgay;
        private System.Windows.Forms.Label lblDenNgay;
        private System.Windows.Forms.DateTimePicker dtpDenNgay;
        private System.Windows.Forms.Button btn_Admin_LichSuHeThong_TimKiem;
        private System.Windows.Forms.Button btn_Admin_LichSuHeThong_Xoa;
        private System.Windows.Forms.Button btn_Admin_LichSuHeThong_Xuat;
        private System.Windows.Forms.GroupBox grbNhatKy;
        private System.Windows.Forms.DataGridView dgvNhatKy;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiDung;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThoiGian;
        private System.Windows.Forms.DataGridViewTextBoxColumn HanhDong;
        private System.Windows.Forms.DataGridViewTextBoxColumn GhiChu;
        private System.Windows.Forms.Button btn_Admin_LichSuHeThong_Thoat_UnCheckRole;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}

