using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.UI.DTSservices;
using Cylavik.DTS.UI.Properties;
using UploadWinClient;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using Cylavik.DTS.UI;
using Cylavik.DTS.UI.UserControls;
using System.ComponentModel;
using System.Web.UI;
using System.Threading;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Drawing;

namespace Cylavik.DTS.UI.Forms
{
    /// <summary>
    /// Screen for sending files. The user picks the receiving branch and the process (nghiệp vụ),
    /// adds files, and checks each name and type against the process rules. The ticked files are
    /// then uploaded in parallel on the thread pool. Today's sent history is shown beside it.
    /// </summary>
    public class frmSentFile : Form
    {
        #region Khai báo biến
        public static services WebService;
        private List<DTS_LOG_TRANSFER> listLog = new List<DTS_LOG_TRANSFER>();
        private LogTransferBO logtransferbo = new LogTransferBO();
        private ProcessBO processBo = new ProcessBO();
        private BranchBO _branchBo = new BranchBO();
        private UserBO _userBo = new UserBO();

        private bool kiemtraketnoi = false;
      
        /// <summary>
        /// Set by the check button. Double clicking a file row reports results only after that.
        /// </summary>
        private bool IsCheckFile = false;
        /// <summary>
        /// The allowed extension list, read during the check and reused when a row's errors are
        /// shown again.
        /// </summary>
        private string FileTypes;

        private bool IsAuthentication = false;

        /// <summary>
        /// The current process. Its Formula_Name and Formula_Type decide which file names and types
        /// pass. It is set at load from the first process and again on every process change.
        /// </summary>
        DTS_PROCESS obj;
        #endregion

        #region Hàm khởi tạo
        public frmSentFile()
        {
            InitializeComponent();
            this.Activated += new EventHandler(FrmChild_Activated);
            
            // khai báo cho truyền chứng thực thông qua service
            System.Net.ServicePointManager.ServerCertificateValidationCallback += new System.Net.Security.RemoteCertificateValidationCallback(customCertificateValidation);
            // dtsServices comes from its field initializer, which runs before this constructor
            // body, so it is already set here.
            if (dtsServices != null && UserLoginClass.Proxy_Use)
            {
                string url = "http://" + UserLoginClass.Proxy_Address + ":" + UserLoginClass.Proxy_Port;

                WebProxy myProxy = new WebProxy(url, UserLoginClass.Proxy_Bypass, UserLoginClass.BypassList);

                if (UserLoginClass.Proxy_Account)
                {
                    myProxy.Credentials = new NetworkCredential(UserLoginClass.Proxy_Username, UserLoginClass.Proxy_Password);
                }
                else
                {
                    // Without a proxy account, the service sends the logged-on Windows user's
                    // default credentials.
                    dtsServices.UseDefaultCredentials = true;
                }
                dtsServices.Proxy = myProxy;
            }
        }
        #endregion

        #region *****Function tùy chỉnh Window*****
        /// <summary>
        /// Accepts a server certificate only when there are no SSL policy errors. It is attached to
        /// ServicePointManager, so it applies to every HTTPS call in the process, and each new
        /// frmSentFile adds one more copy.
        /// </summary>
        private static bool customCertificateValidation(object sender, X509Certificate cert, X509Chain chain, SslPolicyErrors error)
        {
            return error == SslPolicyErrors.None;
        }

        private void FrmChild_Activated(object sender, EventArgs e)
        {
            if (ParentForm != null)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion
        
        private DTSservices.services dtsServices = new DTSservices.services();
        /// <summary>
        /// History is loaded before the connection check. The check's result is not used here, but
        /// a call that throws disables the send controls.
        /// </summary>
        private void frmSentFile_Load(object sender, EventArgs e)
        {
            this.IsCheckFile = false;
            listLog = logtransferbo.GetAllSentToDay();
            this.LoadDataToDataGridView(listLog);
            CheckConnection();
            List<DTS_BRANCH> listBranch = new List<DTS_BRANCH>();
            // Without the central branch, the receiver picker is hidden and no receiving branch is
            // chosen on this screen.
            DTS_BRANCH centralBranch = _branchBo.GetDtsBranch(2, 1);
            if (centralBranch != null)
            {
                listBranch.Add(centralBranch);
                List<DTS_BRANCH> listSubBranch = _branchBo.GetAllBranch(3, 1);
                if (listSubBranch != null && listSubBranch.Count > 0)
                {
                    foreach (DTS_BRANCH branch in listSubBranch)
                    {
                        listBranch.Add(branch);
                    }
                }
                // The selection handler looks a branch up only once ValueMember is "Id", so a
                // selection event raised while binding, before ValueMember is set below, skips the
                // lookup.
                cmbChiNhanNhan.DataSource = listBranch;
                cmbChiNhanNhan.DisplayMember = "Name";
                cmbChiNhanNhan.ValueMember = "Id";
                cmbChiNhanNhan.SelectedItem = centralBranch;
            }
            else
            {
                lblChiNhanhNhan.Visible = false;
                cmbChiNhanNhan.Visible = false;
            }
            List<DTS_PROCESS> listProcess = processBo.GetAll();
            if (listProcess != null)
            {
                // The first process stays current until the combo changes. Its ServerId must have
                // a value.
                obj = processBo.GetById(listProcess[0].Id);
                UserLoginClass.ProcessId = obj.ServerId.Value;
                UserLoginClass.ProcessIdClient = obj.Id;
                UserLoginClass.ProcessMa = obj.Ma;
            }
            // A selection event raised by this binding finds ValueMember not yet "Id" and skips
            // the lookup, so at first obj comes only from the lines above.
            cmbNghiepVu.DataSource = listProcess;
            cmbNghiepVu.DisplayMember = "Ten";
            cmbNghiepVu.ValueMember = "Id";
            //Ghi log
            ActionLog.InsertLog("Vào trang gửi file", "Vào trang gửi file", Int32.Parse(UserLoginClass.Id));
        }
        /// <summary>
        /// Number of files from the last browse. LoadDataToGridViewFile sizes the grid by it.
        /// </summary>
        int sofile;
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Chọn file cần gửi";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileNames.Length == 0) return;
                string[] filenames = new string[openFileDialog1.FileNames.Length];
                string[] path = new string[openFileDialog1.FileNames.Length];
                sofile = 0;
                foreach (string currentFileName in openFileDialog1.FileNames)
                {
                    // Keeps the text after the last '\' or '/': "C:\in\a.txt" gives "a.txt".
                    filenames[sofile] = currentFileName.Split('\\', '/')[currentFileName.Split('\\', '/').Length - 1];
                    path[sofile] = Path.GetFullPath(currentFileName);
                    sofile++;
                }
                // Every browse replaces the list, so earlier picks are dropped.
                LoadDataToGridViewFile(filenames, path);
            }
        }

        private void btnKiemTraFile_Click(object sender, EventArgs e)
        {
            // Each row is first opened for reading. A file that cannot be opened is marked
            // unsendable and its name is not checked. Otherwise only a name with no validation
            // errors is ticked and left editable.
            IsCheckFile = true;
            ParameterBO paraBo = new ParameterBO();
            DTS_PARAMETTER DTS_PARAMETTER = paraBo.GetByName("FileTypes");
            // A missing "FileTypes" parameter makes this line throw.
            FileTypes = DTS_PARAMETTER.Value;
            for (int i = 0; i < dgvFile.Rows.Count; i++)
            {
                string fileNameBefore = dgvFile.Rows[i].Cells[1].Value.ToString();
                string filePathBefore = dgvFile.Rows[i].Cells[3].Value.ToString();
                FileStream fo;
                try
                {
                    // The stream is closed whatever the file's length, an empty file included.
                    using (fo = new FileStream(filePathBefore, FileMode.Open, FileAccess.Read))
                    {
                        if (fo != null && fo.Length > 0)
                        {
                            fo.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogService.Service.Error(ex);
                    // Read-only and unticked, the row cannot be ticked by hand and the send loop
                    // skips it.
                    dgvFile.Rows[i].Cells[0].ReadOnly = true;
                    dgvFile.Rows[i].Cells[0].Value = false;
                    dgvFile.Rows[i].Cells[2].Value = "File bị lỗi dữ liệu không gửi được.";
                    continue;
                }

                // Changing process or branch clears the grid, so rows are always checked against
                // the obj current at check time.
                List<string> strFile = validateFileUpload(fileNameBefore, FileTypes, obj.Formula_Name, obj.Formula_Type);
                
                if (strFile.Count==0)
                {
                    dgvFile.Rows[i].Cells[0].Value = true;
                    dgvFile.Rows[i].Cells[0].ReadOnly = false;
                    dgvFile.Rows[i].Cells[2].Value = "File hợp lệ";
                }
                else
                {
                    dgvFile.Rows[i].Cells[0].ReadOnly = true;
                    dgvFile.Rows[i].Cells[0].Value = false;
                    dgvFile.Rows[i].Cells[2].Value = "File không hợp lệ";
                }
               
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            dgvFile.Rows.Clear();
        }

        #region Tab Lịch Sử Hệ Thống

        /// <summary>
        /// Exports listLog as last loaded, in load order, not in the grid's current sort.
        /// </summary>
        private void btn_Admin_LichSuHeThong_Xuat_Click(object sender, EventArgs e)
        {
            DataTable dt = ListToDataTable(listLog);
            DataSet dsXls = new DataSet();
            dsXls.Tables.Add(dt);
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "Excel File|*.xls";
            save.Title = "Save an Excel File";
            if (save.ShowDialog() == DialogResult.OK)
            {
                Utility.ExportToExcel(dsXls, save.FileName);
                MessageBox.Show("Export thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return;
        }

        private void dgvLichSu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 0 holds the hidden log Id. The empty catch also absorbs a header double
                // click, whose RowIndex is -1.
                int logTranferID = int.Parse(dgvLichSu.Rows[e.RowIndex].Cells[0].Value.ToString());
                frmLogTransferDetail frmDetail = new frmLogTransferDetail(logTranferID);
                frmDetail.ShowDialog();
                frmDetail.Dispose();
            }
            catch
            {
            }
        }

        private void timerCheckConnection_Tick(object sender, EventArgs e)
        {
            // The timer fires every 300000 ms, that is 5 minutes. One failed check closes the
            // form.
            kiemtraketnoi = CheckConnection();
            if (!kiemtraketnoi)
            {
                MessageBox.Show("Không kết nối được tới máy chủ", "Thông báo", MessageBoxButtons.OK,MessageBoxIcon.Error);
                this.Close();
            }
        }

        #endregion
       
        #region Function Return Control
        /// <summary>
        /// Load DataGridView lịch sử
        /// </summary>
        /// <param name="list"></param>
        private void LoadDataToDataGridView(List<DTS_LOG_TRANSFER> list)
        {
            try
            {
                // Rows are unbound: DataSource is cleared and RowCount is sized to the list. A
                // null or empty list clears the grid.
                dgvLichSu.DataSource = null;
                if (list != null && list.Count > 0)
                {
                    dgvLichSu.RowCount = list.Count;
                    for (int i = 0; i < list.Count; i++)
                    {
                        dgvLichSu.Rows[i].Cells[0].Value = list[i].Id;
                        dgvLichSu.Rows[i].Cells[1].Value = i + 1;
                        dgvLichSu.Rows[i].Cells[2].Value = list[i].FileName;                     
                        // FileSize is a string. It is parsed to long so that the column's "N0"
                        // format groups the digits, e.g. 1234567 shows as 1,234,567 in en-US. A
                        // parse failure stops the filling and is only logged.
                        dgvLichSu.Rows[i].Cells[3].Value = long.Parse(list[i].FileSize);
                        // The grid uses returnStatus, which maps 2 to "File không toàn vẹn" and
                        // unknown codes to empty text. The export uses ReturnStatus, which shows
                        // "Sai hash" for both, so the same status can read differently on screen
                        // and in Excel.
                        dgvLichSu.Rows[i].Cells[4].Value = returnStatus(list[i].Status.Value);
                    }
                }
                else
                {
                    dgvLichSu.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void LoadDataToGridViewFile(string[] filenames,string[] path)
        {
            try
            {
                dgvFile.DataSource = null;
                if (filenames != null )
                {
                    // Sized by sofile, not filenames.Length; the two are equal after
                    // btnBrowse_Click. New rows start unticked and read-only until checked.
                    dgvFile.RowCount = sofile;
                    for (int i = 0; i < sofile ; i++)
                    {
                        dgvFile.Rows[i].Cells[0].Value = false;
                        dgvFile.Rows[i].Cells[0].ReadOnly = true;
                        dgvFile.Rows[i].Cells[1].Value = filenames[i];
                        dgvFile.Rows[i].Cells[2].Value = "Chưa kiểm tra";
                        dgvFile.Rows[i].Cells[3].Value = path[i];
                    }
                    // btnBrowse_Click returns when no file was picked, so RowCount is at least 1
                    // and this index is at least 0.
                    dgvFile.FirstDisplayedScrollingRowIndex = dgvFile.RowCount - 1;
                    if (dgvFile.CurrentRow != null) dgvFile.Rows[dgvFile.CurrentRow.Index].Selected = false;
                }
                else
                {
                    dgvFile.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Kiểm tra kết nối
        /// </summary>
        /// <returns></returns>
        private bool CheckConnection()
        {
         
            // The address is re-read on every check, so a changed DiaChiWebService is used from
            // the next call on.
            if (dtsServices != null && dtsServices.Url != UserLoginClass.DiaChiWebService)
            {
                dtsServices.Url = UserLoginClass.DiaChiWebService;
            }
            try
            {
                if (dtsServices.checkConnection())
                {
                    lblStatus.Text = "Kết nối thành công tới máy chủ";
                    lblStatus.ForeColor = Color.Blue;
                    return true;
                }
                else
                {
                    // A false answer only changes the label. The send controls stay as they are;
                    // only an exception disables them.
                    lblStatus.Text = "Không kết nối được tới máy chủ";
                    lblStatus.ForeColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                lblStatus.Text = "Không kết nối được tới máy chủ";
                lblStatus.ForeColor = Color.Red;
                DisableControl(false);
                return false;
            }
        }

        /// <summary>
        /// Vô hiệu + Kich hoạt button control
        /// </summary>
        private void DisableControl(bool b)
        {
            // b is the Enabled value: false turns the send controls off, true turns them back on.
            cmbChiNhanNhan.Enabled = b;
            cmbNghiepVu.Enabled = b;
            btnBrowse.Enabled = b;
            btnKiemTraFile.Enabled = b;
            btnTruyenFile.Enabled = b;
            btnClearFile.Enabled = b;
        }

        /// <summary>
        /// Xuất DTS lịch sử
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public DataTable ListToDataTable(List<DTS_LOG_TRANSFER> list)
        {
            // All 13 columns are strings and are written by index below, so the Add order and the
            // indexes must stay in step. BranchId_Sent, BranchId_Receive, User and Status must
            // have values. Each row does two branch lookups and one user lookup.
            DataTable dt = new DataTable();
            dt.Columns.Add("BranchSent", Type.GetType("System.String"));
            dt.Columns.Add("BranchReceive", Type.GetType("System.String"));
            dt.Columns.Add("StartDate", Type.GetType("System.String"));
            dt.Columns.Add("EndDate", Type.GetType("System.String"));
            dt.Columns.Add("FileName", Type.GetType("System.String"));
            dt.Columns.Add("FileSize", Type.GetType("System.String"));
            dt.Columns.Add("ChunkSize", Type.GetType("System.String"));
            dt.Columns.Add("Number", Type.GetType("System.String"));
            dt.Columns.Add("NumberSuccess", Type.GetType("System.String"));
            dt.Columns.Add("NumberFail", Type.GetType("System.String"));
            dt.Columns.Add("User", Type.GetType("System.String"));
            dt.Columns.Add("Status", Type.GetType("System.String"));
            dt.Columns.Add("FileType", Type.GetType("System.String"));
            for (int i = 0; i < list.Count; i++)
            {
                // dt starts empty, so the row just added is Rows[i].
                dt.Rows.Add(dt.NewRow());
                dt.Rows[i][0] = _branchBo.GetBranchById(list[i].BranchId_Sent.Value).Name; 
                dt.Rows[i][1] = _branchBo.GetBranchById(list[i].BranchId_Receive.Value).Name;
                dt.Rows[i][2] = list[i].StartDate.ToString();
                dt.Rows[i][3] = list[i].EndDate.ToString();
                dt.Rows[i][4] = list[i].FileName;
                dt.Rows[i][5] = list[i].FileSize;
                dt.Rows[i][6] = list[i].ChunkSize;
                dt.Rows[i][7] = list[i].Number;
                dt.Rows[i][8] = list[i].Number_Success;
                dt.Rows[i][9] = list[i].Number_Fail;
                dt.Rows[i][10] = _userBo.GetUserById(list[i].User.Value).Name;
                dt.Rows[i][11] = ReturnStatus(list[i].Status.Value);
                dt.Rows[i][12] = list[i].FileType;
            }
            return dt;
        }
        #endregion

        #region Support function

        private void ReloadSentHistory()
        {
            // Runs on the UI thread after each upload ends. The controls come back once the first
            // upload of a batch finishes, even with others still running.
            DisableControl(true);
            listLog = logtransferbo.GetAllSentToDay();
            LoadDataToDataGridView(listLog);
        }

        /// <summary>
        /// Return trạng thái lịch sử trong ngày
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private string returnStatus(int s)
        {
            if (s == 0) return "Lỗi";
            else if (s == 1) return "Thành công";
            else if (s == 2) return "File không toàn vẹn";
            else if (s == 3) return "Đang upload";
            else return "";
        }
        private string ReturnStatus(int s)
        {
            if (s == 0) return "Lỗi";
            else if (s == 1) return "Thành công";
            else if (s == 3) return "Đang upload";
            else return "Sai hash";
        }

        /// <summary>
        /// Chứng thực và truyền file
        /// </summary>
        /// <param name="b"></param>
        public void Authentication(bool b)
        {
            // When b is true, queues every ticked row like btnTruyenFile_Click, but without the
            // licence check. The panel shows the full path instead of the file name.
            IsAuthentication = b;
            // Truyền File
            if (b)
            {
                
                DisableControl(false);
                for (int i = 0; i < dgvFile.Rows.Count; i++)
                {
                    if ((bool)dgvFile.Rows[i].Cells[0].Value)
                    {
                        string Path = dgvFile.Rows[i].Cells[3].Value.ToString();                       
                        string guid = Guid.NewGuid().ToString();
                        this.taskPanel1.AddOperation(new TaskPanelOperation(guid, String.Format("Đang gửi: {0}", Path), ProgressBarStyle.Blocks));
                        // The Triplet carries the panel guid, the path, and 0 as the starting
                        // chunk.
                        ThreadPool.QueueUserWorkItem(new WaitCallback(UploadFile), new Triplet(guid, Path, 0));
                    }
                }
            }
        }
        /// <summary>
        /// Truyền file
        /// </summary>
        /// <param name="triplet"> chứa guid temp, filePat, temp:0</param>
        private void UploadFile(object triplet)
        {
            // Runs on a thread-pool thread. Third is the chunk to start from; both callers pass 0.
            string guid = (triplet as Triplet).First.ToString();
            string filePath = (triplet as Triplet).Second.ToString();
            long chunk = long.Parse((triplet as Triplet).Third.ToString());

            FileTransferUpload ft = new FileTransferUpload();
            ft.Guid = guid;
            //save kich co goi
            if (UserLoginClass.TN_TuThietDat)
                ft.AutoSetChunkSize = true;
            else
            {
                ft.AutoSetChunkSize = false;
                // TN_KichCoGoi is in kilobytes: 100 gives 102400 bytes.
                ft.ChunkSize = UserLoginClass.TN_KichCoGoi * 1024;//100*1024 = 100Kb
            }
            ft.LocalFilePath = filePath;
            ft.IncludeHashVerification = UserLoginClass.TN_KiemTraToanVenDuLieu;
            // Handlers are attached before the run starts, so no progress or completion event is
            // missed.
            ft.ProgressChanged += new ProgressChangedEventHandler(ft_ProgressChanged);
            ft.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ft_RunWorkerCompleted);

            ft.RunWorkerSync(new DoWorkEventArgs(chunk));                    
        }

        /// <summary>
        /// Xứ lý hiển thị thông tin khi đang gửi File
        /// </summary>
        /// <param name="sender"> FileTransferUpload</param>
        /// <param name="e">e.ProgressPercentage, e.UserState.ToString()</param>
        private void ft_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            taskPanel1.ProgressChanged((sender as UserControls.FileTransferBase).Guid, e.ProgressPercentage, e.UserState.ToString());
        }

        /// <summary>
        /// Xử lý hiển thị thông tin khi gửi File xong
        /// </summary>
        /// <param name="sender"> FileTransferUpload</param>
        /// <param name="e">e.Error, e.Cancelled</param>
        private void ft_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string guid = (sender as UserControls.FileTransferBase).Guid;
            // Error is checked before Cancelled. Only a run with neither ends the panel entry as a
            // success.
            if (e.Error != null)
            {
                taskPanel1.EndOperation(guid, e.Error);
            }
            else if (e.Cancelled)
            {
                taskPanel1.EndOperation(guid, new Exception("Hủy bỏ"));
            }
            else
            {
                taskPanel1.EndOperation(guid, null);
            }
            // A failed or cancelled upload gives the controls back too, so the user can try again.
            this.Invoke(new ThreadStart(this.ReloadSentHistory));
        }    

        /// <summary>
        /// Kiểm tra tên file đúng form ko => Định dạng tên file DTS
        /// </summary>
        /// <param name="code"> form DTS</param>
        /// <param name="filename"> tên file cần kiểm tra</param>
        /// <returns></returns>
        private bool CheckFileName(string code, string filename)
        {
            // Kiểm tra tên file đoc form code
            if (code == "") return true;
            else
            {
                // lấy index dấu {
                int indexFirst = code.IndexOf("{");
                // cắt chuỗi file đến index, chuỗi = 11111
                string file = filename.Substring(0, indexFirst);
                string codeCompare = code.Substring(0, indexFirst);
                if (codeCompare != file) return false;
                else
                {
                    string fileCompare;
                    string codeValue;
                    int indexFirstCodeEnd = indexFirst, indexFirstfileEnd = indexFirst;
                    for (int i = indexFirst; i < code.Length; i++)
                    {
                        fileCompare = "";
                        codeValue = "";
                        if (code[i] == '}')
                        {
                            for (int j = indexFirstCodeEnd; j < i; j++)
                            {
                                codeValue += code[j];
                            }
                            for (int j = indexFirstfileEnd; j < indexFirstfileEnd + codeValue.Length; j++)
                            {
                                fileCompare += filename[j];
                            }
                            indexFirstfileEnd += codeValue.Length;
                            if (!selectCode(codeValue, fileCompare)) return false;
                        }
                        if (code[i] == '{')
                        {
                            indexFirstCodeEnd = i + 1;
                        }
                        if (code[i] == '.')
                        {
                            indexFirstfileEnd++;
                        }
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Kiểm tra lại MIME type
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string CheckExtention(string fileName)
        {
            string[] ar = fileName.Split('.');
            string ext = "";
            if (ar.Length > 1) ext = ar[ar.Length - 1];
            ParameterBO paraBo = new ParameterBO();
            DTS_PARAMETTER DTS_PARAMETTER = paraBo.GetByName("FileTypes");
            string[] arStr;
            if (DTS_PARAMETTER != null)
            {
                arStr = DTS_PARAMETTER.Value.Split(';');
            }
            return "";
        }

        /// <summary>
        /// Chọn hàm tên tương ứngthe Code
        /// </summary>
        /// <param name="code"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool selectCode(string code, string value)
        {
            switch (code.ToLower())
            {
                case "dd":
                    // Kiểm tra tên DD
                    return CheckDD(value);
                case "mm":
                    // Kiểm tra tên MM
                    return CheckMM(value);
                case "yy":
                    // Kiểm tra tên YY
                    return CheckYY(value);
                case "yy4":
                    // Kiểm tra tên YY4
                    return CheckYY4(value);
                case "an":
                    // Kiểm tra tên AN
                    return CheckAN(value);
                case "an4":
                    // Kiểm tra tên AN4
                    return CheckAN4(value);
                case "mdv":
                    // Kiểm tra tên MDV
                    return CheckMDV(value);
                default:
                    return false;
            }
        }

        /// <summary>
        /// // Kiểm tra tên DD
        /// </summary>
        /// <param name="dd"></param>
        /// <returns></returns>
        private bool CheckDD(string dd)
        {
            try
            {
                if (dd.Length != 2) return false;
                int ddCheck = int.Parse(dd);
                if (ddCheck > 0 && ddCheck < 32) return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Kiểm tra tên MM
        /// </summary>
        /// <param name="mm"></param>
        /// <returns></returns>
        private bool CheckMM(string mm)
        {
            try
            {
                if (mm.Length != 2) return false;
                int mmCheck = int.Parse(mm);
                if (mmCheck > 0 && mmCheck < 13) return true;
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Kiểm tra tên YY
        /// </summary>
        /// <param name="yy"></param>
        /// <returns></returns>
        private bool CheckYY(string yy)
        {
            try
            {
                if (yy.Length != 2) return false;
                int yyCheck = int.Parse(yy);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Kiểm tra tên 4YY
        /// </summary>
        /// <param name="yyyy"></param>
        /// <returns></returns>
        private bool CheckYY4(string yyyy)
        {
            try
            {
                if (yyyy.Length != 4) return false;
                int yyyyCheck = int.Parse(yyyy);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Kiểm tra tên 
        /// </summary>
        /// <param name="an"></param>
        /// <returns></returns>
        private bool CheckAN(string an)
        {
            try
            {
                if (an.Length != 2) return false;
                int anCheck = int.Parse(an);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Kiểm tra tên AN4
        /// </summary>
        /// <param name="an4"></param>
        /// <returns></returns>
        private bool CheckAN4(string an4)
        {
            try
            {
                if (an4.Length != 4) return false;
                int an4Check = int.Parse(an4);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Kiểm tra tên MDV
        /// </summary>
        /// <param name="mdv"></param>
        /// <returns></returns>
        private bool CheckMDV(string mdv)
        {
            return mdv.ToUpper() == UserLoginClass.BranchKey.ToUpper();
        }

        /// <summary>
        /// Lấy serial HDD
        /// </summary>
        /// <returns></returns>
        public string GetSerialHDD ()
        {
            return Utility.GetDTSKey();
        }
        


        /// <summary>
        /// Kiểm tra đăng ký sử dụng
        /// </summary>
        /// <returns></returns>
        private bool CheckDangKySuDung()
        {
            // Kiểm tra dịch vụ có null hay ko
            if (dtsServices != null && dtsServices.Url != UserLoginClass.DiaChiWebService)
            {
                dtsServices.Url = UserLoginClass.DiaChiWebService;
            }
            //Kiểm tra trong Database đã có thông tin đăng ký sử dụng hay chưa
            LicenseBO licenseBO = new LicenseBO();
            // Only a null licence list fails here. An empty list still goes on to the server
            // check.
            List<DTS_LICENSE> listLicense = licenseBO.GetAll();

            if (listLicense == null)
            {
                return false;
            }
            try
            {//Kiểm tra đăng ký sử dụng
                // The server decides, given the sending server id, this machine's key from
                // Utility.GetDTSKey and the registration code. A call that throws counts as not
                // registered and is only logged.
                if (!dtsServices.checkSerialNumber(int.Parse(UserLoginClass.IdServerSent), GetSerialHDD(), UserLoginClass.MaDangKy))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message);
                return false;
            }
        }

        #region    Function validate import file
        /// <summary>
        ///  Kiểm tra kiểu và tên file theo nghiệp vụ
        /// </summary>
        /// <param name="fileNameUpload"></param>
        private List<string> validateFileUpload(string fileNameUpload, string dsFileType, string FormulaName, string formulaType)
        {
            // Returns error messages; an empty list means the file passes. A null or empty name
            // yields no errors. Two checks run: the extension against the process type, then the
            // name against the process patterns.
            List<string> lstErrors = new List<string>();
            if (!String.IsNullOrEmpty(fileNameUpload))
            {
                // 1. Kiểm tra file nhập vào
                // Kiểm tra file có đuôi cho phép ở import ko
                 string ext = Utility.getExtOfFile(fileNameUpload);
                // Both sides are wrapped in ';' so that only whole entries match. "xls;txt"
                // becomes ";xls;txt;", so "xls" matches and "xl" does not. The comparison ignores
                // case.
                string extCompare = dsFileType == null ? "" : ";" + dsFileType.Trim() + ";";
                bool isFileExt = false;
                // isFileExt also decides, in step 2, whether the extension is left out before the
                // name is matched.
                if (ext != "" && extCompare != "" && extCompare.ToLower().IndexOf(";" + ext.ToLower() + ";") >= 0)
                {
                    isFileExt = true;
                }
                // With an empty formulaType, a file whose extension is in the allowed list is
                // rejected. "*" accepts any type. Otherwise the extension must be one of
                // formulaType's ';' entries, whether or not it is in the allowed list.
                if (String.IsNullOrEmpty(formulaType))
                {
                    if (isFileExt)
                    {
                        lstErrors.Add("Nghiệp vụ yêu cầu File truyền lên ko có Kiểu, File hiện tại có Kiểu, vui lòng kiểm tra lại.");
                    }
                }
                else
                {
                    if (!formulaType.Trim().Equals("*"))
                    {
                        // Có các từ khóa
                        string compareStr = ";" + formulaType.Trim() + ";";
                        if (compareStr.ToLower().IndexOf(";" + ext.ToLower() + ";") < 0)
                        {
                            lstErrors.Add("File truyền lên sai Kiểu của nghiệp vụ, vui lòng kiểm tra lại.");
                        }
                    }
                }

                // 2. Kiểm tra file đúng theo formula ko
                try
                {
                    // When the extension is a known type, only getNameOfFile's result is matched.
                    // Otherwise the whole file name, extension included, must fit a pattern.
                    string fileCompare = isFileExt ? Utility.getNameOfFile(fileNameUpload) : fileNameUpload;
                    string fileNameCompare = fileCompare;
                    bool isMatch = false;
                    // A null FormulaName skips the name check, so no name error is added.
                    if (FormulaName != null)
                    {
                        // FormulaName holds alternative patterns split by ';', and the first one
                        // that consumes the whole name wins. Literal characters must match one for
                        // one, case-sensitive. {DD}, {MM}, {YY} and {AN} take 2 characters, {AN3}
                        // 3, {YY4} and {AN4} 4, {MDV} 8 and {N} 1. Code names match in upper case
                        // only, and an unknown code consumes nothing. Example: "R{AN3}_{N}"
                        // against "R012_7" takes R, then 012, then _, then 7, leaving nothing, so
                        // it matches.
                        string[] formulaArraySplit = FormulaName.Split(';');
                        for (int i = 0; i < formulaArraySplit.Length; i++)
                        {
                            // Each pattern starts again from the full name.
                            fileCompare = fileNameCompare;
                            string codeType = "";
                            if (!isMatch)
                            {
                                bool isBuildCode = false;
                                int index;
                                for (index = 0; index < formulaArraySplit[i].Length; index++)
                                {
                                    string indexOfCurrent = formulaArraySplit[i].Substring(index, 1);
                                    if (indexOfCurrent.Equals("{"))
                                    {
                                        isBuildCode = true;
                                        continue;
                                    }
                                    if (indexOfCurrent.Equals("}"))
                                    {
                                        if (codeType.Equals("DD") || codeType.Equals("MM") || codeType.Equals("YY") || codeType.Equals("AN"))
                                        {
                                                //1. Kiểm tra phần kiểu tương ứng
                                            string fileTypeCurrent = fileCompare.Substring(0, Math.Min(2, fileCompare.Length));
                                            if (!validateCode(codeType, fileTypeCurrent))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            fileCompare = fileCompare.Substring(2, fileCompare.Length - 2);                                            
                                        }
                                        if (codeType.Equals("YY4") || codeType.Equals("AN4"))
                                        {
                                            string fileTypeCurrent = fileCompare.Substring(0, Math.Min(4, fileCompare.Length));
                                            if (!validateCode(codeType, fileTypeCurrent))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            fileCompare = fileCompare.Substring(4, fileCompare.Length - 4);
                                        }

                                        if (codeType.Equals("MDV"))
                                        {
                                            // The 8 characters must equal MaBranch exactly, so a
                                            // branch code of any other length never matches.
                                            string fileTypeCurrent = fileCompare.Substring(0, Math.Min(8, fileCompare.Length));
                                            if (!validateCode(codeType, fileTypeCurrent))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            fileCompare = fileCompare.Substring(8, fileCompare.Length - 8);
                                        }

                                        if (codeType.Equals("AN3"))
                                        {
                                            string fileTypeCurrent = fileCompare.Substring(0, Math.Min(3, fileCompare.Length));
                                            if (!validateCode(codeType, fileTypeCurrent))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            fileCompare = fileCompare.Substring(3, fileCompare.Length - 3);
                                        }

                                        if (codeType.Equals("N"))
                                        {
                                            string fileTypeCurrent = fileCompare.Substring(0, Math.Min(1, fileCompare.Length));
                                            if (!validateCode(codeType, fileTypeCurrent))
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                            fileCompare = fileCompare.Substring(1, fileCompare.Length - 1);
                                        }

                                        codeType = "";
                                        isBuildCode = false;
                                        continue;
                                    }
                                    if (isBuildCode)
                                    {
                                        codeType += indexOfCurrent;
                                    }
                                    else
                                    {
                                        //2. Kiểm tra phần tên khác
                                        if (codeType.Equals(""))
                                        {
                                            // Outside braces codeType is always empty, so every
                                            // literal character is compared here with the next
                                            // character of the name.
                                            string fileTypeCurrent = fileCompare.Substring(0, Math.Min(1, fileCompare.Length));
                                            if (indexOfCurrent.Equals(fileTypeCurrent))
                                            {
                                                fileCompare = fileCompare.Substring(1, fileCompare.Length - 1);
                                            }
                                            else
                                            {
                                                isMatch = false;
                                                break;
                                            }
                                        }
                                    }
                                }
                                // check fileName
                                if (fileCompare.Equals("") && index == formulaArraySplit[i].Length)
                                {
                                    isMatch = true;
                                    break;
                                }

                            }
                            else
                            {
                                break;
                            }
                        }
                        if (!isMatch)
                        {
                            lstErrors.Add("Tên File khác yêu cầu nghiệp vụ, vui lòng kiểm tra lại.");
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while matching counts as a wrong name.
                    lstErrors.Add("Tên File khác yêu cầu nghiệp vụ, vui lòng kiểm tra lại.");
                }
            }
            return lstErrors;
        }

        /// <summary>
        /// Kiểm tra giá trị theo mã dd_mm_yy
        /// </summary>
        /// <param name="code"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        private bool validateCode(string code, string val)
        {
            // Codes are compared exactly, in upper case. Any other code fails.
            if (code.Equals("DD"))
            {
                return checkDD(val);
            }
            else
                if (code.Equals("MM"))
                {
                    return checkMM(val);
                }
                else
                    if (code.Equals("YY"))
                    {
                        return checkYY(val);
                    }
                    else
                        if (code.Equals("YY4"))
                        {
                            return checkYY4(val);
                        }
                        else
                            if (code.Equals("AN"))
                            {
                                return checkAN(val);
                            }
                            else
                                if (code.Equals("AN4"))
                                {
                                    return checkAN4(val);
                                }
                                else
                                    if (code.Equals("MDV"))
                                    {
                                        return checkMDV(val);
                                    }
                                    else
                                        if (code.Equals("AN3"))
                                        {
                                            return checkAN3(val);
                                        }
                                        else
                                            if (code.Equals("N"))
                                            {
                                                return checkN(val);
                                            }

            return false;
        }

        private bool checkDD(string dd)
        {
            try
            {
                if (!(dd.Length == 2))
                {
                    return false;
                }
                // int.Parse also accepts a leading space or sign, so " 5" and "+5" pass as 5. Days
                // 1 to 31 pass for any month.
                int ddCheck = int.Parse(dd);
                if (ddCheck < 1 || ddCheck > 31)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool checkMM(string mm)
        {
            try
            {
                if (!(mm.Length == 2))
                {
                    return false;
                }
                int mmCheck = int.Parse(mm);
                if (mmCheck < 1 || mmCheck > 12)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool checkYY(string yy)
        {
            try
            {
                if (!(yy.Length == 2))
                {
                    return false;
                }
                int yyCheck = int.Parse(yy);
                // "00" fails because the range starts at 1. The 4-digit checks likewise reject
                // "0000".
                if (yyCheck < 1 || yyCheck > 99)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool checkYY4(string yy4)
        {
            try
            {
                if (!(yy4.Length == 4))
                {
                    return false;
                }
                int yy4Check = int.Parse(yy4);
                if (yy4Check < 1 || yy4Check > 9999)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool checkAN(string an)
        {
            try
            {
                if (!(an.Length == 2))
                {
                    return false;
                }
                int anCheck = int.Parse(an);
                if (anCheck < 1 || anCheck > 99)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool checkAN4(string an4)
        {
            try
            {
                if (!(an4.Length == 4))
                {
                    return false;
                }
                int an4Check = int.Parse(an4);
                if (an4Check < 1 || an4Check > 9999)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool checkAN3(string an3)
        {
            try
            {
                if (!(an3.Length == 3))
                {
                    return false;
                }
                int an3Check = int.Parse(an3);
                if (an3Check < 1 || an3Check > 999)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool checkN(string an)
        {
            try
            {
                if (!(an.Length == 1))
                {
                    return false;
                }
                int anCheck = int.Parse(an);
                if (anCheck < 1 || anCheck > 9)
                {
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool checkMDV(string mdv)
        {
            try
            {
                // Exact, case-sensitive comparison with MaBranch.
                if (mdv.Equals(UserLoginClass.MaBranch))
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

        #endregion        

        private void dgvFile_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double click gives RowIndex -1 and names no file.
            if (e.RowIndex < 0)
                return;
            // A row that is read-only and unticked after a check has failed, so its errors are
            // worked out again and listed. A ticked row is reported as valid. Before any check,
            // nothing is shown.
            if (dgvFile.Rows[e.RowIndex].Cells[0].ReadOnly &&
                IsCheckFile && !((bool)dgvFile.Rows[e.RowIndex].Cells[0].Value))
            {
                List<string> lstErrors = validateFileUpload(dgvFile.Rows[e.RowIndex].Cells[1].Value.ToString(), FileTypes, obj.Formula_Name, obj.Formula_Type);
                string str = "";
                for (int i = 0; i < lstErrors.Count; i++)
                {
                    str += "- " + lstErrors[i] + "\n";
                }
                MessageBox.Show(str, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (IsCheckFile)
            {
                MessageBox.Show("File hợp lệ!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        private void cmbChiNhanNhan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Binding sets ValueMember last, so selection events raised during binding skip
                // the lookup.
                if (cmbChiNhanNhan.ValueMember == "Id")
                {
                    DTS_BRANCH bobj = _branchBo.GetBranchById(int.Parse(cmbChiNhanNhan.SelectedValue.ToString()));
                    UserLoginClass.BranchIdReceive = bobj.Id;
                    UserLoginClass.IdServerReceive = bobj.IdServer.ToString();
                    DTS_BRANCH centralBranch = _branchBo.GetDtsBranch(2, 1);
                    // IdServerIsNHNN is true when the chosen branch has the same IdServer as the
                    // central branch.
                    if ((centralBranch != null) && (centralBranch.IdServer == bobj.IdServer))
                    {
                        UserLoginClass.IdServerIsNHNN = true;
                    }
                    else
                    {
                        UserLoginClass.IdServerIsNHNN = false;
                    }
                }
                // Any branch change clears the file list, so files must be checked again.
                dgvFile.Rows.Clear();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message);
            }
        }

        private void cmbNghiepVu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbNghiepVu.ValueMember == "Id")
                {
                    obj = new DTS_PROCESS();
                    obj = processBo.GetById(int.Parse(cmbNghiepVu.SelectedValue.ToString()));
                    UserLoginClass.ProcessId = obj.ServerId.Value;
                    UserLoginClass.ProcessIdClient = obj.Id;
                    UserLoginClass.ProcessMa = obj.Ma;
                }
                // Clearing the list forces a new check against the new process's rules.
                dgvFile.Rows.Clear();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message);
            }
        }

        private void btnTruyenFile_Click(object sender, EventArgs e)
        {
            bool isAnyChecked = false;
            // Every row's Cells[0] holds a bool set by LoadDataToGridViewFile, so the casts hold.
            for (int i = 0; i < dgvFile.Rows.Count; i++)
            {
                if ((bool)dgvFile.Rows[i].Cells[0].Value)
                {
                    isAnyChecked = true;
                    break;
                }
            }
            if (!isAnyChecked)
            {
                MessageBox.Show("Không có file hợp lệ để gửi!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The licence check comes before the controls are disabled, so a failure leaves the
            // form usable.
            if (!CheckDangKySuDung())
            {
                MessageBox.Show("Bạn chưa đăng ký hoặc Mã số đăng ký sử dụng không hợp lệ!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            DisableControl(false);
            // Each ticked row gets its own guid and thread-pool upload, and they run at the same
            // time.
            for (int i = 0; i < dgvFile.Rows.Count; i++)
            {
                if ((bool)dgvFile.Rows[i].Cells[0].Value)
                {
                    string Path = dgvFile.Rows[i].Cells[3].Value.ToString();
                    string FileName = dgvFile.Rows[i].Cells[1].Value.ToString();
                    string guid = Guid.NewGuid().ToString();
                    this.taskPanel1.AddOperation(new TaskPanelOperation(guid, String.Format("Đang gửi: {0}", FileName), ProgressBarStyle.Blocks));
                    ThreadPool.QueueUserWorkItem(new WaitCallback(UploadFile), new Triplet(guid, Path, 0));
                }
            }
        }

        private void dgvLichSu_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {            
            Utility.ReloadSTTInDataGridView2(dgvLichSu);
        }

        private void frmSentFile_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbNghiepVu = new System.Windows.Forms.ComboBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblFileSizeUpload = new System.Windows.Forms.Label();
            this.btnTruyenFile = new System.Windows.Forms.Button();
            this.btnKiemTraFile = new System.Windows.Forms.Button();
            this.workerGetFileList = new System.ComponentModel.BackgroundWorker();
            this.workerFileHash = new System.ComponentModel.BackgroundWorker();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.dgvLichSu = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TenFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KichCo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrangThai = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.timerCheckConnection = new System.Windows.Forms.Timer(this.components);
            this.dgvFile = new System.Windows.Forms.DataGridView();
            this.Chon = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TenFileChon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HopLe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DuongDan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClearFile = new System.Windows.Forms.Button();
            this.btn_Admin_LichSuHeThong_Xuat = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.taskPanel1 = new UploadWinClient.TaskPanel();
            this.lblChiNhanhNhan = new System.Windows.Forms.Label();
            this.cmbChiNhanNhan = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLichSu)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFile)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(259, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 24;
            this.label1.Text = "Nghiệp vụ";
            // 
            // cmbNghiepVu
            // 
            this.cmbNghiepVu.FormattingEnabled = true;
            this.cmbNghiepVu.Location = new System.Drawing.Point(316, 29);
            this.cmbNghiepVu.Name = "cmbNghiepVu";
            this.cmbNghiepVu.Size = new System.Drawing.Size(179, 21);
            this.cmbNghiepVu.TabIndex = 1;
            this.cmbNghiepVu.SelectedIndexChanged += new System.EventHandler(this.cmbNghiepVu_SelectedIndexChanged);
            // 
            // btnBrowse
            // 
            this.btnBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowse.Location = new System.Drawing.Point(6, 213);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(108, 33);
            this.btnBrowse.TabIndex = 12;
            this.btnBrowse.Text = "1. Chọn File truyền";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblFileSizeUpload
            // 
            this.lblFileSizeUpload.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFileSizeUpload.Location = new System.Drawing.Point(534, 697);
            this.lblFileSizeUpload.Name = "lblFileSizeUpload";
            this.lblFileSizeUpload.Size = new System.Drawing.Size(56, 18);
            this.lblFileSizeUpload.TabIndex = 8;
            this.lblFileSizeUpload.Text = "...";
            this.lblFileSizeUpload.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnTruyenFile
            // 
            this.btnTruyenFile.Image = global::Cylavik.DTS.UI.Properties.Resources.phai;
            this.btnTruyenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTruyenFile.Location = new System.Drawing.Point(246, 213);
            this.btnTruyenFile.Name = "btnTruyenFile";
            this.btnTruyenFile.Size = new System.Drawing.Size(109, 32);
            this.btnTruyenFile.TabIndex = 12;
            this.btnTruyenFile.Text = "3. Truyền file";
            this.btnTruyenFile.UseVisualStyleBackColor = true;
            this.btnTruyenFile.Click += new System.EventHandler(this.btnTruyenFile_Click);
            // 
            // btnKiemTraFile
            // 
            this.btnKiemTraFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKiemTraFile.Location = new System.Drawing.Point(120, 213);
            this.btnKiemTraFile.Name = "btnKiemTraFile";
            this.btnKiemTraFile.Size = new System.Drawing.Size(120, 32);
            this.btnKiemTraFile.TabIndex = 12;
            this.btnKiemTraFile.Text = "2. Kiểm tra File";
            this.btnKiemTraFile.UseVisualStyleBackColor = true;
            this.btnKiemTraFile.Click += new System.EventHandler(this.btnKiemTraFile_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Multiselect = true;
            // 
            // dgvLichSu
            // 
            this.dgvLichSu.AllowUserToAddRows = false;
            this.dgvLichSu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvLichSu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLichSu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.STT,
            this.TenFile,
            this.KichCo,
            this.TrangThai});
            this.dgvLichSu.Location = new System.Drawing.Point(6, 58);
            this.dgvLichSu.Name = "dgvLichSu";
            this.dgvLichSu.RowHeadersVisible = false;
            this.dgvLichSu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLichSu.Size = new System.Drawing.Size(469, 618);
            this.dgvLichSu.TabIndex = 22;
            this.dgvLichSu.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLichSu_CellDoubleClick);
            this.dgvLichSu.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLichSu_ColumnHeaderMouseClick);
            // 
            // Id
            // 
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.Visible = false;
            // 
            // STT
            // 
            this.STT.HeaderText = "stt";
            this.STT.Name = "STT";
            this.STT.Width = 40;
            // 
            // TenFile
            // 
            this.TenFile.HeaderText = "Tên file";
            this.TenFile.Name = "TenFile";
            this.TenFile.Width = 200;
            // 
            // KichCo
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = null;
            this.KichCo.DefaultCellStyle = dataGridViewCellStyle1;
            this.KichCo.HeaderText = "File size (B)";
            this.KichCo.Name = "KichCo";
            // 
            // TrangThai
            // 
            this.TrangThai.HeaderText = "Trạng thái";
            this.TrangThai.Name = "TrangThai";
            this.TrangThai.Width = 150;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btn_Admin_LichSuHeThong_Xuat);
            this.groupBox3.Controls.Add(this.dgvLichSu);
            this.groupBox3.Location = new System.Drawing.Point(522, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(481, 682);
            this.groupBox3.TabIndex = 23;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "3. Lịch sử gửi File trong ngày";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(12, 691);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(978, 24);
            this.lblStatus.TabIndex = 13;
            this.lblStatus.Text = "...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timerCheckConnection
            // 
            this.timerCheckConnection.Enabled = true;
            this.timerCheckConnection.Interval = 300000;
            this.timerCheckConnection.Tick += new System.EventHandler(this.timerCheckConnection_Tick);
            // 
            // dgvFile
            // 
            this.dgvFile.AllowUserToAddRows = false;
            this.dgvFile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Chon,
            this.TenFileChon,
            this.HopLe,
            this.DuongDan});
            this.dgvFile.Location = new System.Drawing.Point(6, 66);
            this.dgvFile.Name = "dgvFile";
            this.dgvFile.RowHeadersVisible = false;
            this.dgvFile.Size = new System.Drawing.Size(489, 135);
            this.dgvFile.TabIndex = 2;
            this.dgvFile.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFile_CellDoubleClick);
            // 
            // Chon
            // 
            this.Chon.HeaderText = "Chọn";
            this.Chon.Name = "Chon";
            this.Chon.Width = 50;
            // 
            // TenFileChon
            // 
            this.TenFileChon.HeaderText = "Tên file";
            this.TenFileChon.Name = "TenFileChon";
            this.TenFileChon.Width = 150;
            // 
            // HopLe
            // 
            this.HopLe.HeaderText = "Trạng thái";
            this.HopLe.Name = "HopLe";
            this.HopLe.Width = 140;
            // 
            // DuongDan
            // 
            this.DuongDan.HeaderText = "Đường dẫn";
            this.DuongDan.Name = "DuongDan";
            this.DuongDan.Width = 140;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblChiNhanhNhan);
            this.groupBox1.Controls.Add(this.cmbChiNhanNhan);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClearFile);
            this.groupBox1.Controls.Add(this.cmbNghiepVu);
            this.groupBox1.Controls.Add(this.dgvFile);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.btnKiemTraFile);
            this.groupBox1.Controls.Add(this.btnTruyenFile);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(501, 262);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "1. Chọn nghiệp vụ, Chọn File, Kiểm tra && Truyền";
            // 
            // btn_Admin_LichSuHeThong_Xuat
            // 
            this.btn_Admin_LichSuHeThong_Xuat.Image = global::Cylavik.DTS.UI.Properties.Resources.export;
            this.btn_Admin_LichSuHeThong_Xuat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Admin_LichSuHeThong_Xuat.Location = new System.Drawing.Point(6, 22);
            this.btn_Admin_LichSuHeThong_Xuat.Name = "btn_Admin_LichSuHeThong_Xuat";
            this.btn_Admin_LichSuHeThong_Xuat.Size = new System.Drawing.Size(108, 30);
            this.btn_Admin_LichSuHeThong_Xuat.TabIndex = 23;
            this.btn_Admin_LichSuHeThong_Xuat.Text = "Xuất Excel";
            this.btn_Admin_LichSuHeThong_Xuat.UseVisualStyleBackColor = true;
            this.btn_Admin_LichSuHeThong_Xuat.Click += new System.EventHandler(this.btn_Admin_LichSuHeThong_Xuat_Click);
            // 
            // btnClearFile
            // 
            this.btnClearFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearFile.Location = new System.Drawing.Point(421, 213);
            this.btnClearFile.Name = "btnClearFile";
            this.btnClearFile.Size = new System.Drawing.Size(73, 32);
            this.btnClearFile.TabIndex = 25;
            this.btnClearFile.Text = "(*) Clear File";
            this.btnClearFile.UseVisualStyleBackColor = true;
            this.btnClearFile.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.taskPanel1);
            this.groupBox4.Location = new System.Drawing.Point(12, 286);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(501, 402);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "2. Danh sách File đang  được truyền";
            // 
            // taskPanel1
            // 
            this.taskPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.taskPanel1.AutoScroll = true;
            this.taskPanel1.Location = new System.Drawing.Point(9, 19);
            this.taskPanel1.Name = "taskPanel1";
            this.taskPanel1.Size = new System.Drawing.Size(485, 377);
            this.taskPanel1.TabIndex = 21;
            // 
            // lblChiNhanhNhan
            // 
            this.lblChiNhanhNhan.AutoSize = true;
            this.lblChiNhanhNhan.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChiNhanhNhan.Location = new System.Drawing.Point(7, 33);
            this.lblChiNhanhNhan.Name = "lblChiNhanhNhan";
            this.lblChiNhanhNhan.Size = new System.Drawing.Size(68, 13);
            this.lblChiNhanhNhan.TabIndex = 27;
            this.lblChiNhanhNhan.Text = "CN Nhận File";
            // 
            // cmbChiNhanNhan
            // 
            this.cmbChiNhanNhan.FormattingEnabled = true;
            this.cmbChiNhanNhan.Location = new System.Drawing.Point(75, 29);
            this.cmbChiNhanNhan.Name = "cmbChiNhanNhan";
            this.cmbChiNhanNhan.Size = new System.Drawing.Size(180, 21);
            this.cmbChiNhanNhan.TabIndex = 0;
            this.cmbChiNhanNhan.SelectedIndexChanged += new System.EventHandler(this.cmbChiNhanNhan_SelectedIndexChanged);
            // 
            // frmSentFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.ControlBox = false;
            this.Controls.Add(this.lblFileSizeUpload);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSentFile";
            this.ShowIcon = false;
            this.Text = "Truyền File lên trung tâm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSentFile_FormClosing);
            this.Load += new System.EventHandler(this.frmSentFile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLichSu)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFile)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblFileSizeUpload;
        private System.ComponentModel.BackgroundWorker workerGetFileList;
        private System.ComponentModel.BackgroundWorker workerFileHash;
        private UploadWinClient.TaskPanel taskPanel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DataGridView dgvLichSu;
        private System.Windows.Forms.Button btn_Admin_LichSuHeThong_Xuat;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Timer timerCheckConnection;
        private System.Windows.Forms.Button btnKiemTraFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbNghiepVu;
        private System.Windows.Forms.Button btnTruyenFile;
        private System.Windows.Forms.DataGridView dgvFile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Chon;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenFileChon;
        private System.Windows.Forms.DataGridViewTextBoxColumn HopLe;
        private System.Windows.Forms.DataGridViewTextBoxColumn DuongDan;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnClearFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TenFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn KichCo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrangThai;
        private System.Windows.Forms.Label lblChiNhanhNhan;
        private System.Windows.Forms.ComboBox cmbChiNhanNhan;
    }
}
