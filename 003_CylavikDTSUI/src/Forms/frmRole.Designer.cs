namespace Cylavik.DTS.UI.Forms
{
    partial class frmRole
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblGhiChu = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.RichTextBox();
            this.lblTimKiem = new System.Windows.Forms.Label();
            this.cbbStatus = new System.Windows.Forms.ComboBox();
            this.grbChucNang = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTrangThai = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole = new System.Windows.Forms.Button();
            this.lblMa = new System.Windows.Forms.Label();
            this.btn_Admin_ChucNang_Luu = new System.Windows.Forms.Button();
            this.txtTimKiem = new System.Windows.Forms.TextBox();
            this.dialogSaveReport = new System.Windows.Forms.SaveFileDialog();
            this.lblFormName = new System.Windows.Forms.Label();
            this.grbAllChucNang = new System.Windows.Forms.GroupBox();
            this.btn_Admin_ChucNang_Xoa = new System.Windows.Forms.Button();
            this.btn_Admin_ChucNang_Sua = new System.Windows.Forms.Button();
            this.dgvForm = new System.Windows.Forms.DataGridView();
            this.FormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiaChi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Admin_ChucNang_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.timerLoadControl = new System.Windows.Forms.Timer(this.components);
            this.grbChucNang.SuspendLayout();
            this.grbAllChucNang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGhiChu
            // 
            this.lblGhiChu.AutoSize = true;
            this.lblGhiChu.Location = new System.Drawing.Point(5, 49);
            this.lblGhiChu.Name = "lblGhiChu";
            this.lblGhiChu.Size = new System.Drawing.Size(42, 13);
            this.lblGhiChu.TabIndex = 73;
            this.lblGhiChu.Text = "Ghi chú";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(112, 45);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(193, 106);
            this.txtNote.TabIndex = 5;
            this.txtNote.Text = "";
            // 
            // lblTimKiem
            // 
            this.lblTimKiem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTimKiem.AutoSize = true;
            this.lblTimKiem.Location = new System.Drawing.Point(752, 17);
            this.lblTimKiem.Name = "lblTimKiem";
            this.lblTimKiem.Size = new System.Drawing.Size(47, 13);
            this.lblTimKiem.TabIndex = 72;
            this.lblTimKiem.Text = "Tìm kiếm";
            // 
            // cbbStatus
            // 
            this.cbbStatus.DisplayMember = "Nam";
            this.cbbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbStatus.FormattingEnabled = true;
            this.cbbStatus.Items.AddRange(new object[] {
            "Hoạt động",
            "Không hoạt động"});
            this.cbbStatus.Location = new System.Drawing.Point(111, 157);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Size = new System.Drawing.Size(193, 21);
            this.cbbStatus.Sorted = true;
            this.cbbStatus.TabIndex = 7;
            // 
            // grbChucNang
            // 
            this.grbChucNang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grbChucNang.Controls.Add(this.lblGhiChu);
            this.grbChucNang.Controls.Add(this.txtNote);
            this.grbChucNang.Controls.Add(this.cbbStatus);
            this.grbChucNang.Controls.Add(this.label2);
            this.grbChucNang.Controls.Add(this.lblTrangThai);
            this.grbChucNang.Controls.Add(this.txtName);
            this.grbChucNang.Controls.Add(this.btn_Admin_ChucNang_NhapLai_UnCheckRole);
            this.grbChucNang.Controls.Add(this.lblMa);
            this.grbChucNang.Controls.Add(this.btn_Admin_ChucNang_Luu);
            this.grbChucNang.Location = new System.Drawing.Point(12, 40);
            this.grbChucNang.Name = "grbChucNang";
            this.grbChucNang.Size = new System.Drawing.Size(312, 564);
            this.grbChucNang.TabIndex = 0;
            this.grbChucNang.TabStop = false;
            this.grbChucNang.Text = "Thêm/Sửa chức năng";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(90, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "(*)";
            // 
            // lblTrangThai
            // 
            this.lblTrangThai.AutoSize = true;
            this.lblTrangThai.Location = new System.Drawing.Point(4, 161);
            this.lblTrangThai.Name = "lblTrangThai";
            this.lblTrangThai.Size = new System.Drawing.Size(56, 13);
            this.lblTrangThai.TabIndex = 69;
            this.lblTrangThai.Text = "Trạng thái";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(113, 19);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(193, 21);
            this.txtName.TabIndex = 1;
            // 
            // btn_Admin_ChucNang_NhapLai_UnCheckRole
            // 
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.reload;
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.Location = new System.Drawing.Point(210, 184);
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.Name = "btn_Admin_ChucNang_NhapLai_UnCheckRole";
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.Size = new System.Drawing.Size(93, 30);
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.TabIndex = 9;
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.Text = "Nhập lại";
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_ChucNang_NhapLai_Click);
            // 
            // lblMa
            // 
            this.lblMa.AutoSize = true;
            this.lblMa.Location = new System.Drawing.Point(6, 22);
            this.lblMa.Name = "lblMa";
            this.lblMa.Size = new System.Drawing.Size(58, 13);
            this.lblMa.TabIndex = 70;
            this.lblMa.Text = "Tên quyền";
            // 
            // btn_Admin_ChucNang_Luu
            // 
            this.btn_Admin_ChucNang_Luu.Image = global::Cylavik.DTS.UI.Properties.Resources.filesave;
            this.btn_Admin_ChucNang_Luu.Location = new System.Drawing.Point(111, 184);
            this.btn_Admin_ChucNang_Luu.Name = "btn_Admin_ChucNang_Luu";
            this.btn_Admin_ChucNang_Luu.Size = new System.Drawing.Size(93, 30);
            this.btn_Admin_ChucNang_Luu.TabIndex = 8;
            this.btn_Admin_ChucNang_Luu.Text = "Lưu";
            this.btn_Admin_ChucNang_Luu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_ChucNang_Luu.UseVisualStyleBackColor = true;
            this.btn_Admin_ChucNang_Luu.Click += new System.EventHandler(this.btn_Admin_ChucNang_Luu_Click);
            // 
            // txtTimKiem
            // 
            this.txtTimKiem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimKiem.Location = new System.Drawing.Point(807, 14);
            this.txtTimKiem.Name = "txtTimKiem";
            this.txtTimKiem.Size = new System.Drawing.Size(191, 21);
            this.txtTimKiem.TabIndex = 16;
            this.txtTimKiem.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtTimKiem_KeyUp);
            // 
            // dialogSaveReport
            // 
            this.dialogSaveReport.Filter = "Excel File(*.xls)|*.xls|Excel File(*.xlsx)|*.xlsx";
            // 
            // lblFormName
            // 
            this.lblFormName.AutoSize = true;
            this.lblFormName.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblFormName.ForeColor = System.Drawing.Color.Black;
            this.lblFormName.Location = new System.Drawing.Point(12, 9);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new System.Drawing.Size(171, 24);
            this.lblFormName.TabIndex = 73;
            this.lblFormName.Text = "QUẢN TRỊ QUYỀN";
            // 
            // grbAllChucNang
            // 
            this.grbAllChucNang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbAllChucNang.Controls.Add(this.btn_Admin_ChucNang_Xoa);
            this.grbAllChucNang.Controls.Add(this.btn_Admin_ChucNang_Sua);
            this.grbAllChucNang.Controls.Add(this.dgvForm);
            this.grbAllChucNang.Controls.Add(this.btn_Admin_ChucNang_Thoat_UnCheckRole);
            this.grbAllChucNang.Location = new System.Drawing.Point(330, 40);
            this.grbAllChucNang.Name = "grbAllChucNang";
            this.grbAllChucNang.Size = new System.Drawing.Size(674, 564);
            this.grbAllChucNang.TabIndex = 15;
            this.grbAllChucNang.TabStop = false;
            this.grbAllChucNang.Text = "Quản trị chức năng";
            // 
            // btn_Admin_ChucNang_Xoa
            // 
            this.btn_Admin_ChucNang_Xoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Admin_ChucNang_Xoa.ForeColor = System.Drawing.Color.Black;
            this.btn_Admin_ChucNang_Xoa.Image = global::Cylavik.DTS.UI.Properties.Resources.delete;
            this.btn_Admin_ChucNang_Xoa.Location = new System.Drawing.Point(103, 528);
            this.btn_Admin_ChucNang_Xoa.Name = "btn_Admin_ChucNang_Xoa";
            this.btn_Admin_ChucNang_Xoa.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_ChucNang_Xoa.TabIndex = 10;
            this.btn_Admin_ChucNang_Xoa.Text = "Xóa ";
            this.btn_Admin_ChucNang_Xoa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_ChucNang_Xoa.UseVisualStyleBackColor = true;
            this.btn_Admin_ChucNang_Xoa.Click += new System.EventHandler(this.btn_Admin_ChucNang_Xoa_Click);
            // 
            // btn_Admin_ChucNang_Sua
            // 
            this.btn_Admin_ChucNang_Sua.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Admin_ChucNang_Sua.Image = global::Cylavik.DTS.UI.Properties.Resources.edit;
            this.btn_Admin_ChucNang_Sua.Location = new System.Drawing.Point(6, 528);
            this.btn_Admin_ChucNang_Sua.Name = "btn_Admin_ChucNang_Sua";
            this.btn_Admin_ChucNang_Sua.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_ChucNang_Sua.TabIndex = 9;
            this.btn_Admin_ChucNang_Sua.Text = "Sửa ";
            this.btn_Admin_ChucNang_Sua.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_ChucNang_Sua.UseVisualStyleBackColor = true;
            this.btn_Admin_ChucNang_Sua.Click += new System.EventHandler(this.btn_Admin_ChucNang_Sua_Click);
            // 
            // dgvForm
            // 
            this.dgvForm.AllowUserToAddRows = false;
            this.dgvForm.AllowUserToDeleteRows = false;
            this.dgvForm.AllowUserToResizeRows = false;
            this.dgvForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvForm.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvForm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvForm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FormId,
            this.CheckBox,
            this.STT,
            this.UserName,
            this.Email,
            this.DiaChi});
            this.dgvForm.Location = new System.Drawing.Point(6, 19);
            this.dgvForm.MultiSelect = false;
            this.dgvForm.Name = "dgvForm";
            this.dgvForm.RowHeadersVisible = false;
            this.dgvForm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForm.Size = new System.Drawing.Size(662, 503);
            this.dgvForm.TabIndex = 15;
            this.dgvForm.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvForm_ColumnHeaderMouseClick);
            this.dgvForm.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_RowEnter);
            // 
            // FormId
            // 
            this.FormId.HeaderText = "Id";
            this.FormId.Name = "FormId";
            this.FormId.Visible = false;
            // 
            // CheckBox
            // 
            this.CheckBox.HeaderText = "";
            this.CheckBox.Name = "CheckBox";
            this.CheckBox.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CheckBox.Width = 30;
            // 
            // STT
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.STT.DefaultCellStyle = dataGridViewCellStyle1;
            this.STT.HeaderText = "Stt";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 50;
            // 
            // UserName
            // 
            this.UserName.HeaderText = "Tên quyền";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 120;
            // 
            // Email
            // 
            this.Email.HeaderText = "Ghi chú";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            this.Email.Width = 300;
            // 
            // DiaChi
            // 
            this.DiaChi.HeaderText = "Trạng thái";
            this.DiaChi.Name = "DiaChi";
            this.DiaChi.ReadOnly = true;
            // 
            // btn_Admin_ChucNang_Thoat_UnCheckRole
            // 
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.Location = new System.Drawing.Point(577, 528);
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.Name = "btn_Admin_ChucNang_Thoat_UnCheckRole";
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.TabIndex = 14;
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_ChucNang_Thoat_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "(Excel File)|*.xls";
            // 
            // timerLoadControl
            // 
            this.timerLoadControl.Interval = 10;
            // 
            // frmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 616);
            this.ControlBox = false;
            this.Controls.Add(this.lblTimKiem);
            this.Controls.Add(this.grbChucNang);
            this.Controls.Add(this.txtTimKiem);
            this.Controls.Add(this.lblFormName);
            this.Controls.Add(this.grbAllChucNang);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRole";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quản trị quyền";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmChucNang_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChucNang_KeyDown);
            this.grbChucNang.ResumeLayout(false);
            this.grbChucNang.PerformLayout();
            this.grbAllChucNang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGhiChu;
        private System.Windows.Forms.RichTextBox txtNote;
        private System.Windows.Forms.Label lblTimKiem;
        private System.Windows.Forms.ComboBox cbbStatus;
        private System.Windows.Forms.Button btn_Admin_ChucNang_Thoat_UnCheckRole;
        private System.Windows.Forms.GroupBox grbChucNang;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTrangThai;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btn_Admin_ChucNang_NhapLai_UnCheckRole;
        private System.Windows.Forms.Label lblMa;
        private System.Windows.Forms.Button btn_Admin_ChucNang_Luu;
        private System.Windows.Forms.TextBox txtTimKiem;
        private System.Windows.Forms.SaveFileDialog dialogSaveReport;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.Button btn_Admin_ChucNang_Xoa;
        private System.Windows.Forms.GroupBox grbAllChucNang;
        private System.Windows.Forms.Button btn_Admin_ChucNang_Sua;
        private System.Windows.Forms.DataGridView dgvForm;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Timer timerLoadControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiaChi;
    }
}
