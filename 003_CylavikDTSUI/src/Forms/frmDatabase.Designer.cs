namespace Cylavik.DTS.UI.Forms
{
    partial class frmDatabase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabase));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.picRestoreIcon = new System.Windows.Forms.PictureBox();
            this.btnRestore = new System.Windows.Forms.Button();
            this.dialogOpenReport = new System.Windows.Forms.OpenFileDialog();
            this.dialogSaveReport = new System.Windows.Forms.SaveFileDialog();
            this.tabDatabase = new System.Windows.Forms.TabControl();
            this.tabBackup = new System.Windows.Forms.TabPage();
            this.dgvNhatKyHeThong = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedBy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picConnect = new System.Windows.Forms.PictureBox();
            this.lblConnect = new System.Windows.Forms.Label();
            this.btnClosedBackup = new System.Windows.Forms.Button();
            this.btnActionBackup = new System.Windows.Forms.Button();
            this.tabRestore = new System.Windows.Forms.TabPage();
            this.picRestore = new System.Windows.Forms.PictureBox();
            this.lblRestore = new System.Windows.Forms.Label();
            this.btnClosedRestore = new System.Windows.Forms.Button();
            this.btnRestoreAction = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.richTextRestore = new System.Windows.Forms.RichTextBox();
            this.btnRestoreRemove = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picRestoreIcon)).BeginInit();
            this.tabDatabase.SuspendLayout();
            this.tabBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNhatKyHeThong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConnect)).BeginInit();
            this.tabRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).BeginInit();
            this.SuspendLayout();
            // 
            // picRestoreIcon
            // 
            this.picRestoreIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picRestoreIcon.Image = ((System.Drawing.Image)(resources.GetObject("picRestoreIcon.Image")));
            this.picRestoreIcon.InitialImage = null;
            this.picRestoreIcon.Location = new System.Drawing.Point(19, 46);
            this.picRestoreIcon.Name = "picRestoreIcon";
            this.picRestoreIcon.Size = new System.Drawing.Size(80, 80);
            this.picRestoreIcon.TabIndex = 48;
            this.picRestoreIcon.TabStop = false;
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(442, 46);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(94, 23);
            this.btnRestore.TabIndex = 1;
            this.btnRestore.Text = "Thêm";
            this.btnRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // dialogOpenReport
            // 
            this.dialogOpenReport.Filter = "Database(*.bak)|*.bak";
            // 
            // dialogSaveReport
            // 
            this.dialogSaveReport.Filter = "Database(*.bak)|*.bak";
            // 
            // tabDatabase
            // 
            this.tabDatabase.Controls.Add(this.tabBackup);
            this.tabDatabase.Controls.Add(this.tabRestore);
            this.tabDatabase.Location = new System.Drawing.Point(12, 12);
            this.tabDatabase.Name = "tabDatabase";
            this.tabDatabase.SelectedIndex = 0;
            this.tabDatabase.Size = new System.Drawing.Size(570, 311);
            this.tabDatabase.TabIndex = 40;
            // 
            // tabBackup
            // 
            this.tabBackup.Controls.Add(this.dgvNhatKyHeThong);
            this.tabBackup.Controls.Add(this.picConnect);
            this.tabBackup.Controls.Add(this.lblConnect);
            this.tabBackup.Controls.Add(this.btnClosedBackup);
            this.tabBackup.Controls.Add(this.btnActionBackup);
            this.tabBackup.Location = new System.Drawing.Point(4, 22);
            this.tabBackup.Name = "tabBackup";
            this.tabBackup.Padding = new System.Windows.Forms.Padding(3);
            this.tabBackup.Size = new System.Drawing.Size(562, 285);
            this.tabBackup.TabIndex = 0;
            this.tabBackup.Text = "Sao lưu";
            this.tabBackup.UseVisualStyleBackColor = true;
            this.tabBackup.Click += new System.EventHandler(this.tabBackup_Click);
            // 
            // dgvNhatKyHeThong
            // 
            this.dgvNhatKyHeThong.AllowUserToAddRows = false;
            this.dgvNhatKyHeThong.AllowUserToDeleteRows = false;
            this.dgvNhatKyHeThong.AllowUserToResizeRows = false;
            this.dgvNhatKyHeThong.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvNhatKyHeThong.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvNhatKyHeThong.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNhatKyHeThong.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.STT,
            this.CreatedDate,
            this.CreatedBy,
            this.EventCode});
            this.dgvNhatKyHeThong.Location = new System.Drawing.Point(6, 6);
            this.dgvNhatKyHeThong.MultiSelect = false;
            this.dgvNhatKyHeThong.Name = "dgvNhatKyHeThong";
            this.dgvNhatKyHeThong.RowHeadersVisible = false;
            this.dgvNhatKyHeThong.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNhatKyHeThong.Size = new System.Drawing.Size(550, 215);
            this.dgvNhatKyHeThong.TabIndex = 57;
            this.dgvNhatKyHeThong.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvNhatKyHeThong_ColumnHeaderMouseClick);
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // STT
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.STT.DefaultCellStyle = dataGridViewCellStyle2;
            this.STT.HeaderText = "Stt";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 50;
            // 
            // CreatedDate
            // 
            this.CreatedDate.HeaderText = "Ngày backup";
            this.CreatedDate.Name = "CreatedDate";
            this.CreatedDate.ReadOnly = true;
            this.CreatedDate.Width = 130;
            // 
            // CreatedBy
            // 
            this.CreatedBy.HeaderText = "File name";
            this.CreatedBy.Name = "CreatedBy";
            this.CreatedBy.ReadOnly = true;
            this.CreatedBy.Width = 230;
            // 
            // EventCode
            // 
            this.EventCode.HeaderText = "Trạng thái";
            this.EventCode.Name = "EventCode";
            this.EventCode.ReadOnly = true;
            this.EventCode.Width = 120;
            // 
            // picConnect
            // 
            this.picConnect.Image = ((System.Drawing.Image)(resources.GetObject("picConnect.Image")));
            this.picConnect.InitialImage = null;
            this.picConnect.Location = new System.Drawing.Point(6, 227);
            this.picConnect.Name = "picConnect";
            this.picConnect.Size = new System.Drawing.Size(53, 52);
            this.picConnect.TabIndex = 56;
            this.picConnect.TabStop = false;
            this.picConnect.Visible = false;
            // 
            // lblConnect
            // 
            this.lblConnect.AutoSize = true;
            this.lblConnect.ForeColor = System.Drawing.Color.Blue;
            this.lblConnect.Location = new System.Drawing.Point(65, 253);
            this.lblConnect.Name = "lblConnect";
            this.lblConnect.Size = new System.Drawing.Size(60, 13);
            this.lblConnect.TabIndex = 55;
            this.lblConnect.Text = "Đang xử lý";
            this.lblConnect.Visible = false;
            // 
            // btnClosedBackup
            // 
            this.btnClosedBackup.Location = new System.Drawing.Point(462, 243);
            this.btnClosedBackup.Name = "btnClosedBackup";
            this.btnClosedBackup.Size = new System.Drawing.Size(94, 23);
            this.btnClosedBackup.TabIndex = 54;
            this.btnClosedBackup.Text = "Thoát";
            this.btnClosedBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClosedBackup.UseVisualStyleBackColor = true;
            this.btnClosedBackup.Click += new System.EventHandler(this.btnClosedBackup_Click);
            // 
            // btnActionBackup
            // 
            this.btnActionBackup.Location = new System.Drawing.Point(353, 243);
            this.btnActionBackup.Name = "btnActionBackup";
            this.btnActionBackup.Size = new System.Drawing.Size(94, 23);
            this.btnActionBackup.TabIndex = 53;
            this.btnActionBackup.Text = "Sao lưu";
            this.btnActionBackup.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnActionBackup.UseVisualStyleBackColor = true;
            this.btnActionBackup.Click += new System.EventHandler(this.btnActionBackup_Click);
            // 
            // tabRestore
            // 
            this.tabRestore.Controls.Add(this.picRestore);
            this.tabRestore.Controls.Add(this.lblRestore);
            this.tabRestore.Controls.Add(this.btnClosedRestore);
            this.tabRestore.Controls.Add(this.btnRestoreAction);
            this.tabRestore.Controls.Add(this.label2);
            this.tabRestore.Controls.Add(this.richTextRestore);
            this.tabRestore.Controls.Add(this.btnRestoreRemove);
            this.tabRestore.Controls.Add(this.picRestoreIcon);
            this.tabRestore.Controls.Add(this.btnRestore);
            this.tabRestore.Location = new System.Drawing.Point(4, 22);
            this.tabRestore.Name = "tabRestore";
            this.tabRestore.Padding = new System.Windows.Forms.Padding(3);
            this.tabRestore.Size = new System.Drawing.Size(562, 285);
            this.tabRestore.TabIndex = 1;
            this.tabRestore.Text = "Phục hồi";
            this.tabRestore.UseVisualStyleBackColor = true;
            // 
            // picRestore
            // 
            this.picRestore.Image = ((System.Drawing.Image)(resources.GetObject("picRestore.Image")));
            this.picRestore.InitialImage = null;
            this.picRestore.Location = new System.Drawing.Point(32, 142);
            this.picRestore.Name = "picRestore";
            this.picRestore.Size = new System.Drawing.Size(53, 52);
            this.picRestore.TabIndex = 58;
            this.picRestore.TabStop = false;
            this.picRestore.Visible = false;
            // 
            // lblRestore
            // 
            this.lblRestore.AutoSize = true;
            this.lblRestore.ForeColor = System.Drawing.Color.Blue;
            this.lblRestore.Location = new System.Drawing.Point(29, 197);
            this.lblRestore.Name = "lblRestore";
            this.lblRestore.Size = new System.Drawing.Size(60, 13);
            this.lblRestore.TabIndex = 57;
            this.lblRestore.Text = "Đang xử lý";
            this.lblRestore.Visible = false;
            // 
            // btnClosedRestore
            // 
            this.btnClosedRestore.Location = new System.Drawing.Point(442, 187);
            this.btnClosedRestore.Name = "btnClosedRestore";
            this.btnClosedRestore.Size = new System.Drawing.Size(94, 23);
            this.btnClosedRestore.TabIndex = 56;
            this.btnClosedRestore.Text = "Thoát";
            this.btnClosedRestore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClosedRestore.UseVisualStyleBackColor = true;
            this.btnClosedRestore.Click += new System.EventHandler(this.btnClosedRestore_Click);
            // 
            // btnRestoreAction
            // 
            this.btnRestoreAction.Enabled = false;
            this.btnRestoreAction.Location = new System.Drawing.Point(321, 187);
            this.btnRestoreAction.Name = "btnRestoreAction";
            this.btnRestoreAction.Size = new System.Drawing.Size(94, 23);
            this.btnRestoreAction.TabIndex = 55;
            this.btnRestoreAction.Text = "Phục hồi";
            this.btnRestoreAction.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRestoreAction.UseVisualStyleBackColor = true;
            this.btnRestoreAction.Click += new System.EventHandler(this.btnRestoreAction_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(117, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 54;
            this.label2.Text = "Phục hồi từ :";
            // 
            // richTextRestore
            // 
            this.richTextRestore.Location = new System.Drawing.Point(208, 46);
            this.richTextRestore.Name = "richTextRestore";
            this.richTextRestore.Size = new System.Drawing.Size(207, 116);
            this.richTextRestore.TabIndex = 53;
            this.richTextRestore.Text = "";
            // 
            // btnRestoreRemove
            // 
            this.btnRestoreRemove.Enabled = false;
            this.btnRestoreRemove.Location = new System.Drawing.Point(442, 84);
            this.btnRestoreRemove.Name = "btnRestoreRemove";
            this.btnRestoreRemove.Size = new System.Drawing.Size(94, 23);
            this.btnRestoreRemove.TabIndex = 52;
            this.btnRestoreRemove.Text = "Gỡ bỏ";
            this.btnRestoreRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRestoreRemove.UseVisualStyleBackColor = true;
            this.btnRestoreRemove.Click += new System.EventHandler(this.btnRestoreRemove_Click);
            // 
            // frmDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 335);
            this.Controls.Add(this.tabDatabase);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quản trị cơ sở dữ liệu";
            this.Load += new System.EventHandler(this.frmDatabase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picRestoreIcon)).EndInit();
            this.tabDatabase.ResumeLayout(false);
            this.tabBackup.ResumeLayout(false);
            this.tabBackup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNhatKyHeThong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConnect)).EndInit();
            this.tabRestore.ResumeLayout(false);
            this.tabRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.OpenFileDialog dialogOpenReport;
        private System.Windows.Forms.SaveFileDialog dialogSaveReport;
        private System.Windows.Forms.PictureBox picRestoreIcon;
        private System.Windows.Forms.TabControl tabDatabase;
        private System.Windows.Forms.TabPage tabBackup;
        private System.Windows.Forms.TabPage tabRestore;
        private System.Windows.Forms.Button btnActionBackup;
        private System.Windows.Forms.Button btnClosedBackup;
        private System.Windows.Forms.Button btnRestoreRemove;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RichTextBox richTextRestore;
        private System.Windows.Forms.Button btnClosedRestore;
        private System.Windows.Forms.Button btnRestoreAction;
        private System.Windows.Forms.PictureBox picConnect;
        private System.Windows.Forms.Label lblConnect;
        private System.Windows.Forms.PictureBox picRestore;
        private System.Windows.Forms.Label lblRestore;
        private System.Windows.Forms.DataGridView dgvNhatKyHeThong;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatedBy;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventCode;
        private System.ComponentModel.BackgroundWorker workerBackup;
        private System.ComponentModel.BackgroundWorker workerRestore;
    }
}
