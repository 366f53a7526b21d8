/*
 * Runs the branch-side screen for receiving files from the server: it lists the files waiting for
 * the chosen process, downloads the selected ones concurrently, and shows and exports today's
 * receive log. On load it fills the log grid, checks the connection, makes the first process
 * current in the shared UserLoginClass settings and binds the process combo. Refreshing runs
 * workerGetFileList, which calls the server with a fresh static WebService client. Downloading
 * first checks registration, then queues one DownloadFile per selected item on the thread pool.
 * Each completion updates the task panel and reloads the grid through Invoke, while a timer
 * rechecks the connection and closes the form on failure.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Web.UI;
using System.Windows.Forms;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.UI.DTSservices;
using Cylavik.DTS.UI.UserControls;
using Cylavik.DTS.UI.Properties;
using UploadWinClient;
using Image = System.Drawing.Image;

#endregion

namespace Cylavik.DTS.UI.Forms {
    public class frmReceive : Form {
        private readonly BranchBO _branchBo = new BranchBO();
        private readonly UserBO _userBo = new UserBO();
        /// <summary>
        /// Client for connection and serial checks; its Url is resynced to
        /// UserLoginClass.DiaChiWebService before each use, and its Proxy and UseDefaultCredentials
        /// are copied onto every WebService built for file-list fetches.
        /// </summary>
        private services dtsServices = new services();
        /// <summary>
        /// Static, so it is shared by all instances of this form, and each file-list fetch replaces
        /// it.
        /// </summary>
        public static services WebService;
        private readonly LogTransferBO logtransferbo = new LogTransferBO();
        private readonly ProcessBO processBo = new ProcessBO();

        /// <summary>
        /// Both the grid and the Excel export read this list, so it should be reassigned together
        /// with a grid reload.
        /// </summary>
        private List<DTS_LOG_TRANSFER> listLog = new List<DTS_LOG_TRANSFER>();
        private bool IsAuthentication;
        private readonly LicenseBO licenseBo = new LicenseBO();

        bool kiemtraketnoi;
        /// <summary>
        /// The process record currently selected; set on load and on every combo change.
        /// </summary>
        DTS_PROCESS obj;

        private GroupBox groupBox3;
        private Label lblFileSizeDownload;
        private ListView lstDownloadFiles;
        private Button btnDownload;
        private Label label1;
        private Button btnRefreshFiles;
        private TaskPanel taskPanel1;
        private BackgroundWorker workerGetFileList;
        private GroupBox groupBox2;
        private DataGridView dgvLichSu;
        private Button btn_Admin_LichSuHeThong_Xuat;
        private System.Windows.Forms.Timer timerCheckConnection;
        private Label lblStatus;
        private GroupBox groupBox1;
        private Label label3;
        private ComboBox cmbNghiepVu;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn TenFile;
        private DataGridViewTextBoxColumn KichCo;
        private DataGridViewTextBoxColumn TrangThai;
        private IContainer components = null;

        public frmReceive() {
            InitializeComponent();
            Activated += FrmChild_Activated;
            // The callback is registered on the process-wide ServicePointManager, so it governs
            // every HTTPS connection in the application, not only this form's.
            ServicePointManager.ServerCertificateValidationCallback += customCertificateValidation;
            if (dtsServices != null && UserLoginClass.Proxy_Use) {
                var address = "http://" + UserLoginClass.Proxy_Address + ":" + UserLoginClass.Proxy_Port;
                var proxyServer = new WebProxy(address, UserLoginClass.Proxy_Bypass, UserLoginClass.BypassList);
                // With a proxy account the credentials go on the proxy itself; otherwise the
                // client sends the current Windows user's default credentials.
                if (UserLoginClass.Proxy_Account) {
                    proxyServer.Credentials = new NetworkCredential(UserLoginClass.Proxy_Username, UserLoginClass.Proxy_Password);
                } else {
                    dtsServices.UseDefaultCredentials = true;
                }

                // Only dtsServices gets the proxy here; workerGetFileList_DoWork copies it to each
                // new WebService.
                dtsServices.Proxy = proxyServer;
            }
        }

        private static bool customCertificateValidation(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error) {
            // A server certificate is accepted only when there is no policy error at all; any
            // chain or name mismatch rejects the connection.
            return error == SslPolicyErrors.None;
        }

        private void FrmChild_Activated(object sender, EventArgs e) {
            // Maximizes only when the form is hosted inside a parent form.
            if (ParentForm != null) {
                WindowState = FormWindowState.Maximized;
            }
        }
        private void frmReceive_Load(object sender, EventArgs e) {
            // The log is loaded before the connection check, so the grid fills even when the
            // server cannot be reached.
            listLog = logtransferbo.GetAllReceiveToDay();
            LoadDataToDataGridView(listLog);

            // The result is not kept here; the call only updates lblStatus.
            CheckConnection();
            List<DTS_PROCESS> lstNghiepVu = processBo.GetAll();
            // The first process becomes current: ServerId goes to UserLoginClass.ProcessId for
            // server calls and the local Id to ProcessIdClient. With an empty list the previous
            // values stay.
            if (lstNghiepVu != null && lstNghiepVu.Count > 0) {
                obj = processBo.GetById(lstNghiepVu[0].Id);
                UserLoginClass.ProcessId = obj.ServerId.Value;
                UserLoginClass.ProcessIdClient = obj.Id;
            }
            // DataSource is set before ValueMember, so any SelectedIndexChanged raised during
            // binding fails the handler's "Id" check and skips its lookup.
            cmbNghiepVu.DataSource = lstNghiepVu;
            cmbNghiepVu.DisplayMember = "Ten";
            cmbNghiepVu.ValueMember = "Id";

            // UserLoginClass.Id must parse as an int, or loading the form throws here.
            ActionLog.InsertLog("Vào trang tải file", "Vào trang tải file", int.Parse(UserLoginClass.Id));
        }
        private void btnRefreshFiles_Click(object sender, EventArgs e) {
            // DoWork never reads CancellationPending, so a running fetch ends only when its
            // service call returns. This waits one second on the UI thread and gives up with a
            // busy message if the fetch is still running.
            if (workerGetFileList.IsBusy) {
                workerGetFileList.CancelAsync();
                Thread.Sleep(1000);
                if (workerGetFileList.IsBusy) {
                    MessageBox.Show("Hệ thống đang bận, vui lòng chờ trong ít phút nữa.", "Hệ thống bận");
                    return;
                }
            }
            workerGetFileList.RunWorkerAsync();
        }
        private void workerGetFileList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            lstDownloadFiles.Items.Clear();
            // A failed fetch leaves the list empty; the reason only reaches the log.
            if (e.Result != null) {
                var files = e.Result as string[];
                foreach (var file in files) {
                    lstDownloadFiles.Items.Add(file);
                }
            }
        }
        private void workerGetFileList_DoWork(object sender, DoWorkEventArgs e) {
            // Each fetch builds a new client from the current address and stores it in the static
            // field, with the proxy settings of dtsServices.
            WebService = new services();
            WebService.Url = UserLoginClass.DiaChiWebService;
            WebService.Proxy = dtsServices.Proxy;
            WebService.UseDefaultCredentials = dtsServices.UseDefaultCredentials;
            try {
                // IdServerSent and IdServerReceive must parse as ints; a parse error is caught
                // below like a service failure.
                var files = WebService.getFilesList(UserLoginClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive));
                e.Result = files;
            } catch (Exception ex) {
                LogService.Service.Error(ex);
                e.Result = null;
            }
        }
        private void dgvLichSu_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            // Sorting reorders rows, so the STT numbers are recomputed to run from 1 again.
            Utility.ReloadSTTInDataGridView2(dgvLichSu);
        }
        private void cmbNghiepVu_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // ValueMember is "Id" only after binding finishes, which keeps the lookup from
                // running on a half-bound combo.
                if (cmbNghiepVu.ValueMember == "Id") {
                    obj = new DTS_PROCESS();
                    obj = processBo.GetById(int.Parse(cmbNghiepVu.SelectedValue.ToString()));
                    UserLoginClass.ProcessId = obj.ServerId.Value;
                    UserLoginClass.ProcessIdClient = obj.Id;
                }
                // The listed files belong to the previous ProcessId, so they are cleared and must
                // be fetched again.
                lstDownloadFiles.Items.Clear();
            } catch (Exception ex) {
                // On errors such as a null SelectedValue, UserLoginClass keeps the previous
                // process.
                LogService.Service.Error(ex.Message);
            }
        }
        private void btnDownload_Click(object sender, EventArgs e) {
            try {
                // Folder creation runs before the registration check, and its failure is only
                // logged; DownloadFile still saves into folder\Files_TaiXuong.
                if (!string.IsNullOrEmpty(UserLoginClass.folder)) {
                    Directory.CreateDirectory(UserLoginClass.folder);
                    Directory.CreateDirectory(UserLoginClass.folder + "\\Files_TaiXuong");
                }
            } catch (Exception exception) {
                LogService.Service.Error(exception.Message);
            }
            if (!CheckDangKySuDung()) {
                MessageBox.Show("Bạn chưa đăng ký hoặc Mã số đăng ký sử dụng không hợp lệ!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (lstDownloadFiles.SelectedItems.Count == 0) {
                return;
            }

            // The buttons and process combo are re-enabled by the first download that finishes,
            // even if others are still running.
            DisableControl(false);
            var items = new List<string>(lstDownloadFiles.SelectedItems.Count);
            foreach (ListViewItem item in lstDownloadFiles.SelectedItems) {
                // The GUID keys the task panel row; the same GUID is set on the
                // FileTransferDownload, and the progress and completion handlers use it to find
                // the row.
                var guid = Guid.NewGuid().ToString();
                taskPanel1.AddOperation(new TaskPanelOperation(guid, string.Format("Đang nhận {0}", Path.GetFileName(item.Text)), ProgressBarStyle.Blocks));
                // The Triplet carries GUID, server path and a retry count of 0; each file runs on
                // its own thread-pool thread.
                ThreadPool.QueueUserWorkItem(DownloadFile, new Triplet(guid, item.Text, 0));
            }
        }

        #region File transfer logic

        private void timerCheckConnection_Tick(object sender, EventArgs e) {
            // Runs every 300000 ms (five minutes); a failed check closes the form even while
            // downloads are running.
            kiemtraketnoi = CheckConnection();
            if (!kiemtraketnoi) {
                MessageBox.Show("Không kết nối được tới máy chủ", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
        private void dgvLichSu_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            try {
                // Cells[0] is the hidden Id column. A header double-click (RowIndex -1) or any
                // other error is swallowed by the empty catch.
                var id = int.Parse(dgvLichSu.Rows[e.RowIndex].Cells[0].Value.ToString());
                var frm = new frmLogTransferDetail(id);
                frm.ShowDialog();
                frm.Dispose();
            } catch {
            }
        }
        private void btn_Admin_LichSuHeThong_Xuat_Click(object sender, EventArgs e) {
            // The export reflects listLog as of the last grid reload, not a fresh query.
            var dt = ListToDataTable(listLog);
            var ds = new DataSet();
            ds.Tables.Add(dt);

            var saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel File|*.xls";
            saveFileDialog1.Title = "Save an Excel File";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                Utility.ExportToExcel(ds, saveFileDialog1.FileName);
                MessageBox.Show("Export thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void ft_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // The sender is the FileTransferDownload whose Guid was set in DownloadFile.
                var guid = ((FileTransferBase)sender).Guid;
                if (e.Error != null) {
                    // An error is checked before cancellation, and only the remaining case ends
                    // the row with a null exception, meaning success.
                    taskPanel1.EndOperation(guid, e.Error);
                } else if (e.Cancelled) {
                    taskPanel1.EndOperation(guid, new Exception("Cancelled"));
                } else {
                    taskPanel1.EndOperation(guid, null);
                }
                // Errors and cancels give the controls back too, so the user can try again. The
                // grid and buttons are updated through Invoke so they are touched only on the UI
                // thread.
                Invoke((ThreadStart)delegate {
                    DisableControl(true);

                    listLog = logtransferbo.GetAllReceiveToDay();
                    LoadDataToDataGridView(listLog);
                });
            } catch (Exception exception) {
                LogService.Service.Error(exception);
                MessageBox.Show("Kết nối đến Server thất bại, vui lòng kiểm tra lại đường truyền!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void ft_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            // The percentage and the UserState text go to the task panel row matching the
            // transfer's GUID.
            taskPanel1.ProgressChanged(((FileTransferBase)sender).Guid, e.ProgressPercentage, e.UserState.ToString());
        }
        #endregion
        private bool CheckConnection() {
            // Resyncing the Url here lets an address changed in UserLoginClass take effect on the
            // next check.
            if (dtsServices != null && dtsServices.Url != UserLoginClass.DiaChiWebService) {
                dtsServices.Url = UserLoginClass.DiaChiWebService;
            }
            try {
                if (dtsServices.checkConnection()) {
                    lblStatus.Text = "Kết nối thành công tới máy chủ";
                    lblStatus.ForeColor = Color.Blue;
                    return true;
                }
                lblStatus.Text = "Không kết nối được tới máy chủ";
                lblStatus.ForeColor = Color.Red;
                return false;
            } catch (Exception) {
                lblStatus.Text = "Không kết nối được tới máy chủ";
                lblStatus.ForeColor = Color.Red;
                DisableControl(false);

                return false;
            }
        }

        #region Load dữ liệu lên DGV
        private void LoadDataToDataGridView(List<DTS_LOG_TRANSFER> list) {
            try {
                // DataSource is cleared so rows can be created through RowCount and filled cell by
                // cell.
                dgvLichSu.DataSource = null;
                if (list != null && list.Count > 0) {
                    // Cells are filled by index: 0 hidden Id, 1 running number from 1, 2 name, 3
                    // size parsed to long, 4 status text. The long lets the N0 format show
                    // "1048576" as 1,048,576, with separators that depend on the culture.
                    dgvLichSu.RowCount = list.Count;
                    for (var i = 0; i < list.Count; i++) {
                        dgvLichSu.Rows[i].Cells[0].Value = list[i].Id;
                        dgvLichSu.Rows[i].Cells[1].Value = i + 1;
                        dgvLichSu.Rows[i].Cells[2].Value = list[i].FileName;
                        // A FileSize that fails to parse jumps to the catch, leaving later rows
                        // unfilled.
                        dgvLichSu.Rows[i].Cells[3].Value = long.Parse(list[i].FileSize);
                        dgvLichSu.Rows[i].Cells[4].Value = returnStatus(list[i].Status.Value);
                    }
                } else {
                    // A null or empty list leaves an empty grid.
                    dgvLichSu.Rows.Clear();
                }
            } catch (Exception ex) {
                LogService.Service.Error(ex.Message, ex);
            }
        }
        /// <summary>
        /// Maps status codes for the grid: 0 error, 1 success, 2 integrity failure, 3 downloading;
        /// any other code shows blank. ReturnStatus is the export's separate mapping.
        /// </summary>
        private string returnStatus(int s) {
            if (s == 0) {
                return "Lỗi";
            }
            if (s == 1) {
                return "Thành công";
            }
            if (s == 2) {
                return "File không toàn vẹn";
            }
            if (s == 3) {
                return "Đang download";
            }
            return "";
        }
        /// <summary>
        /// The export knows 0, 1 and 3 (still downloading). Every other code, 2 included, becomes
        /// "Sai hash".
        /// </summary>
        private string ReturnStatus(int s) {
            if (s == 0) {
                return "Lỗi";
            }
            if (s == 3) {
                return "Đang download";
            }
            return s == 1 ? "Thành công" : "Sai hash";
        }
        #endregion

        /// <summary>
        /// Passing true enables the refresh button, the download button and the process combo;
        /// false disables all three.
        /// </summary>
        private void DisableControl(bool b) {
            btnRefreshFiles.Enabled = b;
            btnDownload.Enabled = b;
            cmbNghiepVu.Enabled = b;
        }
        /// <summary>
        /// Builds 13 string columns. Each row does three lookups, for the sending branch, the
        /// receiving branch and the user, so export time grows with the number of log entries.
        /// </summary>
        public DataTable ListToDataTable(List<DTS_LOG_TRANSFER> list) {
            var result = new DataTable();
            result.Columns.Add("BranchSent", Type.GetType("System.String"));
            result.Columns.Add("BranchReceive", Type.GetType("System.String"));
            result.Columns.Add("StartDate", Type.GetType("System.String"));
            result.Columns.Add("EndDate", Type.GetType("System.String"));
            result.Columns.Add("FileName", Type.GetType("System.String"));
            result.Columns.Add("FileSize", Type.GetType("System.String"));
            result.Columns.Add("ChunkSize", Type.GetType("System.String"));
            result.Columns.Add("Number", Type.GetType("System.String"));
            result.Columns.Add("NumberSuccess", Type.GetType("System.String"));
            result.Columns.Add("NumberFail", Type.GetType("System.String"));
            result.Columns.Add("User", Type.GetType("System.String"));
            result.Columns.Add("Status", Type.GetType("System.String"));
            result.Columns.Add("FileType", Type.GetType("System.String"));
            for (var i = 0; i < list.Count; i++) {
                // Each row is added before it is filled by index, so row i always holds list[i].
                result.Rows.Add(result.NewRow());
                result.Rows[i][0] = _branchBo.GetBranchById(list[i].BranchId_Sent.Value).Name;
                result.Rows[i][1] = _branchBo.GetBranchById(list[i].BranchId_Receive.Value).Name;
                result.Rows[i][2] = list[i].StartDate.ToString();
                result.Rows[i][3] = list[i].EndDate.ToString();
                result.Rows[i][4] = list[i].FileName;
                result.Rows[i][5] = list[i].FileSize;
                result.Rows[i][6] = list[i].ChunkSize;
                result.Rows[i][7] = list[i].Number;
                result.Rows[i][8] = list[i].Number_Success;
                result.Rows[i][9] = list[i].Number_Fail;
                result.Rows[i][10] = _userBo.GetUserById(list[i].User.Value).Name;
                result.Rows[i][11] = ReturnStatus(list[i].Status.Value);
                result.Rows[i][12] = list[i].FileType;
            }
            return result;
        }

        /// <summary>
        /// This machine key is sent with the registration check in CheckDangKySuDung.
        /// </summary>
        public string GetSerialHDD() {
            return Utility.GetDTSKey();
        }

        /// <summary>
        /// Registration passes only when local license data exists and the server accepts the
        /// sender branch id, the machine key and the registration code together; any exception
        /// counts as not registered.
        /// </summary>
        private bool CheckDangKySuDung() {
            if (dtsServices != null && dtsServices.Url != UserLoginClass.DiaChiWebService) {
                dtsServices.Url = UserLoginClass.DiaChiWebService;
            }
            var datalicense = licenseBo.GetAll();
            // Only a null result stops here; the contents of the local license data are not
            // inspected.
            if (datalicense == null) {
                return false;
            }
            try {
                if (!dtsServices.checkSerialNumber(int.Parse(UserLoginClass.IdServerSent), GetSerialHDD(), UserLoginClass.MaDangKy)) {
                    return false;
                }
                return true;
            } catch (Exception ex) {
                LogService.Service.Error(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Stores the flag and, when it is true, restarts the file-list fetch with the same
        /// cancel-and-wait rule as the refresh button.
        /// </summary>
        public void Authentication(bool b) {
            IsAuthentication = b;
            if (b) {
                if (workerGetFileList.IsBusy) {
                    workerGetFileList.CancelAsync();
                    Thread.Sleep(1000);
                    if (workerGetFileList.IsBusy) {
                        MessageBox.Show("Worker thread is busy and did not respond to a cancel, try again in a few seconds.", "Busy");
                        return;
                    }
                }
                workerGetFileList.RunWorkerAsync();
            }
        }

        private void DownloadFile(object triplet) {
            // The Triplet holds the values set in btnDownload_Click; the third is round-tripped
            // through ToString to get the retry count.
            var guid = ((Triplet)triplet).First.ToString();
            var fileName = ((Triplet)triplet).Second.ToString();
            var retryCount = int.Parse(((Triplet)triplet).Third.ToString());
            var resumableTransfer = new FileTransferDownload();
            resumableTransfer.Guid = guid;
            // With manual sizing, TN_KichCoGoi is in kilobytes, so 512 gives a ChunkSize of 524288
            // bytes.
            if (UserLoginClass.TN_TuThietDat) {
                resumableTransfer.AutoSetChunkSize = true;
            } else {
                resumableTransfer.AutoSetChunkSize = false;
                resumableTransfer.ChunkSize = UserLoginClass.TN_KichCoGoi * 1024; //kích cỡ gói tính bằng kilobyte
            }

            // Only the file name part of the listed server path is requested.
            resumableTransfer.RemoteFileName = Path.GetFileName(fileName);
            // Files go to the application folder when no folder is set, otherwise to the
            // Files_TaiXuong subfolder created in btnDownload_Click.
            if (string.IsNullOrEmpty(UserLoginClass.folder)) {
                resumableTransfer.LocalSaveFolder = Application.StartupPath;
            } else {
                resumableTransfer.LocalSaveFolder = UserLoginClass.folder + "\\Files_TaiXuong";
            }

            resumableTransfer.IncludeHashVerification = UserLoginClass.TN_KiemTraToanVenDuLieu;
            //añ dang ky event
            resumableTransfer.ProgressChanged += ft_ProgressChanged;
            resumableTransfer.RunWorkerCompleted += ft_RunWorkerCompleted;
            // Both handlers are attached before the transfer starts so no progress or completion
            // event is missed; retryCount is passed as the DoWork argument.
            resumableTransfer.RunWorkerSync(new DoWorkEventArgs(retryCount));
        }

        protected override void Dispose(bool disposing) {
            // components owns timerCheckConnection, so disposing the form stops the connection
            // checks.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The connection timer is enabled here with a 300000 ms interval, so it
        /// starts ticking as soon as the form is constructed, and workerGetFileList is set to
        /// accept cancellation.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            groupBox3 = new GroupBox();
            label3 = new Label();
            cmbNghiepVu = new ComboBox();
            lblFileSizeDownload = new Label();
            lstDownloadFiles = new ListView();
            btnDownload = new Button();
            label1 = new Label();
            btnRefreshFiles = new Button();
            workerGetFileList = new BackgroundWorker();
            groupBox2 = new GroupBox();
            dgvLichSu = new DataGridView();
            btn_Admin_LichSuHeThong_Xuat = new Button();
            Id = new DataGridViewTextBoxColumn();
            STT = new DataGridViewTextBoxColumn();
            TenFile = new DataGridViewTextBoxColumn();
            KichCo = new DataGridViewTextBoxColumn();
            TrangThai = new DataGridViewTextBoxColumn();
            lblStatus = new Label();
            taskPanel1 = new TaskPanel();
            timerCheckConnection = new System.Windows.Forms.Timer(components);
            groupBox1 = new GroupBox();
            groupBox3.SuspendLayout();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)dgvLichSu).BeginInit();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(label3);
            groupBox3.Controls.Add(cmbNghiepVu);
            groupBox3.Controls.Add(lblFileSizeDownload);
            groupBox3.Controls.Add(lstDownloadFiles);
            groupBox3.Controls.Add(btnDownload);
            groupBox3.Controls.Add(label1);
            groupBox3.Controls.Add(btnRefreshFiles);
            groupBox3.Location = new Point(15, 17);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(500, 232);
            groupBox3.TabIndex = 22;
            groupBox3.TabStop = false;
            groupBox3.Text = "1. Lấy danh sách && Chọn tải File nhận về";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(6, 35);
            label3.Name = "label3";
            label3.Size = new Size(55, 13);
            label3.TabIndex = 26;
            label3.Text = "Nghiệp vụ";
            // 
            // cmbNghiepVu
            // 
            cmbNghiepVu.FormattingEnabled = true;
            cmbNghiepVu.Location = new Point(68, 32);
            cmbNghiepVu.Name = "cmbNghiepVu";
            cmbNghiepVu.Size = new Size(298, 21);
            cmbNghiepVu.TabIndex = 25;
            cmbNghiepVu.SelectedIndexChanged += cmbNghiepVu_SelectedIndexChanged;
            // 
            // lblFileSizeDownload
            // 
            lblFileSizeDownload.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblFileSizeDownload.Location = new Point(372, 186);
            lblFileSizeDownload.Name = "lblFileSizeDownload";
            lblFileSizeDownload.Size = new Size(122, 18);
            lblFileSizeDownload.TabIndex = 20;
            lblFileSizeDownload.Text = "...";
            lblFileSizeDownload.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lstDownloadFiles
            // 
            lstDownloadFiles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lstDownloadFiles.Location = new Point(68, 71);
            lstDownloadFiles.Name = "lstDownloadFiles";
            lstDownloadFiles.Size = new Size(298, 141);
            lstDownloadFiles.TabIndex = 15;
            lstDownloadFiles.UseCompatibleStateImageBehavior = false;
            lstDownloadFiles.View = View.List;
            // 
            // btnDownload
            // 
            btnDownload.Image = Resources.duoi;
            btnDownload.ImageAlign = ContentAlignment.MiddleLeft;
            btnDownload.Location = new Point(372, 71);
            btnDownload.Name = "btnDownload";
            btnDownload.Size = new Size(122, 25);
            btnDownload.TabIndex = 14;
            btnDownload.Text = "Bắt đầu tải về";
            btnDownload.UseVisualStyleBackColor = true;
            btnDownload.Click += btnDownload_Click;
            // 
            // label1
            // 
            label1.Location = new Point(4, 74);
            label1.Name = "label1";
            label1.Size = new Size(63, 125);
            label1.TabIndex = 13;
            label1.Text = "Danh sách File có thể nhận về:";
            label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // btnRefreshFiles
            // 
            btnRefreshFiles.ImageAlign = ContentAlignment.MiddleLeft;
            btnRefreshFiles.Location = new Point(372, 31);
            btnRefreshFiles.Name = "btnRefreshFiles";
            btnRefreshFiles.Size = new Size(122, 25);
            btnRefreshFiles.TabIndex = 5;
            btnRefreshFiles.Text = "Lấy danh sách File";
            btnRefreshFiles.UseVisualStyleBackColor = true;
            btnRefreshFiles.Click += btnRefreshFiles_Click;
            // 
            // workerGetFileList
            // 
            workerGetFileList.WorkerSupportsCancellation = true;
            workerGetFileList.DoWork += workerGetFileList_DoWork;
            workerGetFileList.RunWorkerCompleted += workerGetFileList_RunWorkerCompleted;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(btn_Admin_LichSuHeThong_Xuat);
            groupBox2.Controls.Add(dgvLichSu);
            groupBox2.Location = new Point(521, 17);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(475, 671);
            groupBox2.TabIndex = 24;
            groupBox2.TabStop = false;
            groupBox2.Text = "3. Lịch sử nhận File về trong ngày";
            // 
            // dgvLichSu
            // 
            dgvLichSu.AllowUserToAddRows = false;
            dgvLichSu.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvLichSu.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvLichSu.Columns.AddRange(new DataGridViewColumn[] {
                Id,
                STT,
                TenFile,
                KichCo,
                TrangThai
            });
            dgvLichSu.Location = new Point(6, 58);
            dgvLichSu.Name = "dgvLichSu";
            dgvLichSu.RowHeadersVisible = false;
            dgvLichSu.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvLichSu.Size = new Size(463, 607);
            dgvLichSu.TabIndex = 22;
            dgvLichSu.CellDoubleClick += dgvLichSu_CellDoubleClick;
            dgvLichSu.ColumnHeaderMouseClick += dgvLichSu_ColumnHeaderMouseClick;
            // 
            // btn_Admin_LichSuHeThong_Xuat
            // 
            btn_Admin_LichSuHeThong_Xuat.Image = Resources.export;
            btn_Admin_LichSuHeThong_Xuat.ImageAlign = ContentAlignment.MiddleLeft;
            btn_Admin_LichSuHeThong_Xuat.Location = new Point(6, 22);
            btn_Admin_LichSuHeThong_Xuat.Name = "btn_Admin_LichSuHeThong_Xuat";
            btn_Admin_LichSuHeThong_Xuat.Size = new Size(108, 30);
            btn_Admin_LichSuHeThong_Xuat.TabIndex = 23;
            btn_Admin_LichSuHeThong_Xuat.Text = "Xuất Excel";
            btn_Admin_LichSuHeThong_Xuat.UseVisualStyleBackColor = true;
            btn_Admin_LichSuHeThong_Xuat.Click += btn_Admin_LichSuHeThong_Xuat_Click;
            // 
            // Id
            // 
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.Visible = false;
            // 
            // STT
            // 
            STT.HeaderText = "stt";
            STT.Name = "STT";
            STT.Width = 40;
            // 
            // TenFile
            // 
            TenFile.HeaderText = "Tên File";
            TenFile.Name = "TenFile";
            TenFile.Width = 180;
            // 
            // KichCo
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            KichCo.DefaultCellStyle = dataGridViewCellStyle1;
            KichCo.HeaderText = "File size (B)";
            KichCo.Name = "KichCo";
            // 
            // TrangThai
            // 
            TrangThai.HeaderText = "Trạng thái";
            TrangThai.Name = "TrangThai";
            TrangThai.Width = 150;
            // 
            // lblStatus
            // 
            lblStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblStatus.Location = new Point(17, 691);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(979, 24);
            lblStatus.TabIndex = 25;
            lblStatus.Text = "...";
            lblStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // taskPanel1
            // 
            taskPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            taskPanel1.AutoScroll = true;
            taskPanel1.Location = new Point(8, 19);
            taskPanel1.Name = "taskPanel1";
            taskPanel1.Size = new Size(492, 408);
            taskPanel1.TabIndex = 23;
            // 
            // timerCheckConnection
            // 
            timerCheckConnection.Enabled = true;
            timerCheckConnection.Interval = 300000;
            timerCheckConnection.Tick += timerCheckConnection_Tick;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox1.Controls.Add(taskPanel1);
            groupBox1.Location = new Point(9, 255);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(506, 433);
            groupBox1.TabIndex = 26;
            groupBox1.TabStop = false;
            groupBox1.Text = "2. Danh sách File đang nhận về";
            // 
            // frmReceive
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1008, 730);
            ControlBox = false;
            Controls.Add(lblStatus);
            Controls.Add(groupBox1);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            Name = "frmReceive";
            Text = "Nhận File về chi nhánh";
            WindowState = FormWindowState.Maximized;
            Load += frmReceive_Load;
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)dgvLichSu).EndInit();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
