namespace Cylavik.DTS.UI.Forms
{
    partial class frmLogTransferDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogTransferDetail));
            this.dgvLichSu = new System.Windows.Forms.DataGridView();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChunkSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ViTriGoiTin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ngaygui = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ThoiGianHoanThanh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NguoiGui = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTenFile = new System.Windows.Forms.Label();
            this.lblKichCo = new System.Windows.Forms.Label();
            this.lblChiNhanhGui = new System.Windows.Forms.Label();
            this.lblChiNhanhNhan = new System.Windows.Forms.Label();
            this.lblSoGoiTin = new System.Windows.Forms.Label();
            this.btn_Admin_LichSuHeThong_Xuat = new System.Windows.Forms.Button();
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.btn_Admin_LichSuHeThong_Xoa = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLichSu)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvLichSu
            // 
            this.dgvLichSu.AllowUserToAddRows = false;
            this.dgvLichSu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLichSu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLichSu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.ChunkSize,
            this.ViTriGoiTin,
            this.Ngaygui,
            this.ThoiGianHoanThanh,
            this.NguoiGui,
            this.TrangThai});
            this.dgvLichSu.Location = new System.Drawing.Point(1, 70);
            this.dgvLichSu.Name = "dgvLichSu";
            this.dgvLichSu.RowHeadersVisible = false;
            this.dgvLichSu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLichSu.Size = new System.Drawing.Size(732, 362);
            this.dgvLichSu.TabIndex = 23;
            // 
            // STT
            // 
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.Width = 40;
            // 
            // ChunkSize
            // 
            this.ChunkSize.HeaderText = "Kích cỡ gói tin";
            this.ChunkSize.Name = "ChunkSize";
            this.ChunkSize.Width = 130;
            // 
            // ViTriGoiTin
            // 
            this.ViTriGoiTin.HeaderText = "Vị trí gói tin";
            this.ViTriGoiTin.Name = "ViTriGoiTin";
            // 
            // Ngaygui
            // 
            this.Ngaygui.HeaderText = "Bắt đầu";
            this.Ngaygui.Name = "Ngaygui";
            // 
            // ThoiGianHoanThanh
            // 
            this.ThoiGianHoanThanh.HeaderText = "Kết thúc";
            this.ThoiGianHoanThanh.Name = "ThoiGianHoanThanh";
            // 
            // NguoiGui
            // 
            this.NguoiGui.HeaderText = "Người gửi";
            this.NguoiGui.Name = "NguoiGui";
            // 
            // TrangThai
            // 
            this.TrangThai.HeaderText = "Trạng thái";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.Width = 150;
            // 
            // lblTenFile
            // 
            this.lblTenFile.AutoSize = true;
            this.lblTenFile.Location = new System.Drawing.Point(13, 13);
            this.lblTenFile.Name = "lblTenFile";
            this.lblTenFile.Size = new System.Drawing.Size(42, 13);
            this.lblTenFile.TabIndex = 24;
            this.lblTenFile.Text = "Tên file";
            // 
            // lblKichCo
            // 
            this.lblKichCo.AutoSize = true;
            this.lblKichCo.Location = new System.Drawing.Point(13, 43);
            this.lblKichCo.Name = "lblKichCo";
            this.lblKichCo.Size = new System.Drawing.Size(40, 13);
            this.lblKichCo.TabIndex = 24;
            this.lblKichCo.Text = "Kích cỡ";
            // 
            // lblChiNhanhGui
            // 
            this.lblChiNhanhGui.AutoSize = true;
            this.lblChiNhanhGui.Location = new System.Drawing.Point(336, 13);
            this.lblChiNhanhGui.Name = "lblChiNhanhGui";
            this.lblChiNhanhGui.Size = new System.Drawing.Size(73, 13);
            this.lblChiNhanhGui.TabIndex = 24;
            this.lblChiNhanhGui.Text = "Chi nhánh gửi";
            // 
            // lblChiNhanhNhan
            // 
            this.lblChiNhanhNhan.AutoSize = true;
            this.lblChiNhanhNhan.Location = new System.Drawing.Point(336, 43);
            this.lblChiNhanhNhan.Name = "lblChiNhanhNhan";
            this.lblChiNhanhNhan.Size = new System.Drawing.Size(82, 13);
            this.lblChiNhanhNhan.TabIndex = 24;
            this.lblChiNhanhNhan.Text = "Chi nhánh nhận";
            // 
            // lblSoGoiTin
            // 
            this.lblSoGoiTin.AutoSize = true;
            this.lblSoGoiTin.Location = new System.Drawing.Point(174, 43);
            this.lblSoGoiTin.Name = "lblSoGoiTin";
            this.lblSoGoiTin.Size = new System.Drawing.Size(51, 13);
            this.lblSoGoiTin.TabIndex = 24;
            this.lblSoGoiTin.Text = "Số gói tin";
            // 
            // btn_Admin_LichSuHeThong_Xuat
            // 
            this.btn_Admin_LichSuHeThong_Xuat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Admin_LichSuHeThong_Xuat.Image = global::Cylavik.DTS.UI.Properties.Resources.export;
            this.btn_Admin_LichSuHeThong_Xuat.Location = new System.Drawing.Point(545, 438);
            this.btn_Admin_LichSuHeThong_Xuat.Name = "btn_Admin_LichSuHeThong_Xuat";
            this.btn_Admin_LichSuHeThong_Xuat.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_LichSuHeThong_Xuat.TabIndex = 25;
            this.btn_Admin_LichSuHeThong_Xuat.Text = "Xuất Excel";
            this.btn_Admin_LichSuHeThong_Xuat.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuHeThong_Xuat.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuHeThong_Xuat.Click += new System.EventHandler(this.btn_Admin_LichSuHeThong_Xuat_Click);
            // 
            // btn_Admin_LichSuHeThong_Thoat_UnCheckRole
            // 
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Location = new System.Drawing.Point(642, 438);
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Name = "btn_Admin_LichSuHeThong_Thoat_UnCheckRole";
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.TabIndex = 27;
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole_Click);
            // 
            // btn_Admin_LichSuHeThong_Xoa
            // 
            this.btn_Admin_LichSuHeThong_Xoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Admin_LichSuHeThong_Xoa.ForeColor = System.Drawing.Color.Black;
            this.btn_Admin_LichSuHeThong_Xoa.Image = global::Cylavik.DTS.UI.Properties.Resources.delete;
            this.btn_Admin_LichSuHeThong_Xoa.Location = new System.Drawing.Point(448, 438);
            this.btn_Admin_LichSuHeThong_Xoa.Name = "btn_Admin_LichSuHeThong_Xoa";
            this.btn_Admin_LichSuHeThong_Xoa.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_LichSuHeThong_Xoa.TabIndex = 26;
            this.btn_Admin_LichSuHeThong_Xoa.Text = "Xóa Log";
            this.btn_Admin_LichSuHeThong_Xoa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_LichSuHeThong_Xoa.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuHeThong_Xoa.Click += new System.EventHandler(this.btn_Admin_LichSuHeThong_Xoa_Click);
            // 
            // frmLogTransferDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 472);
            this.Controls.Add(this.btn_Admin_LichSuHeThong_Thoat_UnCheckRole);
            this.Controls.Add(this.btn_Admin_LichSuHeThong_Xoa);
            this.Controls.Add(this.btn_Admin_LichSuHeThong_Xuat);
            this.Controls.Add(this.lblChiNhanhNhan);
            this.Controls.Add(this.lblSoGoiTin);
            this.Controls.Add(this.lblKichCo);
            this.Controls.Add(this.lblChiNhanhGui);
            this.Controls.Add(this.lblTenFile);
            this.Controls.Add(this.dgvLichSu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLogTransferDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chi tiết truyền file";
            this.Load += new System.EventHandler(this.frmLogTransferDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLichSu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvLichSu;
        private System.Windows.Forms.Label lblTenFile;
        private System.Windows.Forms.Label lblKichCo;
        private System.Windows.Forms.Label lblChiNhanhGui;
        private System.Windows.Forms.Label lblChiNhanhNhan;
        private System.Windows.Forms.Label lblSoGoiTin;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChunkSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ViTriGoiTin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ngaygui;
        private System.Windows.Forms.DataGridViewTextBoxColumn ThoiGianHoanThanh;
        private System.Windows.Forms.DataGridViewTextBoxColumn NguoiGui;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
        private System.Windows.Forms.Button btn_Admin_LichSuHeThong_Xuat;
        private System.Windows.Forms.Button btn_Admin_LichSuHeThong_Thoat_UnCheckRole;
        private System.Windows.Forms.Button btn_Admin_LichSuHeThong_Xoa;

    }
}
