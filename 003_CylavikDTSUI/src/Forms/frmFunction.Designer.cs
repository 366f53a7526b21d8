namespace Cylavik.DTS.UI.Forms
{
    partial class frmFunction
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblGhiChu = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.RichTextBox();
            this.lblTimKiem = new System.Windows.Forms.Label();
            this.cbbStatus = new System.Windows.Forms.ComboBox();
            this.grbChucNang = new System.Windows.Forms.GroupBox();
            this.cbbForm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ckbPublic = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTrangThai = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFormName = new System.Windows.Forms.TextBox();
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole = new System.Windows.Forms.Button();
            this.lblMa = new System.Windows.Forms.Label();
            this.btn_Admin_ChucNang_Luu = new System.Windows.Forms.Button();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblTenChucNang = new System.Windows.Forms.Label();
            this.txtTimKiem = new System.Windows.Forms.TextBox();
            this.dialogSaveReport = new System.Windows.Forms.SaveFileDialog();
            this.lblFormName = new System.Windows.Forms.Label();
            this.grbAllChucNang = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.btn_Admin_ChucNang_Xoa = new System.Windows.Forms.Button();
            this.btn_Admin_ChucNang_Sua = new System.Windows.Forms.Button();
            this.dgvFunction = new System.Windows.Forms.DataGridView();
            this.FormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkboxHeader = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiaChi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.formName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Admin_ChucNang_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.label5 = new System.Windows.Forms.Label();
            this.cbbFormFilter = new System.Windows.Forms.ComboBox();
            this.grbChucNang.SuspendLayout();
            this.grbAllChucNang.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFunction)).BeginInit();
            this.SuspendLayout();
            //
            // lblGhiChu
            //
            this.lblGhiChu.AutoSize = true;
            this.lblGhiChu.Location = new System.Drawing.Point(6, 103);
            this.lblGhiChu.Name = "lblGhiChu";
            this.lblGhiChu.Size = new System.Drawing.Size(42, 13);
            this.lblGhiChu.TabIndex = 73;
            this.lblGhiChu.Text = "Ghi chú";
            //
            // txtNote
            //
            this.txtNote.Location = new System.Drawing.Point(113, 99);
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
            this.cbbStatus.Location = new System.Drawing.Point(112, 211);
            this.cbbStatus.Name = "cbbStatus";
            this.cbbStatus.Size = new System.Drawing.Size(193, 21);
            this.cbbStatus.Sorted = true;
            this.cbbStatus.TabIndex = 7;
            //
            // grbChucNang
            //
            this.grbChucNang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.grbChucNang.Controls.Add(this.cbbForm);
            this.grbChucNang.Controls.Add(this.label4);
            this.grbChucNang.Controls.Add(this.ckbPublic);
            this.grbChucNang.Controls.Add(this.lblGhiChu);
            this.grbChucNang.Controls.Add(this.txtNote);
            this.grbChucNang.Controls.Add(this.cbbStatus);
            this.grbChucNang.Controls.Add(this.label2);
            this.grbChucNang.Controls.Add(this.lblTrangThai);
            this.grbChucNang.Controls.Add(this.label1);
            this.grbChucNang.Controls.Add(this.txtFormName);
            this.grbChucNang.Controls.Add(this.btn_Admin_ChucNang_NhapLai_UnCheckRole);
            this.grbChucNang.Controls.Add(this.lblMa);
            this.grbChucNang.Controls.Add(this.btn_Admin_ChucNang_Luu);
            this.grbChucNang.Controls.Add(this.txtName);
            this.grbChucNang.Controls.Add(this.lblTenChucNang);
            this.grbChucNang.Location = new System.Drawing.Point(12, 40);
            this.grbChucNang.Name = "grbChucNang";
            this.grbChucNang.Size = new System.Drawing.Size(312, 564);
            this.grbChucNang.TabIndex = 0;
            this.grbChucNang.TabStop = false;
            this.grbChucNang.Text = "Thêm/Sửa chức năng";
            //
            // cbbForm
            //
            this.cbbForm.DisplayMember = "Nam";
            this.cbbForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbForm.FormattingEnabled = true;
            this.cbbForm.Items.AddRange(new object[] {
            "Hoạt động",
            "Không hoạt động"});
            this.cbbForm.Location = new System.Drawing.Point(113, 239);
            this.cbbForm.Name = "cbbForm";
            this.cbbForm.Size = new System.Drawing.Size(193, 21);
            this.cbbForm.Sorted = true;
            this.cbbForm.TabIndex = 76;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 243);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 77;
            this.label4.Text = "Form";
            //
            // ckbPublic
            //
            this.ckbPublic.AutoSize = true;
            this.ckbPublic.Location = new System.Drawing.Point(113, 75);
            this.ckbPublic.Name = "ckbPublic";
            this.ckbPublic.Size = new System.Drawing.Size(53, 17);
            this.ckbPublic.TabIndex = 75;
            this.ckbPublic.Text = "Public";
            this.ckbPublic.UseVisualStyleBackColor = true;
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
            this.lblTrangThai.Location = new System.Drawing.Point(5, 215);
            this.lblTrangThai.Name = "lblTrangThai";
            this.lblTrangThai.Size = new System.Drawing.Size(56, 13);
            this.lblTrangThai.TabIndex = 69;
            this.lblTrangThai.Text = "Trạng thái";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(90, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "(*)";
            //
            // txtFormName
            //
            this.txtFormName.Location = new System.Drawing.Point(113, 19);
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.Size = new System.Drawing.Size(193, 21);
            this.txtFormName.TabIndex = 1;
            //
            // btn_Admin_ChucNang_NhapLai_UnCheckRole
            //
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.Image = Cylavik.DTS.UI.Properties.Resources.reload;
            this.btn_Admin_ChucNang_NhapLai_UnCheckRole.Location = new System.Drawing.Point(211, 268);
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
            this.lblMa.Size = new System.Drawing.Size(78, 13);
            this.lblMa.TabIndex = 70;
            this.lblMa.Text = "Tên chức năng";
            //
            // btn_Admin_ChucNang_Luu
            //
            this.btn_Admin_ChucNang_Luu.Image = Cylavik.DTS.UI.Properties.Resources.filesave;
            this.btn_Admin_ChucNang_Luu.Location = new System.Drawing.Point(112, 268);
            this.btn_Admin_ChucNang_Luu.Name = "btn_Admin_ChucNang_Luu";
            this.btn_Admin_ChucNang_Luu.Size = new System.Drawing.Size(93, 30);
            this.btn_Admin_ChucNang_Luu.TabIndex = 8;
            this.btn_Admin_ChucNang_Luu.Text = "Lưu";
            this.btn_Admin_ChucNang_Luu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_ChucNang_Luu.UseVisualStyleBackColor = true;
            this.btn_Admin_ChucNang_Luu.Click += new System.EventHandler(this.btn_Admin_ChucNang_Luu_Click);
            //
            // txtName
            //
            this.txtName.Location = new System.Drawing.Point(113, 45);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(193, 21);
            this.txtName.TabIndex = 2;
            //
            // lblTenChucNang
            //
            this.lblTenChucNang.AutoSize = true;
            this.lblTenChucNang.Location = new System.Drawing.Point(6, 49);
            this.lblTenChucNang.Name = "lblTenChucNang";
            this.lblTenChucNang.Size = new System.Drawing.Size(25, 13);
            this.lblTenChucNang.TabIndex = 0;
            this.lblTenChucNang.Text = "Tên";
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
            this.lblFormName.Size = new System.Drawing.Size(217, 24);
            this.lblFormName.TabIndex = 73;
            this.lblFormName.Text = "QUẢN TRỊ CHỨC NĂNG";
            //
            // grbAllChucNang
            //
            this.grbAllChucNang.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grbAllChucNang.Controls.Add(this.button2);
            this.grbAllChucNang.Controls.Add(this.btn_Admin_ChucNang_Xoa);
            this.grbAllChucNang.Controls.Add(this.btn_Admin_ChucNang_Sua);
            this.grbAllChucNang.Controls.Add(this.dgvFunction);
            this.grbAllChucNang.Controls.Add(this.btn_Admin_ChucNang_Thoat_UnCheckRole);
            this.grbAllChucNang.Location = new System.Drawing.Point(330, 40);
            this.grbAllChucNang.Name = "grbAllChucNang";
            this.grbAllChucNang.Size = new System.Drawing.Size(674, 564);
            this.grbAllChucNang.TabIndex = 15;
            this.grbAllChucNang.TabStop = false;
            this.grbAllChucNang.Text = "Quản trị chức năng";
            //
            // button2
            //
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button2.Image = Cylavik.DTS.UI.Properties.Resources.utilities;
            this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.Location = new System.Drawing.Point(200, 528);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(104, 30);
            this.button2.TabIndex = 74;
            this.button2.Text = "Phân quyền";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            //
            // btn_Admin_ChucNang_Xoa
            //
            this.btn_Admin_ChucNang_Xoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Admin_ChucNang_Xoa.ForeColor = System.Drawing.Color.Black;
            this.btn_Admin_ChucNang_Xoa.Image = Cylavik.DTS.UI.Properties.Resources.delete;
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
            this.btn_Admin_ChucNang_Sua.Image = Cylavik.DTS.UI.Properties.Resources.edit;
            this.btn_Admin_ChucNang_Sua.Location = new System.Drawing.Point(6, 528);
            this.btn_Admin_ChucNang_Sua.Name = "btn_Admin_ChucNang_Sua";
            this.btn_Admin_ChucNang_Sua.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_ChucNang_Sua.TabIndex = 9;
            this.btn_Admin_ChucNang_Sua.Text = "Sửa ";
            this.btn_Admin_ChucNang_Sua.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_ChucNang_Sua.UseVisualStyleBackColor = true;
            this.btn_Admin_ChucNang_Sua.Click += new System.EventHandler(this.btn_Admin_ChucNang_Sua_Click);
            //
            // dgvFunction
            //
            this.dgvFunction.AllowUserToAddRows = false;
            this.dgvFunction.AllowUserToDeleteRows = false;
            this.dgvFunction.AllowUserToResizeRows = false;
            this.dgvFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFunction.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvFunction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFunction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FormId,
            this.checkboxHeader,
            this.STT,
            this.UserName,
            this.FullName,
            this.SDT,
            this.Email,
            this.DiaChi,
            this.formName});
            this.dgvFunction.Location = new System.Drawing.Point(6, 19);
            this.dgvFunction.MultiSelect = false;
            this.dgvFunction.Name = "dgvFunction";
            this.dgvFunction.RowHeadersVisible = false;
            this.dgvFunction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFunction.Size = new System.Drawing.Size(662, 503);
            this.dgvFunction.TabIndex = 15;
            this.dgvFunction.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFunction_CellDoubleClick);
            this.dgvFunction.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFunction_ColumnHeaderMouseClick);
            this.dgvFunction.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_RowEnter);
            //
            // FormId
            //
            this.FormId.HeaderText = "Id";
            this.FormId.Name = "FormId";
            this.FormId.Visible = false;
            //
            // checkboxHeader
            //
            this.checkboxHeader.HeaderText = "";
            this.checkboxHeader.Name = "checkboxHeader";
            this.checkboxHeader.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.checkboxHeader.Width = 30;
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
            this.UserName.HeaderText = "Tên chức năng";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 120;
            //
            // FullName
            //
            this.FullName.HeaderText = "Tên";
            this.FullName.Name = "FullName";
            this.FullName.ReadOnly = true;
            this.FullName.Width = 150;
            //
            // SDT
            //
            this.SDT.HeaderText = "Public";
            this.SDT.Name = "SDT";
            this.SDT.ReadOnly = true;
            //
            // Email
            //
            this.Email.HeaderText = "Ghi chú";
            this.Email.Name = "Email";
            this.Email.ReadOnly = true;
            //
            // DiaChi
            //
            this.DiaChi.HeaderText = "Trạng thái";
            this.DiaChi.Name = "DiaChi";
            this.DiaChi.ReadOnly = true;
            //
            // formName
            //
            this.formName.HeaderText = "Tên form";
            this.formName.Name = "formName";
            this.formName.Width = 250;
            //
            // btn_Admin_ChucNang_Thoat_UnCheckRole
            //
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Admin_ChucNang_Thoat_UnCheckRole.Image = Cylavik.DTS.UI.Properties.Resources.exit;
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
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(333, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 72;
            this.label5.Text = "Lọc theo form";
            //
            // cbbFormFilter
            //
            this.cbbFormFilter.DisplayMember = "Nam";
            this.cbbFormFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbFormFilter.FormattingEnabled = true;
            this.cbbFormFilter.Items.AddRange(new object[] {
            "Hoạt động",
            "Không hoạt động"});
            this.cbbFormFilter.Location = new System.Drawing.Point(411, 14);
            this.cbbFormFilter.Name = "cbbFormFilter";
            this.cbbFormFilter.Size = new System.Drawing.Size(193, 21);
            this.cbbFormFilter.Sorted = true;
            this.cbbFormFilter.TabIndex = 78;
            this.cbbFormFilter.SelectedIndexChanged += new System.EventHandler(this.cbbFormFilter_SelectedIndexChanged);
            //
            // frmFunction
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 616);
            this.ControlBox = false;
            this.Controls.Add(this.cbbFormFilter);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblTimKiem);
            this.Controls.Add(this.grbChucNang);
            this.Controls.Add(this.txtTimKiem);
            this.Controls.Add(this.lblFormName);
            this.Controls.Add(this.grbAllChucNang);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFunction";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quản trị chức năng";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmChucNang_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChucNang_KeyDown);
            this.grbChucNang.ResumeLayout(false);
            this.grbChucNang.PerformLayout();
            this.grbAllChucNang.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFunction)).EndInit();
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFormName;
        private System.Windows.Forms.Button btn_Admin_ChucNang_NhapLai_UnCheckRole;
        private System.Windows.Forms.Label lblMa;
        private System.Windows.Forms.Button btn_Admin_ChucNang_Luu;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblTenChucNang;
        private System.Windows.Forms.TextBox txtTimKiem;
        private System.Windows.Forms.SaveFileDialog dialogSaveReport;
        private System.Windows.Forms.Label lblFormName;
        private System.Windows.Forms.Button btn_Admin_ChucNang_Xoa;
        private System.Windows.Forms.GroupBox grbAllChucNang;
        private System.Windows.Forms.Button btn_Admin_ChucNang_Sua;
        private System.Windows.Forms.DataGridView dgvFunction;
        private string id = "";
        Cylavik.DTS.Data.BO.FunctionBO functionbo = new Cylavik.DTS.Data.BO.FunctionBO();
        Cylavik.DTS.Data.BO.FormBO formbo = new Cylavik.DTS.Data.BO.FormBO();
        Cylavik.DTS.Data.Model.DTS_FUNCTION function = new Cylavik.DTS.Data.Model.DTS_FUNCTION();
        System.Collections.Generic.List<Cylavik.DTS.Data.Model.DTS_FUNCTION> listFunction;
        int currentrow;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.CheckBox ckbPublic;
        private System.Windows.Forms.ComboBox cbbForm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbbFormFilter;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkboxHeader;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn Email;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiaChi;
        private System.Windows.Forms.DataGridViewTextBoxColumn formName;
    }
}
