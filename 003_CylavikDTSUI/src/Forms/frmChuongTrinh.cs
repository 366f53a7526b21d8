/*
 * Main MDI window of the client. It hosts the menus and toolbar that open modal dialogs and child
 * screens, and it runs the automatic transfer cycle. On each timerAutomation tick it checks the
 * service connection and the registration, gathers local files under Files_TruyenLen that pass
 * validateFileUpload and the server's list of files waiting to be fetched, then starts one
 * BackgroundWorker per file. Upload workers send a file in chunks through the dtsServices web
 * service, compare SHA-1 hashes and move a matching file to Files_DaTruyenLen; download workers
 * write chunks into Files_TaiXuong and check the hash the same way. Each transfer gets a local log
 * row and a server log entry, and the completion handlers advance the shared numbered counter on
 * the UI thread, which keeps the next tick from starting a new batch too early.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.UI.DTSservices;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.UI.Class;
using System.IO;
using Ionic.Zip;
using System.Security.Cryptography;
using System.Net;
using System.ComponentModel;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmChuongTrinh : Form
    {
        /// <summary>
        /// One web-service client shared by the timer checks and by every upload and download
        /// worker, which call it from thread-pool threads at the same time. Its Url is copied from
        /// UserLoginClass.DiaChiWebService before the connection and registration checks, and the
        /// constructor may give it a proxy.
        /// </summary>
        services dtsServices = new services();
        LogTransferBO _logtransferbo = new LogTransferBO();
        /// <summary>
        /// Source of the process list the timer walks; each process has its own upload subfolder
        /// named by its Ma.
        /// </summary>
        ProcessBO _processBo = new ProcessBO();
        /// <summary>
        /// GetDtsBranch(2, 1) on this object supplies the receiving branch both for the timer and
        /// for ClosedAllMDIFormActive.
        /// </summary>
        BranchBO _branchBo = new BranchBO();
        /// <summary>
        /// Read for the FileTypes parameter at every tick.
        /// </summary>
        ParameterBO _parameterBo = new ParameterBO();
        /// <summary>
        /// When true, frmChuongTrinh_FormClosing lets the close go ahead without asking. Every path
        /// that calls Application.Exit or hides the window for a new login sets it first.
        /// </summary>
        private bool CheckExit;
        /// <summary>
        /// Rebuilt from scratch by each tick that gets past its checks; holds one entry per local
        /// file that passed validation.
        /// </summary>
        List<Upload> lstUpload = new List<Upload>();
        /// <summary>
        /// Uses the same Upload type for the files the server lists; these entries carry a FileName
        /// but no FilePath.
        /// </summary>
        List<Upload> lstDownload = new List<Upload>();
        /// <summary>
        /// Processes read at the last tick.
        /// </summary>
        List<DTS_PROCESS> lstProcess = new List<DTS_PROCESS>();
        /// <summary>
        /// Each tick assigns a fresh worker here for every upload file, so after the loop it refers
        /// to the one created last; StopUpload reads it.
        /// </summary>
        BackgroundWorker workerUpload;
        /// <summary>
        /// Same as workerUpload, for the download workers of the latest tick.
        /// </summary>
        BackgroundWorker workerDownload;
        /// <summary>
        /// Semicolon-separated extension list from the FileTypes parameter, refreshed each tick and
        /// passed to validateFileUpload.
        /// </summary>
        string FileTypes;
        /// <summary>
        /// Workers of the current batch that have completed, uploads and downloads together. Only
        /// the two RunWorkerCompleted handlers advance it, on the UI thread.
        /// </summary>
        int numbered = 0;
        /// <summary>
        /// Number of workers the last tick started. While numbered is below it the tick returns at
        /// once; both start at 0, so the first tick runs.
        /// </summary>
        int numbertotal;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmChuongTrinh()
        {
            // Errors during setup are logged and not rethrown, so the constructor never throws to
            // its caller.
            try
            {
                InitializeComponent();

                // The callback is static on ServicePointManager, so it applies to every HTTPS
                // request the process makes, not only to this service.
                ServicePointManager.ServerCertificateValidationCallback += new RemoteCertificateValidationCallback(customCertificateValidation);

                // The proxy is applied only when the settings ask for it; otherwise the service
                // keeps its default connection settings.
                if (dtsServices != null && UserLoginClass.Proxy_Use)
                {
                    // The proxy URL is always built with the http scheme from host and port. The
                    // second WebProxy argument turns on bypass for local addresses, and BypassList
                    // names further hosts that skip the proxy.
                    string proxyURL = "http://" + UserLoginClass.Proxy_Address + ":" + UserLoginClass.Proxy_Port;
                    WebProxy myProxy = new WebProxy(proxyURL, UserLoginClass.Proxy_Bypass, UserLoginClass.BypassList);

                    // With an account configured, the proxy gets an explicit user name and
                    // password; without one, the service client is set to send the default Windows
                    // credentials instead.
                    if (UserLoginClass.Proxy_Account)
                    {
                        myProxy.Credentials = new NetworkCredential(UserLoginClass.Proxy_Username, UserLoginClass.Proxy_Password);
                    }
                    else
                    {
                        dtsServices.UseDefaultCredentials = true;
                    }

                    dtsServices.Proxy = myProxy;
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message);
            }
        }

        /// <summary>
        /// Sự kiện cấu hình hệ thống
        /// </summary>
        private void menu_Admin_CauHinhPhanHe_Click(object sender, EventArgs e)
        {
            // ShowDialog does not dispose a form when it closes, so each modal dialog in this
            // class is disposed explicitly once ShowDialog returns. frmConfig is given this window
            // as an argument.
            frmConfig frm = new frmConfig(this);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Liên kết cơ sở dữ liệu
        /// </summary>
        private void menu_Admin_LienKetCSDL_Click(object sender, EventArgs e)
        {
            // Shown modal with this window as owner, so it stays above the main window until
            // closed.
            frmLienKetCSDL lienketcsdlForm = new frmLienKetCSDL(this);
            lienketcsdlForm.ShowDialog(this);
            lienketcsdlForm.Dispose();
        }

        /// <summary>
        /// Logout ứng dụng
        /// </summary>
        private void menu_Admin_UserLogin_Click(object sender, EventArgs e)
        {
            // The greeting item in the menu bar runs the same confirm-then-logout path as the
            // toolbar button.
            LogouttApplication();
        }

        /// <summary>
        /// Logout ứng dụng
        /// </summary>
        private void menubtn_Admin_DangXuat_Click(object sender, EventArgs e)
        {
            LogouttApplication();
        }

        /// <summary>
        /// Sự kiện load ứng dụng
        /// </summary>
        private void frmChuongTrinh_Load(object sender, EventArgs e)
        {
            // Load label thông tin
            LoadThongTinCoBan();

            // Tu dong chay timer
            if (UserLoginClass.TuDongTruyenNhan)
            {
                // Time is in minutes: 5 gives 300000 ms, the same as the designer default.
                // Timer.Interval rejects values below 1, so Time must be at least 1, and any value
                // above 35791 overflows the int product into a negative number.
                timerAutomation.Interval = UserLoginClass.Time * 60000;
                // The first batch runs one full interval after the window loads, not at once.
                timerAutomation.Start();
            }
        }

        /// <summary>
        /// Đổi mật khẩu
        /// </summary>
        private void menu_Admin_DoiMatKhau_Click_1(object sender, EventArgs e)
        {
            // Both account dialogs are modal with this window as owner and get no reference to it.
            frmDoiMatKhau frm = new frmDoiMatKhau();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// Cấu hình tháng tin cá nhân
        /// </summary>
        private void menu_Admin_ThongTinCaNhan_Click_1(object sender, EventArgs e)
        {
            frmThongTinCaNhan frm = new frmThongTinCaNhan();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// Thoat ứng dụng
        /// </summary>
        private void timerClosed_Tick(object sender, EventArgs e)
        {
            // CheckExit is set first so FormClosing skips its question, and this path exits with
            // no prompt at all.
            CheckExit = true;
            Application.Exit();
        }

        /// <summary>
        /// Show cấu hình hệ thống
        /// </summary>
        private void menubtn_Admin_CauHinhHeThong_Click(object sender, EventArgs e)
        {
            // Opens the same dialog as the configuration menu item that has the F3 shortcut.
            frmConfig frm = new frmConfig(this);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Thực hiện thoát chương trình
        /// </summary>
        private void menu_Admin_Thoat_Click(object sender, EventArgs e)
        {
            ExitApplication();
        }

        /// <summary>
        /// Sự kiện đóng form từ dấu X
        /// </summary>
        private void frmChuongTrinh_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Logout, the exit menu item, timerClosed and a confirmed close all set CheckExit
                // before the window closes, so the question appears only for a close started
                // elsewhere, such as the title-bar close button.
                if (!CheckExit)
                {
                    DialogResult result = MessageBox.Show("Bạn có chắc chắn muốn đóng ứng dụng ?", "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    // With YesNo buttons the answer is Yes or No. On Yes the flag is set before
                    // Application.Exit, because Application.Exit raises FormClosing on this form
                    // again and the flag lets that second call through without asking.
                    if (result == DialogResult.OK || result == DialogResult.Yes)
                    {
                        CheckExit = true;
                        Application.Exit();
                    }
                    else
                    {
                        // Cancelling keeps the window open and leaves CheckExit false, so the next
                        // attempt asks again.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message);
            }
        }

        /// <summary>
        /// Sự kiện resize ứng dụng
        /// </summary>
        private void frmChuongTrinh_Resize(object sender, EventArgs e)
        {
            // Re-applies the centred background image after every resize; nothing changes when the
            // resource is null.
            if (Properties.Resources.logoDTS_quantrihethong != null)
            {
                this.BackgroundImage = Properties.Resources.logoDTS_quantrihethong;
                this.BackgroundImageLayout = ImageLayout.Center;
            }
        }

        /// <summary>
        /// Menu Lịch sử truyền nhận File
        /// </summary>
        private void menu_Admin_TruyenFile_Click_1(object sender, EventArgs e)
        {

            // Closes any open child so only one child screen shows at a time, and refreshes the
            // receiving branch values kept in UserLoginClass.
            ClosedAllMDIFormActive();

            var frm = new frmLichSuSent();
            frm.MdiParent = this;
            // The child takes the main window's full width and 100 pixels less height, close to
            // the combined height of the menu bar, toolbar and status strip (24, 50 and 28 pixels
            // in the designer).
            frm.Width = this.Width;
            frm.Height = this.Height - 100;
            frm.Show();
        }

        /// <summary>
        /// Nút menu Truyền file
        /// </summary>
        private void menubtn_Admin_TruyenFile_Click(object sender, EventArgs e)
        {

            // The toolbar's send button opens frmSentFile as the only MDI child, sized like the
            // other child screens.
            ClosedAllMDIFormActive();

            var frm = new frmSentFile();
            frm.MdiParent = this;
            frm.Width = this.Width;
            frm.Height = this.Height - 100;
            frm.Show();
        }

        private void hướngDẫnCàiĐặtPhânHệClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The guide is looked for first under the tailieu folder of UserLoginClass.folder;
                // Process.Start opens it with the program associated with PDF files.
                Process.Start(UserLoginClass.folder + "\\tailieu\\HDCD_Client_DataTransferSoftware_2.0_TCTD.pdf");
            }
            catch (Exception ex)
            {
                // If that fails, for example because the file is missing, the Documents folder
                // under the current working directory is tried. Both failures are logged, the
                // second one first.
                try
                {
                    Process.Start(Environment.CurrentDirectory + "\\Documents\\HDCD_Client_DataTransferSoftware_2.0_TCTD.pdf");
                }
                catch (Exception ex2)
                {
                    LogService.Service.Error(ex2.Message);
                }
                LogService.Service.Error(ex.Message);
            }
        }

        /// <summary>
        /// Same two-location lookup as the installation guide handler, for the client user guide.
        /// </summary>
        private void hướngDẫnSửDụngPhânHệClientToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(UserLoginClass.folder + "\\tailieu\\HDSD_Client_DataTransferSoftware_2.0_TCTD.pdf");
            }
            catch (Exception ex)
            {
                try
                {
                    Process.Start(Environment.CurrentDirectory + "\\Documents\\HDSD_Client_DataTransferSoftware_2.0_TCTD.pdf");
                }
                catch (Exception ex2)
                {
                    LogService.Service.Error(ex2.Message);
                }
                LogService.Service.Error(ex.Message);
            }
        }

        /// <summary>
        /// Same two-location lookup, for the server-side user guide.
        /// </summary>
        private void hướngDẫnSửDụngPhânHệWebserverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(UserLoginClass.folder + "\\tailieu\\HDSD_Server_DataTransferSoftware_2.0_TCTD.pdf");
            }
            catch (Exception ex)
            {
                try
                {
                    Process.Start(Environment.CurrentDirectory + "\\Documents\\HDSD_Server_DataTransferSoftware_2.0_TCTD.pdf");
                }
                catch (Exception ex2)
                {
                    LogService.Service.Error(ex2.Message);
                }
                LogService.Service.Error(ex.Message);
            }
        }

        private void backupCơSởDữLiệuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Modal, owned by this window, and disposed after it closes.
            frmDatabase backupCsdlForm = new frmDatabase();
            backupCsdlForm.ShowDialog(this);
            backupCsdlForm.Dispose();
        }

        private void lịchSửSửDụngHệThốngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the system usage history as the only MDI child, sized like the other child
            // screens.
            ClosedAllMDIFormActive();

            var frm = new frmLichSuHeThong();
            frm.MdiParent = this;
            frm.Width = this.Width;
            frm.Height = this.Height - 100;
            frm.Show();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            // The receive button opens frmReceive as the only MDI child, with the same sizing as
            // the other child screens.
            ClosedAllMDIFormActive();

            var frm = new frmReceive();
            frm.MdiParent = this;
            frm.Width = this.Width;
            frm.Height = this.Height - 100;
            frm.Show();
        }

        /// <summary>
        /// Each tick first checks that the service is reachable and that this machine's licence is
        /// valid, and skips the tick if either fails. It then rebuilds both work lists from every
        /// process, counts them to set up the progress bar, and starts one BackgroundWorker per
        /// file. A tick that comes while the last batch is still running does nothing, so no file
        /// is queued twice.
        /// </summary>
        private void timerAutomation_Tick(object sender, EventArgs e)
        {
            try
            {
                // A batch is still running while fewer workers have completed than were started;
                // returning here keeps a slow batch from overlapping the next one. A batch that
                // started no workers leaves numbertotal at 0, and the check passes.
                if (numbered < numbertotal)
                {
                    return;
                }

                // CheckConnection and CheckDangKySuDung both return false on any error, so a
                // server outage only skips this tick and the timer tries again at the next
                // interval.
                if (!CheckConnection())
                {
                    return;
                }

                if (!CheckDangKySuDung())
                {
                    return;
                }

                // Fresh lists every time, so no entry of the previous batch is reused; files still
                // in the upload folder are simply found again.
                lstUpload = new List<Upload>();
                lstDownload = new List<Upload>();

                lstProcess = _processBo.GetAll();
                // The FileTypes parameter must exist: a null result throws on the next lines, and
                // the final catch logs it, leaving the tick without any worker started.
                DTS_PARAMETTER parameterobj = _parameterBo.GetByName("FileTypes");
                // The receiving branch used for every item of this tick. When none is found, no
                // work is collected and numbertotal ends up 0.
                DTS_BRANCH dtsbranch = _branchBo.GetDtsBranch(2, 1);
                FileTypes = parameterobj.Value;

                if (lstProcess != null && lstProcess.Count > 0 && dtsbranch != null)
                {
                    foreach (DTS_PROCESS item in lstProcess)
                    {
                        // upload
                        string rootPath = UserLoginClass.folder + "\\Files_TruyenLen\\" + item.Ma + "\\";
                        // Each process's upload folder must exist: Directory.GetFiles throws on a
                        // missing folder, and the outer catch then ends the whole tick before any
                        // worker starts. Files in subfolders are included.
                        string[] allDirectories = Directory.GetFiles(rootPath, "*.*", SearchOption.AllDirectories);
                        if (allDirectories != null && allDirectories.Length > 0)
                        {
                            foreach (string path in allDirectories)
                            {
                                List<string> resultValidate;
                                // Only the last path segment is kept, splitting on either slash:
                                // ...\P01\sub\a.txt gives a.txt. The subfolder is dropped, which
                                // matters later when the file is moved into Files_DaTruyenLen.
                                string fileName = path.Split('\\', '/')[path.Split('\\', '/').Length - 1];
                                // validateFileUpload returns error messages, and only a file with
                                // none is queued. Rejected files stay in place and are checked
                                // again at every tick.
                                resultValidate = validateFileUpload(fileName, FileTypes, item.Formula_Name, item.Formula_Type);
                                if (resultValidate.Count == 0)
                                {
                                    Upload objUpload = new Upload();
                                    objUpload.FileName = fileName;
                                    objUpload.FilePath = path;
                                    // ServerId must have a value: for a process without one,
                                    // .Value throws and the tick ends in the outer catch.
                                    objUpload.ProcessId = item.ServerId.Value;
                                    objUpload.ProcessIdClient = item.Id;
                                    objUpload.ProcessMa = item.Ma;
                                    objUpload.ProcessName = item.Ten;
                                    // The branch's IdServer goes through its string form into
                                    // int.Parse, so it must read as a whole number.
                                    objUpload.IdServerReceive = int.Parse(dtsbranch.IdServer.ToString());
                                    objUpload.BranchIdReceive = dtsbranch.Id;
                                    lstUpload.Add(objUpload);
                                }
                            }
                        }

                        // download
                        string[] files = dtsServices.getFilesList(item.ServerId.Value, int.Parse(UserLoginClass.IdServerSent), int.Parse(dtsbranch.IdServer.ToString()));
                        // The server is asked, per process, for the names of files waiting for
                        // this sender and receiving branch; each name becomes one download item
                        // with no local path.
                        if (files != null && files.Length > 0)
                        {

                            foreach (string file in files)
                            {
                                Upload objUpload = new Upload();
                                objUpload.FileName = file;
                                objUpload.ProcessId = item.ServerId.Value;
                                objUpload.ProcessIdClient = item.Id;
                                objUpload.ProcessMa = item.Ma;
                                objUpload.ProcessName = item.Ten;
                                objUpload.IdServerReceive = int.Parse(dtsbranch.IdServer.ToString());
                                objUpload.BranchIdReceive = dtsbranch.Id;
                                lstDownload.Add(objUpload);
                            }
                        }
                    }
                }

                // Counting restarts for the new batch. numbertotal is set before any worker
                // starts, so the completion handlers compare against the total of this batch.
                numbered = 0;
                numbertotal = (lstUpload != null ? lstUpload.Count : 0) + (lstDownload != null ? lstDownload.Count : 0);
                // With nothing to do, the bar is set full, but neither it nor lblConnect is made
                // visible, so an idle tick changes nothing on screen.
                if (numbertotal == 0)
                {
                    prThongTin.Minimum = 0;
                    prThongTin.Maximum = 1;
                    prThongTin.Style = ProgressBarStyle.Blocks;
                    prThongTin.Step = 1;
                    prThongTin.Value = 1;
                }
                else
                {
                    // The bar runs from 0 to the file count, and each completion handler calls
                    // PerformStep once: 3 uploads and 2 downloads give Maximum 5 and five steps.
                    lblConnect.Visible = true;
                    prThongTin.Visible = true;
                    prThongTin.Minimum = numbered;
                    prThongTin.Maximum = numbertotal;
                    prThongTin.Style = ProgressBarStyle.Blocks;
                    prThongTin.Step = 1;
                }
                if (lstUpload != null && lstUpload.Count > 0)
                {
                    // Every file gets its own BackgroundWorker, and all of them start at once, so
                    // the uploads and downloads of a batch run side by side on thread-pool threads
                    // and share dtsServices.
                    foreach (Upload item in lstUpload)
                    {
                        Upload obj = item;
                        // Handlers are attached before RunWorkerAsync. Since the worker is started
                        // from the UI thread, RunWorkerCompleted is raised back on that thread,
                        // which lets it touch the status strip.
                        workerUpload = new BackgroundWorker();
                        workerUpload.ProgressChanged += new ProgressChangedEventHandler(workerUpload_ProgressChanged);
                        workerUpload.DoWork += new DoWorkEventHandler(workerUpload_DoWorkUpload);
                        workerUpload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerUpload_RunWorkerCompleted);
                        workerUpload.WorkerReportsProgress = true;
                        workerUpload.WorkerSupportsCancellation = true;
                        // The item goes in as the argument and comes back as e.Argument in DoWork.
                        workerUpload.RunWorkerAsync(obj);
                    }
                }

                if (lstDownload != null && lstDownload.Count > 0)
                {
                    foreach (Upload item in lstDownload)
                    {
                        workerDownload = new BackgroundWorker();
                        workerDownload.ProgressChanged += new ProgressChangedEventHandler(workerDownload_ProgressChanged);
                        workerDownload.DoWork += new DoWorkEventHandler(workerDownload_DoWorkDownload);
                        workerDownload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerDownload_RunWorkerCompleted);
                        workerDownload.WorkerReportsProgress = true;
                        workerDownload.WorkerSupportsCancellation = true;
                        // Download workers follow the same pattern, each receiving its own Upload
                        // item.
                        workerDownload.RunWorkerAsync(item);
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure before the counters are reset leaves numbered and numbertotal equal
                // from the previous batch, so the next tick is not blocked.
                LogService.Service.Error(ex);
            }
        }

        /// <summary>
        /// Mở thư mục cài đặt
        /// </summary>
        private void mởThưMụcCàiĐặtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {

                // Explorer opens the process's current working directory, which need not be the
                // folder the executable was started from.
                Process.Start("explorer.exe", Environment.CurrentDirectory);
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message);
            }
        }

        /// <summary>
        /// Show thông tin ứng dụng
        /// </summary>
        private void savislogo_Click(object sender, EventArgs e)
        {
            // The logo in the status strip opens the information dialog modally.
            frmThongTin frm = new frmThongTin();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Cấu hình proxy
        /// </summary>
        private void menu_Admin_CauHinhProxy_Click(object sender, EventArgs e)
        {
            // Modal dialog, disposed after it closes.
            frmConfigProxy frm = new frmConfigProxy();
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Đóng tất cả MDIChild tránh lỗi phần mềm
        /// </summary>
        public void ClosedAllMDIFormActive()
        {
            // MdiChildren is read once into an array, and the children are closed from that array.
            Form[] formCollection = MdiChildren;
            foreach (Form form in formCollection)
                form?.Close();
            // After the children close, the branch from GetDtsBranch(2, 1) is written into
            // UserLoginClass; if none is found, the previous values stay. CreateTransferLog reads
            // BranchIdReceive from there, so transfer logs carry the value set by the last call
            // here.
            DTS_BRANCH dtsbranch = _branchBo.GetDtsBranch(2, 1);
            if (dtsbranch != null)
            {
                UserLoginClass.BranchIdReceive = dtsbranch.Id;
                UserLoginClass.IdServerReceive = dtsbranch.IdServer.ToString();
                UserLoginClass.IdServerIsNHNN = true;
            }
        }

        /// <summary>
        /// Load thông tin label trạng thái của phần mềm
        /// </summary>
        private void LoadThongTinCoBan()
        {
            // Replaces the title set in the designer with the text below.
            this.Text = "";
            this.Text += "DTS - Data Transfer Software v2.0.2 (Phiên bản cho Ngân hàng thương mại)";

            // The greeting and the status text both use the logged-in user name. The date is taken
            // once at load and is not refreshed while the window stays open.
            menu_Admin_UserLogin_UnCheckRole.Text = "Chào bạn: " + UserLoginClass.Username;
            string DisplayLabel = "Ngày làm việc: " + Utility.ConvertDateTimeToDD_MM_YYYY(DateTime.Now);
            DisplayLabel += "  -  Nhân viên: " + UserLoginClass.Username;
            DisplayLabel += " - Tên máy: " + UserLoginClass.pcname;
            tsslabel_ChuongTrinh.Text = DisplayLabel;
        }

        /// <summary>
        /// Asks before logging out; answering No returns with nothing changed.
        /// </summary>
        private void LogouttApplication()
        {
            try
            {
                DialogResult result = MessageBox.Show("Bạn có chắc chắn đăng xuất hệ thống ?", "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    // CheckExit is set so that closing this hidden window later, for example when
                    // the application exits, does not ask for confirmation again.
                    CheckExit = true;
                    // This window stays hidden for good (a new login opens a new one), so its
                    // automatic transfer stops.
                    timerAutomation.Stop();
                    // The window is hidden, not closed, and stays in memory behind the new login
                    // form.
                    this.Visible = false;
                    frmDangNhap frm = new frmDangNhap();
                    frm.Show();

                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Variant for child forms to call. It takes the same logout steps but asks nothing, so the
        /// caller must already have confirmed.
        /// </summary>
        public void LogouttApplicationInChild()
        {
            try
            {
                CheckExit = true;
                timerAutomation.Stop();
                this.Visible = false;
                frmDangNhap frm = new frmDangNhap();
                frm.Show();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void ExitApplication()
        {
            try
            {
                // Same question as the window's close button. On Yes the flag is set before
                // Application.Exit, so FormClosing lets the close through without asking twice.
                DialogResult result = MessageBox.Show("Bạn có chắc chắn muốn đóng ứng dụng ?", "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    CheckExit = true;
                    Application.Exit();
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message);
            }
        }

        /// <summary>
        /// Registered in the constructor for the whole process. It returns true only when
        /// SslPolicyErrors is None, so a name mismatch, an unavailable certificate or a chain error
        /// makes the connection fail.
        /// </summary>
        private static bool customCertificateValidation(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            return error == SslPolicyErrors.None;
        }

        /// <summary>
        /// Check kết nối đến server
        /// </summary>
        private bool CheckConnection()
        {
            // The service address is copied from the settings before each check, so a changed
            // DiaChiWebService takes effect at the next tick without a new client.
            if (dtsServices != null && dtsServices.Url != UserLoginClass.DiaChiWebService)
            {
                dtsServices.Url = UserLoginClass.DiaChiWebService;
            }
            // Any exception, such as a timeout or an unreachable host, counts as no connection.
            try
            {
                if (dtsServices.checkConnection())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }


        }

        /// <summary>
        /// Lấy serial ổ cứng
        /// </summary>
        public string GetSerialHDD()
        {
            // Delegates to Utility.GetDTSKey; CheckDangKySuDung sends the result to the server.
            return Utility.GetDTSKey();
        }

        /// <summary>
        /// Check số lần đăng ký sử dụng trên server
        /// </summary>
        private bool CheckDangKySuDung()
        {
            // Same address sync as CheckConnection.
            if (dtsServices != null && dtsServices.Url != UserLoginClass.DiaChiWebService)
            {
                dtsServices.Url = UserLoginClass.DiaChiWebService;
            }
            LicenseBO licenseBo = new LicenseBO();
            // The local licence table is read first. Only a null result stops here, so an empty
            // list still goes on to the server check.
            List<DTS_LICENSE> list = licenseBo.GetAll();
            if (list == null)
            {
                return false;
            }

            try
            {
                // The server decides, given this machine's sender id, the key from GetSerialHDD
                // and the registration code from the settings. int.Parse runs inside the try, so a
                // malformed IdServerSent is logged and counts as not registered.
                if (!dtsServices.checkSerialNumber(int.Parse(UserLoginClass.IdServerSent), GetSerialHDD(), UserLoginClass.MaDangKy))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                LogService.Service.Error(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns a list of error messages, and an empty list means the file is accepted. An empty
        /// or null name returns an empty list at once. At most two messages come back: one from the
        /// extension check and one from the name check, which runs whenever FormulaName is set.
        /// </summary>
        private List<string> validateFileUpload(string fileNameUpload, string dsFileType, string FormulaName, string formulaType)
        {
            List<string> result = new List<string>();
            // check ext in dsFileType
            if (!string.IsNullOrEmpty(fileNameUpload))
            {
                string ext = Utility.getExtOfFile(fileNameUpload);
                // The list and the extension searched for are both wrapped in semicolons, so only
                // a whole entry matches: with the list txt;xlsx, the extension xls is not found
                // inside xlsx. Case is ignored, and a null list never matches.
                string FileTypes = dsFileType == null ? "" : ";" + dsFileType.Trim() + ";";
                bool checkExt = false;
                if (ext != "" && FileTypes != "" && FileTypes.ToLower().IndexOf(";" + ext.ToLower() + ";") >= 0)
                {
                    checkExt = true;
                }
                //ktra kiểu file truyền lên
                if (string.IsNullOrEmpty(formulaType))
                {
                    // A process with no type accepts a file only when its extension is not in
                    // FileTypes; a file with a listed extension gets an error.
                    if (checkExt)
                    {
                        result.Add("Nghiệp vụ yêu cầu File truyền lên ko có Kiểu, File hiện tại có Kiểu, vui lòng kiểm tra lại.");
                    }
                }
                else
                {
                    // An asterisk accepts any extension. Otherwise the extension must be a whole
                    // entry of the semicolon list in formulaType, ignoring case; this is checked
                    // even when the extension is not in FileTypes.
                    if (!formulaType.Trim().Equals("*"))
                    {
                        string typeFile = ";" + formulaType.Trim() + ";";
                        if (typeFile.ToLower().IndexOf(";" + ext.ToLower() + ";") < 0)
                        {
                            result.Add("File truyền lên sai Kiểu của nghiệp vụ, vui lòng kiểm tra lại.");
                        }
                    }
                }


                // check fileNameId
                try
                {
                    // The extension is stripped only when it is a listed type; otherwise the whole
                    // name, dot and extension included, must be consumed by a pattern.
                    string fileName = checkExt ? Utility.getNameOfFile(fileNameUpload) : fileNameUpload;
                    string fileNameResult = fileName;
                    bool isMatch = false;
                    // A null FormulaName skips the name check entirely.
                    if (FormulaName != null)
                    {
                        // Patterns are separated by semicolons and tried in order until one
                        // matches. Inside a pattern, text in braces is a field code, and every
                        // other character must equal the next character of the name exactly, case
                        // included.
                        string[] arrFileName = FormulaName.Split(';');
                        for (int k = 0; k < arrFileName.Length; k++)
                        {
                            // Each pattern starts over from the full name.
                            fileName = fileNameResult;
                            // Once a pattern has matched, the else branch leaves the loop.
                            if (!isMatch)
                            {
                                //gan lai voi moi mau file name.
                                string tempName = "";
                                // openMark is true between an opening and a closing brace, while
                                // the code is being collected in tempName.
                                bool openMark = false;
                                int i;
                                for (i = 0; i < arrFileName[k].Length; i++)
                                {
                                    string val = arrFileName[k].Substring(i, 1);
                                    if (val.Equals("{"))
                                    {
                                        openMark = true;
                                        continue;
                                    }
                                    else if (val.Equals("}"))
                                    {
                                        // DD, MM, YY and AN each take two characters from the
                                        // front of the name. The part is cut to at most the name's
                                        // length, so a name that has run short yields a shorter
                                        // part, which the length check in validateCode rejects.
                                        if (tempName.Equals("DD") || tempName.Equals("MM") || tempName.Equals("YY") || tempName.Equals("AN"))
                                        {
                                            string part = fileName.Substring(0, Math.Min(2, fileName.Length));
                                            if (!validateCode(tempName, part))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            else
                                            {
                                                // Only a valid field is removed from the front, so
                                                // the next field or literal starts right after it.
                                                fileName = fileName.Substring(2, fileName.Length - 2);
                                            }
                                        }
                                        // YY4 and AN4 take four characters, MDV eight, AN3 three
                                        // and N one, in the same way.
                                        if (tempName.Equals("YY4") || tempName.Equals("AN4"))
                                        {
                                            string part = fileName.Substring(0, Math.Min(4, fileName.Length));
                                            if (!validateCode(tempName, part))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            else
                                            {
                                                fileName = fileName.Substring(4, fileName.Length - 4);
                                            }
                                        }
                                        if (tempName.Equals("MDV"))
                                        {
                                            // MDV compares its eight characters with the branch
                                            // code held in UserLoginClass.MaBranch.
                                            string part = fileName.Substring(0, Math.Min(8, fileName.Length));
                                            if (!validateCode(tempName, part))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            else
                                            {
                                                fileName = fileName.Substring(8, fileName.Length - 8);
                                            }
                                        }
                                        if (tempName.Equals("AN3"))
                                        {
                                            string part = fileName.Substring(0, Math.Min(3, fileName.Length));
                                            if (!validateCode(tempName, part))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            else
                                            {
                                                fileName = fileName.Substring(3, fileName.Length - 3);
                                            }
                                        }
                                        if (tempName.Equals("N"))
                                        {
                                            string part = fileName.Substring(0, Math.Min(1, fileName.Length));
                                            if (!validateCode(tempName, part))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            else
                                            {
                                                fileName = fileName.Substring(1, fileName.Length - 1);
                                            }
                                        }
                                        // A brace pair holding any other code consumes nothing and
                                        // is ignored. The code buffer and the open flag are then
                                        // reset for the next part of the pattern.
                                        tempName = "";
                                        openMark = false;
                                        continue;
                                    }
                                    if (openMark)
                                    {
                                        tempName += val;
                                        continue;
                                    }
                                    else
                                    {
                                        // Outside braces tempName is always empty here, since each
                                        // closing brace clears it, so each literal is compared
                                        // with the first remaining character of the name.
                                        if (tempName.Equals(""))
                                        {
                                            // At the end of the name the part taken is empty and
                                            // cannot equal the pattern character, so the pattern
                                            // fails.
                                            string valFileName = fileName.Substring(0, Math.Min(1, fileName.Length));
                                            if (val.Equals(valFileName))
                                            {
                                                fileName = fileName.Substring(1, fileName.Length - 1);
                                                continue;
                                            }
                                            else
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // A pattern counts as a match only when it was read to its end and
                                // consumed the whole name. A name too short for it, or trailing
                                // characters left over, mean this pattern fails and the next one is
                                // tried.
                                if (fileName.Equals("") && i == arrFileName[k].Length)
                                {
                                    // Worked example: the pattern BC{DD}{N} against BC153 consumes
                                    // B and C as literals, 15 for DD (within 1 to 31) and 3 for N
                                    // (1 to 9). That leaves an empty name with the pattern fully
                                    // read, so it matches. BC1534 fails because 4 is left over,
                                    // and BC15 fails because N finds nothing.
                                    isMatch = true;
                                    break;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        // One message covers the case where every pattern failed.
                        if (!isMatch)
                        {
                            result.Add("Tên File khác yêu cầu nghiệp vụ, vui lòng kiểm tra lại.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the name check is reported as the same name message rather
                    // than thrown.
                    result.Add("Tên File khác yêu cầu nghiệp vụ, vui lòng kiểm tra lại.");
                }
            }
            return result;
        }

        /// <summary>
        /// Maps a field code to its checker. The caller passes only DD, MM, YY, YY4, AN, AN4, MDV,
        /// AN3 and N, so the final false is reached only for other codes.
        /// </summary>
        private bool validateCode(string code, string val)
        {
            if (code.Equals("DD"))
            {
                return checkDD(val);
            }
            else if (code.Equals("MM"))
            {
                return checkMM(val);
            }
            else if (code.Equals("YY"))
            {
                return checkYY(val);
            }
            else if (code.Equals("YY4"))
            {
                return checkYY4(val);
            }
            else if (code.Equals("AN"))
            {
                return checkAN(val);
            }
            else if (code.Equals("AN4"))
            {
                return checkAN4(val);
            }
            else if (code.Equals("MDV"))
            {
                return checkMDV(val);
            }
            else if (code.Equals("AN3"))
            {
                return checkAN3(val);
            }
            else if (code.Equals("N"))
            {
                return checkN(val);
            }
            else return false;
        }

        /// <summary>
        /// Requires exactly two characters that parse as an integer from 1 to 31: 07 passes, while
        /// 00 and 32 fail. A non-number makes int.Parse throw, which returns false. The month is
        /// not considered, so 31 passes alongside any month.
        /// </summary>
        private bool checkDD(string dd)
        {
            try
            {
                if (dd.Length != 2)
                {
                    return false;
                }
                int ddnumber = int.Parse(dd);
                if (ddnumber < 1 || ddnumber > 31)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Two characters from 01 to 12; a non-number returns false through the catch.
        /// </summary>
        private bool checkMM(string mm)
        {
            try
            {
                if (mm.Length != 2)
                {
                    return false;
                }
                int mmnumber = int.Parse(mm);
                if (mmnumber < 1 || mmnumber > 12)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Two characters from 01 to 99; 00 is rejected.
        /// </summary>
        private bool checkYY(string yy)
        {
            try
            {
                if (yy.Length != 2)
                {
                    return false;
                }
                int yynumber = int.Parse(yy);
                if (yynumber < 1 || yynumber > 99)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Four characters from 0001 to 9999; 0000 is rejected.
        /// </summary>
        private bool checkYY4(string yy4)
        {
            try
            {
                if (yy4.Length != 4)
                {
                    return false;
                }
                int yy4number = int.Parse(yy4);
                if (yy4number < 1 || yy4number > 9999)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Same rule as checkYY: two characters from 01 to 99.
        /// </summary>
        private bool checkAN(string an)
        {
            try
            {
                if (an.Length != 2)
                {
                    return false;
                }
                int annumber = int.Parse(an);
                if (annumber < 1 || annumber > 99)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Same rule as checkYY4: four characters from 0001 to 9999.
        /// </summary>
        private bool checkAN4(string an4)
        {
            try
            {
                if (an4.Length != 4)
                {
                    return false;
                }
                int an4number = int.Parse(an4);
                if (an4number < 1 || an4number > 9999)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Passes only when the text taken equals UserLoginClass.MaBranch exactly, case included.
        /// </summary>
        private bool checkMDV(string mdv)
        {
            try
            {
                if (mdv.Equals(UserLoginClass.MaBranch))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Three characters from 001 to 999.
        /// </summary>
        private bool checkAN3(string an3)
        {
            try
            {
                if (an3.Length != 3)
                {
                    return false;
                }
                int an3number = int.Parse(an3);
                if (an3number < 1 || an3number > 999)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// One digit from 1 to 9; 0 is rejected.
        /// </summary>
        private bool checkN(string an)
        {
            try
            {
                if (an.Length != 1)
                {
                    return false;
                }
                int nnumber = int.Parse(an);
                if (nnumber < 1 || nnumber > 9)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the SHA-1 of the file as 40 lowercase hex characters, or an empty string on any
        /// error, such as a missing or locked file. Both transfer workers compare this text with a
        /// hash for the other copy.
        /// </summary>
        public string CalcFileHash(string FilePath)
        {
            try
            {
                string hash = "";
                string hashBuff = "";
                // The stream is closed even when reading it fails, so the file is not left locked.
                using (FileStream fstrm = new FileStream(FilePath, FileMode.Open, FileAccess.Read))
                {
                    foreach (byte b in SHA1.Create().ComputeHash(fstrm))
                    {
                        // ToString("X") drops leading zeros: a byte of 10 gives A, which is
                        // lowered to a and padded to 0a, so every byte adds exactly two
                        // characters.
                        hashBuff = b.ToString("X").ToLower();
                        hash += (hashBuff.Length == 1 ? "0" : "") + hashBuff;
                    }
                }
                return hash;
            }
            catch (Exception ex)
            {
                // Callers get an empty string, which counts as a mismatch against any non-empty
                // hash.
                return "";
            }
        }

        /// <summary>
        /// Inserts the local log row when a transfer starts and returns the same object, which
        /// UpdateLogTransfer later changes and saves. Counts and Status start at 0; Type is 0 for
        /// uploads and 1 for downloads, as the workers pass it.
        /// </summary>
        private static DTS_LOG_TRANSFER CreateTransferLog(string filename, string filesize, DateTime startdate, string ChunkSize, int processIdClient, int type)
        {
            LogTransferBO logtransferbo = new LogTransferBO();
            // The extension is the text after the last dot, with a dot put back: report.v2.xlsx
            // gives .xlsx, and a name with no dot gives the whole name with a dot in front.
            string[] temp = filename.Split('.');
            string ext = "." + temp[temp.Length - 1];
            // The sending and receiving branch ids come from UserLoginClass, not from the item,
            // and UserLoginClass.Id must parse as an integer.
            DTS_LOG_TRANSFER objLogTransfer = new DTS_LOG_TRANSFER()
            {
                StartDate = startdate,
                EndDate = DateTime.Now,
                FileName = filename,
                FileSize = filesize,
                ChunkSize = ChunkSize,

                Number = 0,
                Number_Success = 0,
                Number_Fail = 0,
                BranchId_Sent = UserLoginClass.BranchIdSent,
                BranchId_Receive = UserLoginClass.BranchIdReceive,
                ProcessId = processIdClient,
                User = int.Parse(UserLoginClass.Id),
                Status = 0,
                Type = type,
                FileType = ext
            };
            logtransferbo.Add(objLogTransfer);
            return objLogTransfer;
        }

        /// <summary>
        /// Writes the final counts and end time onto the row made by CreateTransferLog and saves
        /// it. Number is the sum of both counts: 4 accepted chunks and 1 failed give 5. The workers
        /// pass status 1 after a hash match, 2 after a mismatch, and 0 when an exception ends the
        /// transfer.
        /// </summary>
        private static void UpdateLogTransfer(DTS_LOG_TRANSFER obj, int numsuccess, int numfail, int status, int type)
        {
            LogTransferBO logtransferbo = new LogTransferBO();
            obj.Number = numsuccess + numfail;
            obj.Number_Success = numsuccess;
            obj.Number_Fail = numfail;
            obj.EndDate = DateTime.Now;
            obj.Status = status;
            obj.Type = type;
            logtransferbo.Update(obj);
        }

        /// <summary>
        /// Public, so other windows can apply changed automatic transfer settings. Restarting the
        /// timer also restarts its countdown, so the next batch comes one full new interval later.
        /// Turning the mode off only stops the timer, and a batch already running goes on.
        /// </summary>
        public void ReloadTimerAutomation()
        {
            if (UserLoginClass.TuDongTruyenNhan)
            {
                timerAutomation.Stop();
                timerAutomation.Interval = UserLoginClass.Time * 60000;
                timerAutomation.Start();
            }
            else
            {
                timerAutomation.Stop();
            }
        }

        #region upload

        /// <summary>
        /// Runs on a worker thread for one local file. It registers the transfer locally and on the
        /// server, has the server prepare for the file, sends it in chunks at rising offsets, then
        /// compares hashes. On a match the server entry is marked Complete and the file is moved to
        /// Files_DaTruyenLen; otherwise it is marked failed. e.Result carries a message for the
        /// completion handler.
        /// </summary>
        private void workerUpload_DoWorkUpload(object sender, DoWorkEventArgs e)
        {
            Upload item = (Upload)e.Argument;
            long currentPosition = 0;
            int numberRunSuccess = 0;
            string fileNameInProcess = item.FileName;
            byte[] data;
            int bytesInChunk = 0;
            // Chunk size is 16384 bytes when TN_TuThietDat is set, and otherwise TN_KichCoGoi
            // kilobytes: 64 gives 65536 bytes.
            if (UserLoginClass.TN_TuThietDat)
            {
                bytesInChunk = 16384;
            }
            else
            {
                bytesInChunk = UserLoginClass.TN_KichCoGoi * 1024;
            }

            string uploadFile = item.FilePath;
            long fileSize = 0;
            try
            {
                // If the file cannot be read, for example because it was removed after the tick
                // listed it, the worker returns with no log and no result; the completion handler
                // still counts it.
                fileSize = new System.IO.FileInfo(uploadFile).Length;
            }
            catch (Exception ex)
            {
                return;
            }
            data = new byte[bytesInChunk];
            int retryTotalSuccess = 0;
            int retryTotalFail = 0;

            // log
            DTS_LOG_TRANSFER obj = CreateTransferLog(fileNameInProcess, fileSize.ToString(), DateTime.Now, bytesInChunk.ToString(),
                item.ProcessIdClient, 0);
            try
            {
                DateTime dateStart = DateTime.Now;
                DateTime chunkStart = DateTime.Now;
                int idLogTransfer;

                // log
                idLogTransfer = dtsServices.addActionLogTransfer(item.ProcessId, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive,
                    fileNameInProcess, fileNameInProcess.Split('.')[fileNameInProcess.Split('.').Length - 1],
                    chunkStart, true, DateTime.Now, true, (int)fileSize, bytesInChunk.ToString(), retryTotalFail + retryTotalSuccess, retryTotalSuccess, retryTotalFail,
                    int.Parse(UserLoginClass.Id), UserLoginClass.Username,
                    (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Processing);
                // The id returned by addActionLogTransfer just above identifies the server entry,
                // which starts as Processing; every chunk and the final update refer to it.
                using (FileStream f = new FileStream(uploadFile, FileMode.Open, FileAccess.Read))
                {
                    f.Position = currentPosition;
                    // preAppendChunk must succeed before any chunk is sent. A false return becomes
                    // an IOException, which the outer catch records as status 0 with a failure
                    // message.
                    if (!dtsServices.preAppendChunk(item.ProcessId, int.Parse(UserLoginClass.IdServerSent), fileNameInProcess))
                    {
                        throw new IOException("Máy chủ không tạo được file tạm: " + fileNameInProcess);
                    }
                    int i;
                    do
                    {
                        dateStart = DateTime.Now;
                        // Worked example with 16384-byte chunks and a 40000-byte file: the reads
                        // return 16384, 16384 and 7232, then 0.
                        i = f.Read(data, 0, bytesInChunk);
                        // A short read marks the end: data is replaced by an array of exactly i
                        // bytes, so no bytes left over from the previous chunk are sent, and
                        // bytesInChunk shrinks to match for the next read.
                        if (i != data.Length)
                        {
                            bytesInChunk = i;
                            byte[] lastChunk = new byte[i];
                            Array.Copy(data, lastChunk, i);
                            data = lastChunk;
                        }

                        // A read of 0 bytes leaves an empty array, which ends the loop before
                        // anything is sent; an empty file sends nothing and ends with
                        // currentPosition 0, equal to its size.
                        if (data.Length == 0)
                        {
                            break;
                        }
                        int retryCount = 0;

                        try
                        {
                            long chunkResult;
                            // A setting of zero means no resend: the chunk is still sent once.
                            if (UserLoginClass.SoLanGuiLaiNeuLoi >= 0)
                            {
                                retryCount = 0;

                                // appendChunk is expected to return the offset it wrote at.
                                // Matching currentPosition is taken as success, and anything else
                                // is resent up to SoLanGuiLaiNeuLoi times. A chunk the server never
                                // took ends the upload there, before the position moves past it.
                                do
                                {
                                    // With a setting of 3, appendChunk is called at most three
                                    // times for one chunk.
                                    retryCount++;
                                    chunkResult = dtsServices.appendChunk(item.ProcessId, idLogTransfer, int.Parse(UserLoginClass.IdServerSent),
                                        item.IdServerReceive, fileNameInProcess,
                                        fileNameInProcess.Split('.')[fileNameInProcess.Split('.').Length - 1], data,
                                        currentPosition, long.Parse(UserLoginClass.Id), UserLoginClass.Username);
                                } while (chunkResult != currentPosition && UserLoginClass.SoLanGuiLaiNeuLoi > retryCount);

                                // retryTotalSuccess and retryTotalFail count chunks, not calls: a
                                // chunk accepted on its second try adds one success.
                                if (chunkResult == currentPosition)
                                    retryTotalSuccess++;
                                else
                                {
                                    retryTotalFail++;
                                    // This break leaves the outer read loop, so the upload stops
                                    // at the first chunk the server did not take.
                                    break;
                                }
                            }

                            // The offset moves on by the bytes read, giving 16384, 32768 and then
                            // 40000 in the example above.
                            currentPosition += i;
                        }
                        catch (Exception ex)
                        {
                            // An exception from the service call lands here. When the retry count
                            // differs from the setting, addActionLogTransfer is called again with
                            // the current counts; if that also fails, the local row is updated
                            // with status 0.
                            if (UserLoginClass.SoLanGuiLaiNeuLoi != retryCount)
                            {
                                //upload fail.
                                try
                                {
                                    dtsServices.addActionLogTransfer(item.ProcessId, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive,
                                        fileNameInProcess, fileNameInProcess.Split('.')[fileNameInProcess.Split('.').Length - 1],
                                        DateTime.Now, true, DateTime.Now, true, (int)fileSize, bytesInChunk.ToString(), retryTotalFail + retryTotalSuccess, retryTotalSuccess, retryTotalFail,
                                        int.Parse(UserLoginClass.Id), UserLoginClass.Username,
                                        (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Processing);
                                }
                                catch (Exception)
                                {
                                    UpdateLogTransfer(obj, retryTotalSuccess, retryTotalFail, 0, 0);
                                }
                            }
                            // The failed chunk counts once, the stream position moves back by this
                            // chunk's bytes, and the loop ends.
                            retryTotalFail++;
                            f.Position -= i;
                            break;
                        }

                        numberRunSuccess++;
                    } while (i > 0);


                    f.Close();
                }

                // With the integrity check off, a file whose every byte was sent counts as
                // matching. One cut short keeps its initial or processing records and is not
                // moved, so the next tick sends it again.
                if (UserLoginClass.TN_KiemTraToanVenDuLieu || currentPosition == fileSize)
                {
                    // Reached when the integrity check is on, or when it is off and every byte was
                    // sent.
                    string serverHash = "";
                    // The local hash is always computed. With the integrity check on, the server's
                    // hash of its copy is fetched; with it off, the local hash stands in for both
                    // sides, so the comparison passes.
                    string currentFileHash = CalcFileHash(uploadFile);
                    try
                    {
                        serverHash = UserLoginClass.TN_KiemTraToanVenDuLieu ? dtsServices.checkFileHashUpload(item.ProcessId, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive, fileNameInProcess) : currentFileHash;
                    }
                    catch (Exception ex)
                    {
                        // If the server hash cannot be fetched, serverHash stays empty, the
                        // comparison below fails, and the status 0 written here is then
                        // overwritten with 2.
                        UpdateLogTransfer(obj, retryTotalSuccess, retryTotalFail, 0, 0);
                        LogService.Service.Error(ex.Message);
                    }
                    if (currentFileHash == serverHash)
                    {
                        // The local row gets status 1 and the server entry Complete before the
                        // file is moved, so a failed move does not change the recorded result.
                        UpdateLogTransfer(obj, retryTotalSuccess, retryTotalFail, 1, 0);
                        dtsServices.updateActionLogTransfer(idLogTransfer, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive,
                fileNameInProcess, fileNameInProcess.Split('.')[fileNameInProcess.Split('.').Length - 1],
                chunkStart, true, DateTime.Now, true, (int)fileSize, bytesInChunk.ToString(), retryTotalFail + retryTotalSuccess, retryTotalSuccess, retryTotalFail,
                int.Parse(UserLoginClass.Id), UserLoginClass.Username,
                (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Complete);

                        try
                        {
                            // A zero-length file is not moved and stays in the upload folder.
                            FileInfo fi = new FileInfo(item.FilePath);
                            if (fi != null && fi.Length > 0)
                            {
                                // FileInfo.MoveTo fails when the target exists, so an earlier file
                                // of the same name in Files_DaTruyenLen\ProcessMa is deleted
                                // first. The destination folder must exist; errors here are only
                                // logged.
                                if (File.Exists(UserLoginClass.folder + "\\Files_DaTruyenLen\\" + item.ProcessMa + "\\" + item.FileName))
                                {
                                    File.Delete(UserLoginClass.folder + "\\Files_DaTruyenLen\\" + item.ProcessMa + "\\" + item.FileName);
                                }
                                fi.MoveTo(UserLoginClass.folder + "\\Files_DaTruyenLen\\" + item.ProcessMa + "\\" + item.FileName);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogService.Service.Error(ex.Message);
                        }
                    }
                    else
                    {
                        //update
                        UpdateLogTransfer(obj, retryTotalSuccess, retryTotalFail, 2, 0);
                        // A mismatch is recorded as status 2 locally and Faile on the server. The
                        // file stays in the upload folder and is picked up again by the next tick.
                        dtsServices.updateActionLogTransfer(idLogTransfer, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive,
                fileNameInProcess, fileNameInProcess.Split('.')[fileNameInProcess.Split('.').Length - 1],
                chunkStart, true, DateTime.Now, true, (int)fileSize, bytesInChunk.ToString(), retryTotalFail + retryTotalSuccess, retryTotalSuccess, retryTotalFail,
                int.Parse(UserLoginClass.Id), UserLoginClass.Username,
                (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Faile);
                        e.Result = item.ProcessName + " - Truyền thất bại file: " + item.FileName;
                        return;
                    }
                }

                e.Result = item.ProcessName + " - Truyền thành công file : " + item.FileName;
            }
            catch (Exception ex)
            {
                // Any other exception in the transfer ends here: the local row gets status 0 with
                // the counts so far, and the server entry is not updated.
                UpdateLogTransfer(obj, retryTotalSuccess, retryTotalFail, 0, 0);
                e.Result = item.ProcessName + " - Truyền thất bại file: " + item.FileName;
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Runs on the UI thread after each upload worker. The counter is advanced and the bar
        /// stepped before e.Result is read, so a worker that returned without a result, or threw,
        /// still counts; reading e.Result then throws and is logged. Until the last worker ends,
        /// the label shows the latest message.
        /// </summary>
        private void workerUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                numbered++;
                prThongTin.PerformStep();
                // Example: with five workers, completions one to four show their message and the
                // fifth hides the bar and label; numbered then equals numbertotal, and the next
                // tick can start.
                if (numbered < numbertotal)
                {
                    lblConnect.Text = e.Result.ToString();
                }
                else
                {
                    prThongTin.Visible = false;
                    lblConnect.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex);
            }
        }

        /// <summary>
        /// The upload DoWork method never calls ReportProgress, so this handler does not run.
        /// </summary>
        private void workerUpload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        public void StopUpload()
        {
            // Returns when no tick has created an upload worker yet.
            if (workerUpload == null)
                return;
            workerUpload.CancelAsync();
        }
        #endregion

        #region download

        /// <summary>
        /// Runs on a worker thread. The server-supplied name is first confined to Files_TaiXuong.
        /// An existing file is then truncated, and the file is pulled chunk by chunk up to the size
        /// the server reports. Any chunk error or empty chunk stops the loop, leaving a partial
        /// file that the hash check marks as failed.
        /// </summary>
        private void workerDownload_DoWorkDownload(object sender, DoWorkEventArgs e)
        {
            Upload item = (Upload)e.Argument;
            long currentPosition = 0;
            int numberRunSuccess = 0;
            int bytesInChunk = 0;
            // Same chunk size rule as uploads.
            if (UserLoginClass.TN_TuThietDat)
            {
                bytesInChunk = 16384;
            }
            else
            {
                bytesInChunk = UserLoginClass.TN_KichCoGoi * 1024;
            }
            int retryTotalSuccess = 0;
            int retryTotalFail = 0;
            // The name comes from the server, so the target path is built and then checked by
            // IsInsideFolder. A name such as ..\x.txt resolves outside Files_TaiXuong, and the
            // worker returns with no log and no result.
            string downloadFolder = UserLoginClass.folder + "\\Files_TaiXuong\\";
            string downloadLocation = downloadFolder + item.FileName;
            if (!IsInsideFolder(downloadFolder, downloadLocation))
            {
                LogService.Service.Error("Tên file tải về không hợp lệ: " + item.FileName);
                return;
            }

            // currentPosition is always 0 here, so any existing file of that name is emptied
            // before the download; the stream opened below does not truncate, so without this a
            // shorter new file would keep the old file's trailing bytes.
            if (currentPosition == 0 && File.Exists(downloadLocation))
            {
                try
                {
                    File.Create(downloadLocation).Close();
                }
                catch (Exception ex)
                {
                    return;
                }
            }

            long fileSize = 0;
            try
            {
                // The server's reported size sets how many bytes the loop asks for; a failure here
                // returns before any log is written.
                fileSize = dtsServices.getFileSizeDownload(item.ProcessId, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive, item.FileName);
            }
            catch (Exception ex)
            {
                return;
            }
            // Local row with type 1. The server entry that follows sends ChunkSize as 0 at the
            // start and the real size in the final update.
            DTS_LOG_TRANSFER obj = CreateTransferLog(item.FileName, fileSize.ToString(), DateTime.Now, bytesInChunk.ToString(), item.ProcessIdClient, 1);
            DateTime localDate = System.DateTime.Now;

            try
            {
                int idLogTransfer = dtsServices.addActionLogTransfer(item.ProcessId, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive,
                    item.FileName, item.FileName.Split('.')[item.FileName.Split('.').Length - 1], localDate, true, DateTime.Now, true, (int)fileSize, "0",
                    retryTotalFail + retryTotalSuccess, retryTotalSuccess, retryTotalFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.DownloadLarge, (int)TransferStatus.Status.Processing);
                // OpenOrCreate with a seek to currentPosition writes from the start of the emptied
                // file.
                using (FileStream fs = new FileStream(downloadLocation, FileMode.OpenOrCreate, FileAccess.Write))
                {
                    fs.Seek(currentPosition, SeekOrigin.Begin);
                    // A reported size of 0 skips the loop and goes straight to the hash check,
                    // with currentPosition equal to fileSize.
                    for (; currentPosition < fileSize; numberRunSuccess++)
                    {
                        DateTime chunkDatetime = DateTime.Now;
                        try
                        {
                            // Each request names the offset and the chunk size; the bytes come
                            // back in the return value.
                            byte[] data = dtsServices.downloadChunk(item.ProcessId, idLogTransfer, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive,
                                item.FileName, item.FileName.Split('.')[item.FileName.Split('.').Length - 1], currentPosition, bytesInChunk, long.Parse(UserLoginClass.Id), UserLoginClass.Username);

                            // An empty chunk before the reported size means the server has no
                            // more to give, so the loop stops as it does on an error.
                            if (data.Length == 0)
                            {
                                retryTotalFail++;
                                break;
                            }
                            fs.Write(data, 0, data.Length);
                            // The position advances by the number of bytes actually returned.
                            currentPosition += data.Length;

                            retryTotalSuccess++;
                        }
                        catch (Exception ex)
                        {
                            // Unlike uploads, there is no retry: the first failed chunk counts
                            // once and ends the loop.
                            retryTotalFail++;
                            break;
                        }

                    }
                    fs.Close();
                }

                // With the integrity check off, a file whose every byte arrived counts as matching.
                if (UserLoginClass.TN_KiemTraToanVenDuLieu || currentPosition == fileSize)
                {
                    // With the integrity check on, the server's hash is compared with the local
                    // file's, and a service error here reaches the outer catch and leaves status
                    // 0. With it off, the file's own hash serves both sides, so the comparison
                    // passes.
                    string serverHash = UserLoginClass.TN_KiemTraToanVenDuLieu ? dtsServices.checkFileHashDownload(item.ProcessId, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive, item.FileName) : CalcFileHash(downloadLocation);
                    string downloadHash = CalcFileHash(downloadLocation);
                    if (downloadHash == serverHash)
                    {
                        //save db
                        UpdateLogTransfer(obj, retryTotalSuccess, retryTotalFail, 1, 1);
                        // Status 1 locally and Complete on the server; the downloaded file stays
                        // in Files_TaiXuong.
                        dtsServices.updateActionLogTransfer(idLogTransfer, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive,
                item.FileName, item.FileName.Split('.')[item.FileName.Split('.').Length - 1], localDate, true, DateTime.Now, true, (int)fileSize, bytesInChunk.ToString(),
                retryTotalFail + retryTotalSuccess, retryTotalSuccess, retryTotalFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.DownloadLarge, (int)TransferStatus.Status.Complete);
                    }
                    else
                    {
                        // Mismatch: status 2 locally and Faile on the server. The partial or
                        // differing file stays on disk until the next download of the same name
                        // empties it.
                        UpdateLogTransfer(obj, retryTotalSuccess, retryTotalFail, 2, 1);
                        dtsServices.updateActionLogTransfer(idLogTransfer, int.Parse(UserLoginClass.IdServerSent), item.IdServerReceive,
                item.FileName, item.FileName.Split('.')[item.FileName.Split('.').Length - 1], localDate, true, DateTime.Now, true, (int)fileSize, bytesInChunk.ToString(),
                retryTotalFail + retryTotalSuccess, retryTotalSuccess, retryTotalFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.DownloadLarge, (int)TransferStatus.Status.Faile);
                        e.Result = item.ProcessName + " - Tải về thất bại file: " + item.FileName;
                        return;
                    }
                }

                e.Result = item.ProcessName + " - Tải về thành công file : " + item.FileName;
            }
            catch (Exception ex)
            {
                // Status 0 with the counts so far; the server entry is not updated.
                UpdateLogTransfer(obj, retryTotalSuccess, retryTotalFail, 0, 1);
                e.Result = item.ProcessName + " - Tải về thất bại file: " + item.FileName;
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Same bookkeeping as the upload handler on the same shared counters, so a batch ends when
        /// uploads and downloads together reach numbertotal.
        /// </summary>
        private void workerDownload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                numbered++;
                prThongTin.PerformStep();
                if (numbered < numbertotal)
                {
                    lblConnect.Text = e.Result.ToString();
                }
                else
                {
                    prThongTin.Visible = false;
                    lblConnect.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex);
            }
        }

        /// <summary>
        /// The download DoWork method never calls ReportProgress, so this handler does not run.
        /// </summary>
        private void workerDownload_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        public void StopDownload()
        {
            // Returns when no tick has created a download worker yet.
            if (workerDownload == null)
                return;
            workerDownload.CancelAsync();
        }

        /// <summary>
        /// True only when path resolves to something strictly inside baseFolder. GetFullPath first
        /// resolves . and .. segments. The separator added to the root stops a sibling such as
        /// Files_TaiXuongOld from passing the prefix test, the length test rejects the folder
        /// itself, and case is ignored, as in Windows paths. Invalid path characters make
        /// GetFullPath throw, which returns false.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            try
            {
                string root = Path.GetFullPath(baseFolder);
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    root += Path.DirectorySeparatorChar;
                }
                string full = Path.GetFullPath(path);
                return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        private void menu_Admin_GenHost_Click(object sender, EventArgs e)
        {
            // Modal dialog, disposed after it closes.
            frmHostName frmHost = new frmHostName();
            frmHost.ShowDialog();
            frmHost.Dispose();
        }

        private void menu_Admin_NhomQuyen_Click(object sender, EventArgs e)
        {
            // The role, form and function screens open through ShowMdiChild, so each replaces any
            // open child.
            ShowMdiChild(new frmRole());
        }

        private void menu_Admin_Form_Click(object sender, EventArgs e)
        {
            ShowMdiChild(new frmForm());
        }

        private void menu_Admin_ChucNang_Click(object sender, EventArgs e)
        {
            ShowMdiChild(new frmFunction());
        }

        private void menu_Admin_TuDongTruyenNhan_Click(object sender, EventArgs e)
        {
            // Opened modal with this window as owner and disposed afterwards;
            // ReloadTimerAutomation is the public way to apply new timer settings to this window.
            frmAutomation frm = new frmAutomation();
            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// Shared opener for child screens: it closes the current child and refreshes the receiving
        /// branch, then shows frm as an MDI child with the window's full width and 100 pixels less
        /// than its height.
        /// </summary>
        private void ShowMdiChild(Form frm)
        {
            ClosedAllMDIFormActive();
            frm.MdiParent = this;
            frm.Width = this.Width;
            frm.Height = this.Height - 100;
            frm.Show();
        }
    }
}
