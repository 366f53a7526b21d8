/*
 * A fixed-size about dialog that shows static text, a logo image and a hidden registration label
 * pair, and closes when its single button is clicked. InitializeComponent builds every control,
 * places them on the form or group box and wires the form's event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cylavik.DTS.UI.Forms
{
    public class frmThongTin : Form
    {
        private IContainer components = null;
        private Label label1;
        private Label lblWebsite;
        private Label lblCopyright;
        private Label lblLicensed;
        private Label lblWarning;
        private GroupBox grbLicensed;
        private PictureBox picAbout;
        private Label label3;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label8;
        private Label label7;
        private Label label10;
        private Label lblPhienBan;
        private Label label11;
        private Label lblThongTinDangKy;
        /// <summary>
        /// The only button on the form; its Click handler closes the dialog.
        /// </summary>
        private Button btn_Admin_DoiMatKhau_Thoat_UnCheckRole;

        public frmThongTin()
        {
            // Every control field stays null until InitializeComponent runs.
            this.InitializeComponent();
        }

        private void btn_Admin_DoiMatKhau_Thoat_UnCheckRole_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmThongTin_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }

        private void frmThongTin_Load(object sender, EventArgs e)
        {
        }

        private void frmThongTin_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Controls in the Controls collections are released by base.Dispose; the null check covers
        /// components, which stays null unless something assigns it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on the form and group box during setup and resumed at the end, so
        /// positions are computed once; the logo image and icon load from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmThongTin));
            this.label1 = new Label();
            this.lblWebsite = new Label();
            this.lblCopyright = new Label();
            this.lblLicensed = new Label();
            this.lblWarning = new Label();
            this.grbLicensed = new GroupBox();
            this.label10 = new Label();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.lblPhienBan = new Label();
            this.label11 = new Label();
            this.lblThongTinDangKy = new Label();
            this.picAbout = new PictureBox();
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole = new Button();
            this.grbLicensed.SuspendLayout();
            ((ISupportInitialize)this.picAbout).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = SystemColors.ControlText;
            this.label1.Location = new Point(14, 333);
            this.label1.Name = "label1";
            this.label1.Size = new Size(335, 13);
            this.label1.TabIndex = 31;
            this.label1.Text = " sử dụng, sửa đổi hay phân phối sản phẩm này là vi phạm pháp luật.";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.ForeColor = Color.Green;
            this.lblWebsite.Location = new Point(12, 113);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new Size(58, 13);
            this.lblWebsite.TabIndex = 27;
            this.lblWebsite.Text = "Phiên bản:";
            this.lblWebsite.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblCopyright.ForeColor = Color.Green;
            this.lblCopyright.Location = new Point(10, 77);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new Size(398, 24);
            this.lblCopyright.TabIndex = 26;
            this.lblCopyright.Text = "Phần mềm truyền nhận và quản lý dữ liệu";
            this.lblCopyright.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblLicensed
            // 
            this.lblLicensed.AutoSize = true;
            this.lblLicensed.Location = new Point(23, 65);
            this.lblLicensed.Name = "lblLicensed";
            this.lblLicensed.Size = new Size(43, 13);
            this.lblLicensed.TabIndex = 11;
            this.lblLicensed.Text = "Địa chỉ:";
            this.lblLicensed.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.ForeColor = SystemColors.ControlText;
            this.lblWarning.Location = new Point(12, 311);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new Size(391, 13);
            this.lblWarning.TabIndex = 30;
            this.lblWarning.Text = "Chú ý: Chương trình được bảo vệ bởi Luật bản quyền và sở hữu trí tuệ, mọi việc";
            this.lblWarning.TextAlign = ContentAlignment.TopRight;
            // 
            // grbLicensed
            // 
            this.grbLicensed.Controls.Add(this.label10);
            this.grbLicensed.Controls.Add(this.label8);
            this.grbLicensed.Controls.Add(this.label7);
            this.grbLicensed.Controls.Add(this.label6);
            this.grbLicensed.Controls.Add(this.label5);
            this.grbLicensed.Controls.Add(this.label4);
            this.grbLicensed.Controls.Add(this.label3);
            this.grbLicensed.Controls.Add(this.label2);
            this.grbLicensed.Controls.Add(this.lblLicensed);
            this.grbLicensed.Location = new Point(13, 139);
            this.grbLicensed.Name = "grbLicensed";
            this.grbLicensed.Size = new Size(407, 154);
            this.grbLicensed.TabIndex = 28;
            this.grbLicensed.TabStop = false;
            this.grbLicensed.Text = "Thông tin nhà phát triển";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label10.ForeColor = SystemColors.HotTrack;
            this.label10.Location = new Point(21, 29);
            this.label10.Name = "label10";
            this.label10.Size = new Size(346, 17);
            this.label10.TabIndex = 20;
            this.label10.Text = "Example Software JSC";
            this.label10.TextAlign = ContentAlignment.TopCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label8.ForeColor = SystemColors.HotTrack;
            this.label8.Location = new Point(107, 117);
            this.label8.Name = "label8";
            this.label8.Size = new Size(94, 13);
            this.label8.TabIndex = 18;
            this.label8.Text = "+(00-0) 0000 0001";
            this.label8.TextAlign = ContentAlignment.TopCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label7.ForeColor = SystemColors.HotTrack;
            this.label7.Location = new Point(261, 117);
            this.label7.Name = "label7";
            this.label7.Size = new Size(94, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "+(00-0) 0000 0002";
            this.label7.TextAlign = ContentAlignment.TopCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label6.ForeColor = SystemColors.HotTrack;
            this.label6.Location = new Point(84, 91);
            this.label6.Name = "label6";
            this.label6.Size = new Size(116, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "contact@company.example";
            this.label6.TextAlign = ContentAlignment.TopCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.label5.ForeColor = SystemColors.HotTrack;
            this.label5.Location = new Point(62, 66);
            this.label5.Name = "label5";
            this.label5.Size = new Size(245, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "1 Example Street, Example District, Example City";
            this.label5.TextAlign = ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(237, 117);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Fax:";
            this.label4.TextAlign = ContentAlignment.TopCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(22, 91);
            this.label3.Name = "label3";
            this.label3.Size = new Size(67, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Thư điện tử:";
            this.label3.TextAlign = ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(22, 117);
            this.label2.Name = "label2";
            this.label2.Size = new Size(92, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Điện thoại hỗ trợ:";
            this.label2.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblPhienBan
            // 
            this.lblPhienBan.AutoSize = true;
            this.lblPhienBan.ForeColor = Color.Green;
            this.lblPhienBan.Location = new Point(76, 113);
            this.lblPhienBan.Name = "lblPhienBan";
            this.lblPhienBan.Size = new Size(23, 13);
            this.lblPhienBan.TabIndex = 32;
            this.lblPhienBan.Text = "2.0";
            this.lblPhienBan.TextAlign = ContentAlignment.TopCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = SystemColors.ControlDarkDark;
            this.label11.Location = new Point(12, 67);
            this.label11.Name = "label11";
            this.label11.Size = new Size(51, 13);
            this.label11.TabIndex = 33;
            this.label11.Text = "Đăng ký:";
            this.label11.TextAlign = ContentAlignment.TopCenter;
            this.label11.Visible = false;
            // 
            // lblThongTinDangKy
            // 
            this.lblThongTinDangKy.AutoSize = true;
            this.lblThongTinDangKy.ForeColor = SystemColors.ControlDarkDark;
            this.lblThongTinDangKy.Location = new Point(59, 67);
            this.lblThongTinDangKy.Name = "lblThongTinDangKy";
            this.lblThongTinDangKy.Size = new Size(98, 13);
            this.lblThongTinDangKy.TabIndex = 34;
            this.lblThongTinDangKy.Text = "Example Hospital";
            this.lblThongTinDangKy.TextAlign = ContentAlignment.TopCenter;
            this.lblThongTinDangKy.Visible = false;
            // 
            // picAbout
            // 
            this.picAbout.BackgroundImageLayout = ImageLayout.Zoom;
            this.picAbout.Image = (Image)resources.GetObject("picAbout.Image");
            this.picAbout.Location = new Point(14, 12);
            this.picAbout.Name = "picAbout";
            this.picAbout.Size = new Size(279, 52);
            this.picAbout.TabIndex = 24;
            this.picAbout.TabStop = false;
            // 
            // btn_Admin_DoiMatKhau_Thoat_UnCheckRole
            // 
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Location = new Point(365, 342);
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Name = "btn_Admin_DoiMatKhau_Thoat_UnCheckRole";
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Size = new Size(55, 29);
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.TabIndex = 35;
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Text = "Thoát";
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.UseVisualStyleBackColor = true;
            this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole.Click += new EventHandler(this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole_Click);
            // 
            // frmThongTin
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(436, 383);
            this.Controls.Add(this.btn_Admin_DoiMatKhau_Thoat_UnCheckRole);
            this.Controls.Add(this.lblThongTinDangKy);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.lblPhienBan);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblWebsite);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblWarning);
            this.Controls.Add(this.grbLicensed);
            this.Controls.Add(this.picAbout);
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmThongTin";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DTS thông tin";
            this.FormClosed += new FormClosedEventHandler(this.frmThongTin_FormClosed);
            this.Load += new EventHandler(this.frmThongTin_Load);
            this.KeyDown += new KeyEventHandler(this.frmThongTin_KeyDown);
            this.grbLicensed.ResumeLayout(false);
            this.grbLicensed.PerformLayout();
            ((ISupportInitialize)this.picAbout).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
