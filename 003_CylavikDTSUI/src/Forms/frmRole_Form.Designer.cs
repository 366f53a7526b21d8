namespace Cylavik.DTS.UI.Forms
{
    partial class frmRole_Form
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
            this.lblChon = new System.Windows.Forms.Label();
            this.lblTen = new System.Windows.Forms.Label();
            this.grbNhomQuyen = new System.Windows.Forms.GroupBox();
            this.dgvRole = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CheckBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenQuyen = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GhiChu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Admin_RoleForm_Luu = new System.Windows.Forms.Button();
            this.btn_Admin_RoleForm_Thoat_UnCheckRole = new System.Windows.Forms.Button();
            this.grbNhomQuyen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRole)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChon
            // 
            this.lblChon.AutoSize = true;
            this.lblChon.Location = new System.Drawing.Point(13, 15);
            this.lblChon.Size = new System.Drawing.Size(30, 13);
            this.lblChon.TabIndex = 0;
            this.lblChon.Text = "Form:";
            this.lblChon.Name = "lblChon";
            // 
            // lblTen
            // 
            this.lblTen.AutoSize = true;
            this.lblTen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTen.Location = new System.Drawing.Point(80, 15);
            this.lblTen.Size = new System.Drawing.Size(10, 13);
            this.lblTen.TabIndex = 1;
            this.lblTen.Name = "lblTen";
            // 
            // grbNhomQuyen
            // 
            this.grbNhomQuyen.Controls.Add(this.dgvRole);
            this.grbNhomQuyen.Location = new System.Drawing.Point(13, 38);
            this.grbNhomQuyen.Size = new System.Drawing.Size(460, 280);
            this.grbNhomQuyen.TabIndex = 2;
            this.grbNhomQuyen.TabStop = false;
            this.grbNhomQuyen.Text = "Nhóm quyền được sử dụng";
            this.grbNhomQuyen.Name = "grbNhomQuyen";
            // 
            // dgvRole
            // 
            this.dgvRole.AllowUserToAddRows = false;
            this.dgvRole.AllowUserToDeleteRows = false;
            this.dgvRole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRole.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRole.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRole.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.CheckBox,
            this.STT,
            this.TenQuyen,
            this.GhiChu});
            this.dgvRole.Location = new System.Drawing.Point(6, 20);
            this.dgvRole.RowHeadersVisible = false;
            this.dgvRole.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRole.Size = new System.Drawing.Size(448, 254);
            this.dgvRole.TabIndex = 0;
            this.dgvRole.Name = "dgvRole";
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
            // TenQuyen
            // 
            this.TenQuyen.HeaderText = "Tên quyền";
            this.TenQuyen.ReadOnly = true;
            this.TenQuyen.Width = 180;
            this.TenQuyen.Name = "TenQuyen";
            // 
            // GhiChu
            // 
            this.GhiChu.HeaderText = "Ghi chú";
            this.GhiChu.ReadOnly = true;
            this.GhiChu.Width = 180;
            this.GhiChu.Name = "GhiChu";
            // 
            // btn_Admin_RoleForm_Luu
            // 
            this.btn_Admin_RoleForm_Luu.Image = global::Cylavik.DTS.UI.Properties.Resources.filesave;
            this.btn_Admin_RoleForm_Luu.Location = new System.Drawing.Point(143, 330);
            this.btn_Admin_RoleForm_Luu.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_RoleForm_Luu.TabIndex = 3;
            this.btn_Admin_RoleForm_Luu.Text = "Lưu";
            this.btn_Admin_RoleForm_Luu.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_RoleForm_Luu.UseVisualStyleBackColor = true;
            this.btn_Admin_RoleForm_Luu.Name = "btn_Admin_RoleForm_Luu";
            this.btn_Admin_RoleForm_Luu.Click += new System.EventHandler(this.btn_Admin_RoleForm_Luu_Click);
            // 
            // btn_Admin_RoleForm_Thoat_UnCheckRole
            // 
            this.btn_Admin_RoleForm_Thoat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.exit;
            this.btn_Admin_RoleForm_Thoat_UnCheckRole.Location = new System.Drawing.Point(242, 330);
            this.btn_Admin_RoleForm_Thoat_UnCheckRole.Size = new System.Drawing.Size(91, 30);
            this.btn_Admin_RoleForm_Thoat_UnCheckRole.TabIndex = 4;
            this.btn_Admin_RoleForm_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_RoleForm_Thoat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_Admin_RoleForm_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_RoleForm_Thoat_UnCheckRole.Name = "btn_Admin_RoleForm_Thoat_UnCheckRole";
            this.btn_Admin_RoleForm_Thoat_UnCheckRole.Click += new System.EventHandler(this.btn_Admin_RoleForm_Thoat_Click);
            // 
            // frmRole_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Admin_RoleForm_Thoat_UnCheckRole;
            this.ClientSize = new System.Drawing.Size(486, 374);
            this.Controls.Add(this.btn_Admin_RoleForm_Thoat_UnCheckRole);
            this.Controls.Add(this.btn_Admin_RoleForm_Luu);
            this.Controls.Add(this.grbNhomQuyen);
            this.Controls.Add(this.lblTen);
            this.Controls.Add(this.lblChon);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRole_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gán nhóm quyền cho form";
            this.Load += new System.EventHandler(this.frmRole_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRole)).EndInit();
            this.grbNhomQuyen.ResumeLayout(false);
            this.grbNhomQuyen.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblChon;
        private System.Windows.Forms.Label lblTen;
        private System.Windows.Forms.GroupBox grbNhomQuyen;
        private System.Windows.Forms.DataGridView dgvRole;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenQuyen;
        private System.Windows.Forms.DataGridViewTextBoxColumn GhiChu;
        private System.Windows.Forms.Button btn_Admin_RoleForm_Luu;
        private System.Windows.Forms.Button btn_Admin_RoleForm_Thoat_UnCheckRole;
    }
}

