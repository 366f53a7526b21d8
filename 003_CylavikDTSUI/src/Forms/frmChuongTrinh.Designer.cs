namespace Cylavik.DTS.UI.Forms
{
    partial class frmChuongTrinh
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChuongTrinh));
            this.menuButton = new System.Windows.Forms.ToolStrip();
            this.menubtn_Admin_CauHinhHeThong = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menubtn_Admin_TruyenFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menubtn_Admin_DangXuat_UnCheckRole = new System.Windows.Forms.ToolStripButton();
            this.menu_Admin_UserLogin_UnCheckRole = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDropdown = new System.Windows.Forms.MenuStrip();
            this.menu_Admin_HeThong = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_CauHinhProxy = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_CauHinhChung = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_LienKetCSDL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.backupCơSởDữLiệuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_GenHost = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Admin_NhomQuyen = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_Form = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_ChucNang = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_TuDongTruyenNhan = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Admin_Thoat_UnCheckRole = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_QuanTriQuyen = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_ThongTinCaNhan = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_DoiMatKhau = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_Admin_TruyenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.lịchSửSửDụngHệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Admin_GiupDo = new System.Windows.Forms.ToolStripMenuItem();
            this.hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hướngDẫnSửDụngPhânHệClientToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mởThưMụcCàiĐặtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.savislogo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslabel_ChuongTrinh = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblConnect = new System.Windows.Forms.ToolStripStatusLabel();
            this.prThongTin = new System.Windows.Forms.ToolStripProgressBar();
            this.timerAutomation = new System.Windows.Forms.Timer(this.components);
            this.timerClosed = new System.Windows.Forms.Timer(this.components);
            this.menuButton.SuspendLayout();
            this.menuDropdown.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuButton
            // 
            this.menuButton.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.menuButton.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menubtn_Admin_CauHinhHeThong,
            this.toolStripSeparator3,
            this.menubtn_Admin_TruyenFile,
            this.toolStripButton1,
            this.toolStripSeparator6,
            this.menubtn_Admin_DangXuat_UnCheckRole});
            this.menuButton.Location = new System.Drawing.Point(0, 24);
            this.menuButton.Name = "menuButton";
            this.menuButton.Size = new System.Drawing.Size(1016, 50);
            this.menuButton.Stretch = true;
            this.menuButton.TabIndex = 5;
            // 
            // menubtn_Admin_CauHinhHeThong
            // 
            this.menubtn_Admin_CauHinhHeThong.Image = global::Cylavik.DTS.UI.Properties.Resources.img_preferences;
            this.menubtn_Admin_CauHinhHeThong.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubtn_Admin_CauHinhHeThong.Name = "menubtn_Admin_CauHinhHeThong";
            this.menubtn_Admin_CauHinhHeThong.Size = new System.Drawing.Size(68, 47);
            this.menubtn_Admin_CauHinhHeThong.Text = " Cấu hình  ";
            this.menubtn_Admin_CauHinhHeThong.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menubtn_Admin_CauHinhHeThong.ToolTipText = "Cấu hình hệ thống";
            this.menubtn_Admin_CauHinhHeThong.Click += new System.EventHandler(this.menubtn_Admin_CauHinhHeThong_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // menubtn_Admin_TruyenFile
            // 
            this.menubtn_Admin_TruyenFile.Image = ((System.Drawing.Image)(resources.GetObject("menubtn_Admin_TruyenFile.Image")));
            this.menubtn_Admin_TruyenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubtn_Admin_TruyenFile.Name = "menubtn_Admin_TruyenFile";
            this.menubtn_Admin_TruyenFile.Size = new System.Drawing.Size(69, 47);
            this.menubtn_Admin_TruyenFile.Text = "Truyền File";
            this.menubtn_Admin_TruyenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menubtn_Admin_TruyenFile.ToolTipText = "Truyền file";
            this.menubtn_Admin_TruyenFile.Click += new System.EventHandler(this.menubtn_Admin_TruyenFile_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(61, 47);
            this.toolStripButton1.Text = "Nhận File";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Người sử dụng hệ thống";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            // 
            // menubtn_Admin_DangXuat_UnCheckRole
            // 
            this.menubtn_Admin_DangXuat_UnCheckRole.Image = global::Cylavik.DTS.UI.Properties.Resources.img_logout;
            this.menubtn_Admin_DangXuat_UnCheckRole.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.menubtn_Admin_DangXuat_UnCheckRole.Name = "menubtn_Admin_DangXuat_UnCheckRole";
            this.menubtn_Admin_DangXuat_UnCheckRole.Size = new System.Drawing.Size(67, 47);
            this.menubtn_Admin_DangXuat_UnCheckRole.Text = "Đăng xuất ";
            this.menubtn_Admin_DangXuat_UnCheckRole.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.menubtn_Admin_DangXuat_UnCheckRole.ToolTipText = "Đăng xuất hệ thống";
            this.menubtn_Admin_DangXuat_UnCheckRole.Click += new System.EventHandler(this.menubtn_Admin_DangXuat_Click);
            // 
            // menu_Admin_UserLogin_UnCheckRole
            // 
            this.menu_Admin_UserLogin_UnCheckRole.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menu_Admin_UserLogin_UnCheckRole.Name = "menu_Admin_UserLogin_UnCheckRole";
            this.menu_Admin_UserLogin_UnCheckRole.Size = new System.Drawing.Size(152, 20);
            this.menu_Admin_UserLogin_UnCheckRole.Text = "Chào bạn : Administrator";
            this.menu_Admin_UserLogin_UnCheckRole.Click += new System.EventHandler(this.menu_Admin_UserLogin_Click);
            // 
            // menuDropdown
            // 
            this.menuDropdown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Admin_HeThong,
            this.menu_Admin_QuanTriQuyen,
            this.menu_Admin_GiupDo,
            this.menu_Admin_UserLogin_UnCheckRole});
            this.menuDropdown.Location = new System.Drawing.Point(0, 0);
            this.menuDropdown.Name = "menuDropdown";
            this.menuDropdown.Size = new System.Drawing.Size(1016, 24);
            this.menuDropdown.TabIndex = 4;
            // 
            // menu_Admin_HeThong
            // 
            this.menu_Admin_HeThong.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Admin_CauHinhProxy,
            this.menu_Admin_CauHinhChung,
            this.menu_Admin_LienKetCSDL,
            this.toolStripSeparator1,
            this.backupCơSởDữLiệuToolStripMenuItem,
            this.menu_Admin_GenHost,
            this.toolStripSeparator4,
            this.menu_Admin_NhomQuyen,
            this.menu_Admin_Form,
            this.menu_Admin_ChucNang,
            this.menu_Admin_TuDongTruyenNhan,
            this.toolStripSeparator5,
            this.menu_Admin_Thoat_UnCheckRole});
            this.menu_Admin_HeThong.Name = "menu_Admin_HeThong";
            this.menu_Admin_HeThong.Size = new System.Drawing.Size(69, 20);
            this.menu_Admin_HeThong.Text = "&Hệ thống";
            this.menu_Admin_HeThong.ToolTipText = "Hệ thống";
            // 
            // menu_Admin_CauHinhProxy
            // 
            this.menu_Admin_CauHinhProxy.Name = "menu_Admin_CauHinhProxy";
            this.menu_Admin_CauHinhProxy.Size = new System.Drawing.Size(252, 22);
            this.menu_Admin_CauHinhProxy.Text = "&Cấu hình Proxy";
            this.menu_Admin_CauHinhProxy.ToolTipText = "Cấu hình thông số kết nối proxy";
            this.menu_Admin_CauHinhProxy.Click += new System.EventHandler(this.menu_Admin_CauHinhProxy_Click);
            // 
            // menu_Admin_CauHinhChung
            // 
            this.menu_Admin_CauHinhChung.Name = "menu_Admin_CauHinhChung";
            this.menu_Admin_CauHinhChung.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.menu_Admin_CauHinhChung.Size = new System.Drawing.Size(252, 22);
            this.menu_Admin_CauHinhChung.Text = "&Cấu hình hệ thống";
            this.menu_Admin_CauHinhChung.ToolTipText = "Cấu hình thông số trên phân hệ ứng dụng";
            this.menu_Admin_CauHinhChung.Click += new System.EventHandler(this.menu_Admin_CauHinhPhanHe_Click);
            // 
            // menu_Admin_LienKetCSDL
            // 
            this.menu_Admin_LienKetCSDL.Name = "menu_Admin_LienKetCSDL";
            this.menu_Admin_LienKetCSDL.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.menu_Admin_LienKetCSDL.Size = new System.Drawing.Size(252, 22);
            this.menu_Admin_LienKetCSDL.Text = "Cấu hình liên kết cơ sở dữ liệu";
            this.menu_Admin_LienKetCSDL.ToolTipText = "Cấu hình liên kết cơ sở dữ lịêu";
            this.menu_Admin_LienKetCSDL.Click += new System.EventHandler(this.menu_Admin_LienKetCSDL_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(249, 6);
            // 
            // backupCơSởDữLiệuToolStripMenuItem
            // 
            this.backupCơSởDữLiệuToolStripMenuItem.Name = "backupCơSởDữLiệuToolStripMenuItem";
            this.backupCơSởDữLiệuToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.backupCơSởDữLiệuToolStripMenuItem.Text = "Sao lưu và phục hồi cơ sở dữ liệu";
            this.backupCơSởDữLiệuToolStripMenuItem.Click += new System.EventHandler(this.backupCơSởDữLiệuToolStripMenuItem_Click);
            // 
            // menu_Admin_GenHost
            // 
            this.menu_Admin_GenHost.Name = "menu_Admin_GenHost";
            this.menu_Admin_GenHost.Size = new System.Drawing.Size(252, 22);
            this.menu_Admin_GenHost.Text = "Cấu hình hostname";
            this.menu_Admin_GenHost.Click += new System.EventHandler(this.menu_Admin_GenHost_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(249, 6);
            // 
            // menu_Admin_NhomQuyen
            // 
            this.menu_Admin_NhomQuyen.Name = "menu_Admin_NhomQuyen";
            this.menu_Admin_NhomQuyen.Size = new System.Drawing.Size(252, 22);
            this.menu_Admin_NhomQuyen.Text = "Nhóm quyền";
            this.menu_Admin_NhomQuyen.Click += new System.EventHandler(this.menu_Admin_NhomQuyen_Click);
            // 
            // menu_Admin_Form
            // 
            this.menu_Admin_Form.Name = "menu_Admin_Form";
            this.menu_Admin_Form.Size = new System.Drawing.Size(252, 22);
            this.menu_Admin_Form.Text = "Form";
            this.menu_Admin_Form.Click += new System.EventHandler(this.menu_Admin_Form_Click);
            // 
            // menu_Admin_ChucNang
            // 
            this.menu_Admin_ChucNang.Name = "menu_Admin_ChucNang";
            this.menu_Admin_ChucNang.Size = new System.Drawing.Size(252, 22);
            this.menu_Admin_ChucNang.Text = "Chức năng";
            this.menu_Admin_ChucNang.Click += new System.EventHandler(this.menu_Admin_ChucNang_Click);
            // 
            // menu_Admin_TuDongTruyenNhan
            // 
            this.menu_Admin_TuDongTruyenNhan.Name = "menu_Admin_TuDongTruyenNhan";
            this.menu_Admin_TuDongTruyenNhan.Size = new System.Drawing.Size(252, 22);
            this.menu_Admin_TuDongTruyenNhan.Text = "Chế độ truyền nhận tự động";
            this.menu_Admin_TuDongTruyenNhan.Click += new System.EventHandler(this.menu_Admin_TuDongTruyenNhan_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(249, 6);
            // 
            // menu_Admin_Thoat_UnCheckRole
            // 
            this.menu_Admin_Thoat_UnCheckRole.Name = "menu_Admin_Thoat_UnCheckRole";
            this.menu_Admin_Thoat_UnCheckRole.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Alt)));
            this.menu_Admin_Thoat_UnCheckRole.Size = new System.Drawing.Size(252, 22);
            this.menu_Admin_Thoat_UnCheckRole.Text = "&Thoát";
            this.menu_Admin_Thoat_UnCheckRole.ToolTipText = "Thoát khỏi hệ thống";
            this.menu_Admin_Thoat_UnCheckRole.Click += new System.EventHandler(this.menu_Admin_Thoat_Click);
            // 
            // menu_Admin_QuanTriQuyen
            // 
            this.menu_Admin_QuanTriQuyen.AccessibleDescription = "";
            this.menu_Admin_QuanTriQuyen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_Admin_ThongTinCaNhan,
            this.menu_Admin_DoiMatKhau,
            this.toolStripSeparator2,
            this.menu_Admin_TruyenFile,
            this.lịchSửSửDụngHệThốngToolStripMenuItem});
            this.menu_Admin_QuanTriQuyen.Name = "menu_Admin_QuanTriQuyen";
            this.menu_Admin_QuanTriQuyen.Size = new System.Drawing.Size(111, 20);
            this.menu_Admin_QuanTriQuyen.Text = "&Tra cứu thông tin";
            this.menu_Admin_QuanTriQuyen.ToolTipText = "Quản trị và phân quyền hệ thống người dùng";
            // 
            // menu_Admin_ThongTinCaNhan
            // 
            this.menu_Admin_ThongTinCaNhan.Name = "menu_Admin_ThongTinCaNhan";
            this.menu_Admin_ThongTinCaNhan.Size = new System.Drawing.Size(208, 22);
            this.menu_Admin_ThongTinCaNhan.Text = "Thông tin tài khoản";
            this.menu_Admin_ThongTinCaNhan.Click += new System.EventHandler(this.menu_Admin_ThongTinCaNhan_Click_1);
            // 
            // menu_Admin_DoiMatKhau
            // 
            this.menu_Admin_DoiMatKhau.Name = "menu_Admin_DoiMatKhau";
            this.menu_Admin_DoiMatKhau.Size = new System.Drawing.Size(208, 22);
            this.menu_Admin_DoiMatKhau.Text = "Đổi mật khẩu";
            this.menu_Admin_DoiMatKhau.Click += new System.EventHandler(this.menu_Admin_DoiMatKhau_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // menu_Admin_TruyenFile
            // 
            this.menu_Admin_TruyenFile.Name = "menu_Admin_TruyenFile";
            this.menu_Admin_TruyenFile.Size = new System.Drawing.Size(208, 22);
            this.menu_Admin_TruyenFile.Text = "Lịch sử truyền nhận File";
            this.menu_Admin_TruyenFile.Click += new System.EventHandler(this.menu_Admin_TruyenFile_Click_1);
            // 
            // lịchSửSửDụngHệThốngToolStripMenuItem
            // 
            this.lịchSửSửDụngHệThốngToolStripMenuItem.Name = "lịchSửSửDụngHệThốngToolStripMenuItem";
            this.lịchSửSửDụngHệThốngToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.lịchSửSửDụngHệThốngToolStripMenuItem.Text = "Lịch sử sử dụng hệ thống";
            this.lịchSửSửDụngHệThốngToolStripMenuItem.Click += new System.EventHandler(this.lịchSửSửDụngHệThốngToolStripMenuItem_Click);
            // 
            // menu_Admin_GiupDo
            // 
            this.menu_Admin_GiupDo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem,
            this.hướngDẫnSửDụngPhânHệClientToolStripMenuItem,
            this.hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem,
            this.mởThưMụcCàiĐặtToolStripMenuItem});
            this.menu_Admin_GiupDo.Name = "menu_Admin_GiupDo";
            this.menu_Admin_GiupDo.Size = new System.Drawing.Size(79, 20);
            this.menu_Admin_GiupDo.Text = "Hướng dẫn";
            this.menu_Admin_GiupDo.ToolTipText = "Hướng dẫn";
            // 
            // hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem
            // 
            this.hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem.Name = "hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem";
            this.hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem.Text = "Hướng dẫn cài đặt phân hệ Client";
            this.hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem.Click += new System.EventHandler(this.hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem_Click);
            // 
            // hướngDẫnSửDụngPhânHệClientToolStripMenuItem
            // 
            this.hướngDẫnSửDụngPhânHệClientToolStripMenuItem.Name = "hướngDẫnSửDụngPhânHệClientToolStripMenuItem";
            this.hướngDẫnSửDụngPhânHệClientToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.hướngDẫnSửDụngPhânHệClientToolStripMenuItem.Text = "Hướng dẫn sử dụng phân hệ Client";
            this.hướngDẫnSửDụngPhânHệClientToolStripMenuItem.Click += new System.EventHandler(this.hướngDẫnSửDụngPhânHệClientToolStripMenuItem_Click);
            // 
            // hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem
            // 
            this.hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem.Name = "hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem";
            this.hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem.Text = "Hướng dẫn sử dụng phân hệ Web";
            this.hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem.Click += new System.EventHandler(this.hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem_Click);
            // 
            // mởThưMụcCàiĐặtToolStripMenuItem
            // 
            this.mởThưMụcCàiĐặtToolStripMenuItem.Name = "mởThưMụcCàiĐặtToolStripMenuItem";
            this.mởThưMụcCàiĐặtToolStripMenuItem.Size = new System.Drawing.Size(260, 22);
            this.mởThưMụcCàiĐặtToolStripMenuItem.Text = "Mở thư mục cài đặt";
            this.mởThưMụcCàiĐặtToolStripMenuItem.Click += new System.EventHandler(this.mởThưMụcCàiĐặtToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.savislogo,
            this.tsslabel_ChuongTrinh,
            this.lblConnect,
            this.prThongTin});
            this.statusStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip.Location = new System.Drawing.Point(0, 652);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1016, 28);
            this.statusStrip.TabIndex = 7;
            this.statusStrip.Text = "Thông báo";
            // 
            // savislogo
            // 
            this.savislogo.AutoSize = false;
            this.savislogo.Image = global::Cylavik.DTS.UI.Properties.Resources.savislogo;
            this.savislogo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.savislogo.Name = "savislogo";
            this.savislogo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.savislogo.Size = new System.Drawing.Size(88, 23);
            this.savislogo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.savislogo.Click += new System.EventHandler(this.savislogo_Click);
            // 
            // tsslabel_ChuongTrinh
            // 
            this.tsslabel_ChuongTrinh.Name = "tsslabel_ChuongTrinh";
            this.tsslabel_ChuongTrinh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsslabel_ChuongTrinh.Size = new System.Drawing.Size(61, 23);
            this.tsslabel_ChuongTrinh.Text = "Trạng thái";
            // 
            // lblConnect
            // 
            this.lblConnect.Margin = new System.Windows.Forms.Padding(20, 3, 0, 2);
            this.lblConnect.Name = "lblConnect";
            this.lblConnect.Size = new System.Drawing.Size(165, 23);
            this.lblConnect.Text = "Đang tính toán truyền nhận ...";
            this.lblConnect.Visible = false;
            // 
            // prThongTin
            // 
            this.prThongTin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.prThongTin.Name = "prThongTin";
            this.prThongTin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.prThongTin.Size = new System.Drawing.Size(100, 22);
            this.prThongTin.Visible = false;
            // 
            // timerAutomation
            // 
            this.timerAutomation.Interval = 300000;
            this.timerAutomation.Tick += new System.EventHandler(this.timerAutomation_Tick);
            // 
            // timerClosed
            // 
            this.timerClosed.Interval = 10000;
            this.timerClosed.Tick += new System.EventHandler(this.timerClosed_Tick);
            // 
            // frmChuongTrinh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::Cylavik.DTS.UI.Properties.Resources.logoDTS_quantrihethong;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1016, 680);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuButton);
            this.Controls.Add(this.menuDropdown);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuDropdown;
            this.Name = "frmChuongTrinh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DTS - Data Transfer Software 2.0.2 (Phiên bản cho Ngân hàng thương mại)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChuongTrinh_FormClosing);
            this.Load += new System.EventHandler(this.frmChuongTrinh_Load);
            this.Resize += new System.EventHandler(this.frmChuongTrinh_Resize);
            this.menuButton.ResumeLayout(false);
            this.menuButton.PerformLayout();
            this.menuDropdown.ResumeLayout(false);
            this.menuDropdown.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton menubtn_Admin_CauHinhHeThong;
        private System.Windows.Forms.ToolStrip menuButton;
        private System.Windows.Forms.ToolStripButton menubtn_Admin_DangXuat_UnCheckRole;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_UserLogin_UnCheckRole;
        private System.Windows.Forms.MenuStrip menuDropdown;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_HeThong;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_CauHinhChung;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_Thoat_UnCheckRole;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_QuanTriQuyen;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_GiupDo;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsslabel_ChuongTrinh;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_LienKetCSDL;
        private System.Windows.Forms.Timer timerAutomation;
        private System.Windows.Forms.Timer timerClosed;
        private System.Windows.Forms.ToolStripProgressBar prThongTin;
        private System.Windows.Forms.ToolStripButton menubtn_Admin_TruyenFile;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_ThongTinCaNhan;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_DoiMatKhau;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_TruyenFile;
        private System.Windows.Forms.ToolStripMenuItem hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hướngDẫnSửDụngPhânHệClientToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem backupCơSởDữLiệuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lịchSửSửDụngHệThốngToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripStatusLabel lblConnect;
        private System.Windows.Forms.ToolStripMenuItem mởThưMụcCàiĐặtToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel savislogo;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_CauHinhProxy;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_GenHost;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_NhomQuyen;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_Form;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_ChucNang;
        private System.Windows.Forms.ToolStripMenuItem menu_Admin_TuDongTruyenNhan;
    }
}
