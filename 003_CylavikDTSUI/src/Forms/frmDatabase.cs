/*
 * Backs up and restores the application's SQL Server database from a two-tab form, doing the
 * server work on a BackgroundWorker so the window stays responsive. A backup writes a .bak file
 * through a BACKUP DATABASE command into CSDL_Backup under UserLoginClass.folder, then zips that
 * folder's subdirectories into an archive beside it, and records the outcome with ActionLog. The
 * backup grid is refilled from LogBO entries under the same action name. A restore runs the chosen
 * .bak against the same database, switching it to single-user first and back to multi-user
 * afterwards. Each worker hands a message back in e.Result, and its completion handler shows it
 * and hides the busy indicator.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;
using System.IO;
using System.Security.AccessControl;
using Ionic.Zip;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmDatabase : Form
    {
        /// <summary>
        /// Reads the log entries that LoadAllBackup shows. They are the ones ActionLog.InsertLog
        /// writes in workerBackup_DoWorkBackup, and both use the action name "Backup cơ sở dữ
        /// liệu".
        /// </summary>
        private readonly LogBO logbo = new LogBO();
        public frmDatabase()
        {
            InitializeComponent();
        }
        #region Load
        /// <summary>
        /// Fills the backup grid when the form opens. Any exception is only logged, so the form
        /// still opens, with the grid possibly empty.
        /// </summary>
        private void frmDatabase_Load(object sender, EventArgs e)
        {
            try
            {
                LoadAllBackup();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex);
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// A click on a column header sorts the grid, because text box columns sort automatically
        /// by default. The Stt values were set from row position in LoadAllBackup, so after a sort
        /// the grid is handed to Utility.ReloadSTTInDataGridView2.
        /// </summary>
        private void dgvNhatKyHeThong_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Utility.ReloadSTTInDataGridView2(dgvNhatKyHeThong);
        }
        private void btnClosedBackup_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Pads a date or time part to two digits so the timestamps in file names have a fixed
        /// width. For example, 7 gives "07" and 12 gives "12".
        /// </summary>
        private string getNumberText(int num)
        {
            if (num < 10)
            {
                return "0" + num;
            }
            else
            {
                return num.ToString();
            }
        }
        private void btnActionBackup_Click(object sender, EventArgs e)
        {
            // The file name is "DTS_", then the branch code, then an underscore, then a
            // yyyyMMddHHmmss stamp built with getNumberText. Backups made in different seconds
            // therefore get different names.
            DateTime dt = DateTime.Now;
            string nameBackup = "DTS_" + UserLoginClass.MaBranch + "_" + dt.Year + getNumberText(dt.Month) + getNumberText(dt.Day) + getNumberText(dt.Hour) + getNumberText(dt.Minute) + getNumberText(dt.Second);
            // The full path is split again on backslashes in BackupDatabaseFunction to find and
            // create the CSDL_Backup folder, so it must contain at least one backslash.
            string fileNameBackup = UserLoginClass.folder + "\\CSDL_Backup\\" + nameBackup + ".bak";
            // The busy indicator is shown here on the UI thread. It is hidden again in
            // workerBackup_RunWorkerCompleted.
            picConnect.Visible = true;
            lblConnect.Visible = true;
            StartBackup(fileNameBackup);
        }
        /// <summary>
        /// The designer starts with Remove and Restore disabled. Picking a file flips the three
        /// buttons: Add turns off while Remove and Restore turn on, so a restore can only start
        /// once a path is in the box.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            DialogResult result = dialogOpenReport.ShowDialog(this);
            // OpenFileDialog returns OK when a file is picked. Cancel leaves the text box and the
            // buttons as they were.
            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                string fileRestore = dialogOpenReport.FileName;
                richTextRestore.Text = fileRestore;
                btnRestoreRemove.Enabled = true;
                btnRestore.Enabled = false;
                btnRestoreAction.Enabled = true;
            }
        }
        /// <summary>
        /// Puts the buttons back to their starting state: only Add is enabled, and the chosen path
        /// is cleared.
        /// </summary>
        private void btnRestoreRemove_Click(object sender, EventArgs e)
        {
            richTextRestore.Text = "";
            btnRestoreRemove.Enabled = false;
            btnRestore.Enabled = true;
            btnRestoreAction.Enabled = false;
        }
        private void btnClosedRestore_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The path is copied before the text box is cleared, because the restore runs with the
        /// copied value. The buttons go back to their starting state at once, before the restore
        /// has finished.
        /// </summary>
        private void btnRestoreAction_Click(object sender, EventArgs e)
        {
            string fileRestore = richTextRestore.Text;
            btnRestoreRemove.Enabled = false;
            btnRestore.Enabled = true;
            btnRestoreAction.Enabled = false;
            richTextRestore.Text = "";
            picRestore.Visible = true;
            lblRestore.Visible = true;
            StartRestore(fileRestore);
        }
        #endregion
        #region load all Backup

        /// <summary>
        /// Fills the grid without data binding. DataSource is set to null and RowCount is set, then
        /// the cells are written by column index in designer order: hidden Id, Stt, backup date,
        /// file name, and status. If the list is null or empty, the grid is left as it was.
        /// </summary>
        private void LoadAllBackup()
        {
            List<DTS_LOG> listLog = logbo.GetAllLog("Backup cơ sở dữ liệu");
            if (listLog != null && listLog.Count > 0)
            {
                try
                {
                    dgvNhatKyHeThong.DataSource = null;
                    if (listLog != null && listLog.Count > 0)
                    {
                        dgvNhatKyHeThong.RowCount = listLog.Count;

                        for (int i = 0; i < listLog.Count; i++)
                        {
                            dgvNhatKyHeThong.Rows[i].Cells[0].Value = listLog[i].Id;
                            // Stt is a 1-based position, so the first entry shows 1. It follows
                            // the order in which GetAllLog returns the entries.
                            dgvNhatKyHeThong.Rows[i].Cells[1].Value = i + 1;
                            dgvNhatKyHeThong.Rows[i].Cells[2].Value = Utility.ConvertDateTimeToDD_MM_YYYY_HH_MM(listLog[i].Create_Date.Value);

                            if (!string.IsNullOrEmpty(listLog[i].Action_Note))
                            {

                                string note = listLog[i].Action_Note;
                                // Action_Note has the form "Thành công : <path>" or "Thất bại :
                                // <path>". For "Thất bại : D:\a\b.bak", the substring starts at
                                // the first colon, giving ": D:\a\b.bak". Trim(':') and then
                                // Trim() leave "D:\a\b.bak", because the drive colon comes after
                                // the first one. If a note has no colon, IndexOf returns -1 and
                                // Substring throws. The catch below then logs the error, and the
                                // remaining rows stay unfilled.
                                int numFind = note.IndexOf(':');
                                dgvNhatKyHeThong.Rows[i].Cells[3].Value = note.Substring(numFind, note.Length - numFind).Trim(':').Trim();

                                // The status is found by searching the note for the same words
                                // that workerBackup_DoWorkBackup puts at its start. A note with
                                // neither word gets an empty status.
                                if (listLog[i].Action_Note.IndexOf("Thành công") >= 0)
                                {
                                    dgvNhatKyHeThong.Rows[i].Cells[4].Value = "Thành công";
                                }
                                else if (listLog[i].Action_Note.IndexOf("Thất bại") >= 0)
                                {
                                    dgvNhatKyHeThong.Rows[i].Cells[4].Value = "Thất bại";
                                }
                                else
                                {
                                    dgvNhatKyHeThong.Rows[i].Cells[4].Value = "";
                                }
                            }
                            else
                            {
                                dgvNhatKyHeThong.Rows[i].Cells[4].Value = "";
                            }
                        }
                    }
                    else
                    {
                        dgvNhatKyHeThong.Rows.Clear();
                    }
                }
                catch (Exception ex)
                {
                    LogService.Service.Error(ex.Message, ex);
                }
            }
        }

        #endregion
        #region Backup database background
        /// <summary>
        /// Launch the async backup operation
        /// </summary>
        /// 
        public void StartBackup(string fileName)
        {
            // A new worker is created for every run, and the field is replaced each time.
            // StopBackup and Backup_PercentComplete act on whichever worker was created last.
            workerBackup = new BackgroundWorker();
            // Wire up the events for the Worker
            workerBackup.ProgressChanged += new ProgressChangedEventHandler(workerBackup_ProgressChanged);
            workerBackup.DoWork += new DoWorkEventHandler(workerBackup_DoWorkBackup);
            workerBackup.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerBackup_RunWorkerCompleted);
            // ReportProgress throws InvalidOperationException unless WorkerReportsProgress is
            // true. CancelAsync needs WorkerSupportsCancellation to be true in the same way.
            workerBackup.WorkerReportsProgress = true;
            workerBackup.WorkerSupportsCancellation = true;
            workerBackup.RunWorkerAsync(fileName);
        }
        /// <summary>
        /// Runs on a thread-pool thread, so it touches no controls. Its only output is the message
        /// in e.Result and the log entry that LoadAllBackup reads later.
        /// </summary>
        private void workerBackup_DoWorkBackup(object sender, DoWorkEventArgs e)
        {
            string fileName = (string)e.Argument;
            try
            {
                bool result = BackupDatabase(fileName);
                if (result == true)
                {
                    e.Result = "Sao lưu sơ sở dữ liệu thành công.";
                    // The note is "Thành công : " followed by the full path. LoadAllBackup splits
                    // it at the first colon to show the file name and searches it for the status
                    // word.
                    ActionLog.InsertLog("Backup cơ sở dữ liệu", "Thành công : " + fileName, int.Parse(UserLoginClass.Id));
                }
                else
                {
                    e.Result = "Sao lưu sơ sở dữ liệu thất bại.";
                    ActionLog.InsertLog("Backup cơ sở dữ liệu", "Thất bại : " + fileName, int.Parse(UserLoginClass.Id));
                }
            }
            catch (Exception ex)
            {
                e.Result = "Có lỗi xảy ra trong quá trình Sao lưu cơ sở dữ liệu.";
                ActionLog.InsertLog("Backup cơ sở dữ liệu", "Thất bại : " + fileName, int.Parse(UserLoginClass.Id));
                // Setting Cancel makes the completion event report Cancelled. Reading e.Result
                // then throws InvalidOperationException, so the completion handler shows its
                // generic error box instead of this message.
                e.Cancel = true;
                LogService.Service.Error(ex.Message);
            }

        }

        /// <summary>
        /// Backup the current database
        /// </summary>
        /// <param name="fileName">The filename to backup to</param>
        /// <returns>True if the backup was successful, false otherwise</returns>
        public bool BackupDatabase(string fileName)
        {
           return BackupDatabaseFunction(fileName);
        }

        /// <summary>
        /// Called when the BackupWorker has finished
        /// </summary>
        /// <param name="sender">Sender param</param>
        /// <param name="e">Event object</param>
        private void workerBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If the worker finished as cancelled, e.Result throws here and the catch shows
                // the error box. Either way, finally hides the indicator and reloads the grid, so
                // a new log entry appears.
                MessageBox.Show(e.Result.ToString(), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Có lỗi xảy ra trong quá trình Sao lưu cơ sở dữ liệu.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogService.Service.Error(ex.Message);
            }
            finally
            {
                picConnect.Visible = false;
                lblConnect.Visible = false;
                LoadAllBackup();
            }


        }

        /// <summary>
        /// Called when the worker thread reports progress
        /// </summary>
        /// <param name="sender">Report sender</param>
        /// <param name="e">Event Object</param>
        private void workerBackup_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Raised on the UI thread by ReportProgress. It only re-shows the indicator and does
            // not use the percentage.
            picConnect.Visible = true;
            lblConnect.Visible = true;
        }

        /// <summary>
        /// Cancel the backup
        /// </summary>
        public void StopBackup()
        {
            // The null check covers a call made before any backup has started. CancelAsync itself
            // only sets CancellationPending on the worker.
            if (workerBackup == null)
                return;
            workerBackup.CancelAsync();
        }

        /// <summary>
        /// Called when the backup reports progress
        /// </summary>
        /// <param name="sender">The Sender</param>
        /// <param name="e">The event object</param>
        public void Backup_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            // Has the signature of an SMO PercentComplete handler and passes the percentage to
            // ReportProgress. It needs StartBackup to have run first, because it uses workerBackup
            // without a null check.
            workerBackup.ReportProgress(e.Percent);
        }

        #endregion
        #region Restore database background
        public void StartRestore(string fileName)
        {
            // Built the same way as StartBackup: a new worker per run, with progress and
            // cancellation enabled. The file path goes in as the DoWork argument.
            workerRestore = new BackgroundWorker();
            // Wire up the events for the Worker
            workerRestore.ProgressChanged += new ProgressChangedEventHandler(workerRestore_ProgressChanged);
            workerRestore.DoWork += new DoWorkEventHandler(workerRestore_DoWorkRestore);
            workerRestore.RunWorkerCompleted += new RunWorkerCompletedEventHandler(workerRestore_RunWorkerCompleted);
            workerRestore.WorkerReportsProgress = true;
            workerRestore.WorkerSupportsCancellation = true;
            workerRestore.RunWorkerAsync(fileName);


        }
        /// <summary>
        /// Runs off the UI thread. Unlike the backup worker, it writes no ActionLog entry, so
        /// restores do not appear in the grid.
        /// </summary>
        private void workerRestore_DoWorkRestore(object sender, DoWorkEventArgs e)
        {
            string fileName = (string)e.Argument;
            try
            {
                bool result = RestoreDatabase(fileName);
                if (result == true)
                {
                    e.Result = "Phục hồi sơ sở dữ liệu thành công ! Để chương trình chạy chính xác, bạn vui lòng tắt và chạy lại chương trình !";
                }
                else
                {
                    e.Result = "Phục hồi sơ sở dữ liệu thất bại.";
                }
            }
            catch (Exception ex)
            {
                e.Result = "Có lỗi xảy ra trong quá trình Phục hồi cơ sở dữ liệu.";
                // As with the backup worker, Cancel makes e.Result throw in the completion
                // handler. That shows the generic error box and skips ClearAllPools.
                e.Cancel = true;
                LogService.Service.Error(ex.Message);
            }

        }

        /// <summary>
        /// Restore the current database
        /// </summary>
        /// <param name="fileName">The filename to restore from</param>
        /// <returns>True if the restore was successful, false otherwise</returns>
        public bool RestoreDatabase(string fileName)
        {
            return RestoreDatabaseFunction(fileName);
        }

        /// <summary>
        /// Called when the RestoreWorker has finished
        /// </summary>
        /// <param name="sender">Sender param</param>
        /// <param name="e">Event object</param>
        private void workerRestore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                MessageBox.Show(e.Result.ToString(), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The restore ended every other session on the database with ROLLBACK IMMEDIATE,
                // including pooled connections from this process. Clearing all pools makes the
                // next Open start a new connection instead of reusing one the server has closed.
                SqlConnection.ClearAllPools();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Có lỗi xảy ra trong quá trình Phục hồi cơ sở dữ liệu.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogService.Service.Error(ex.Message);
            }
            finally
            {
                picRestore.Visible = false;
                lblRestore.Visible = false;
            }


        }

        /// <summary>
        /// Called when the worker thread reports progress
        /// </summary>
        /// <param name="sender">Report sender</param>
        /// <param name="e">Event Object</param>
        private void workerRestore_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            picRestore.Visible = true;
            lblRestore.Visible = true;
        }

        /// <summary>
        /// Cancel the restore
        /// </summary>
        public void StopRestore()
        {
            if (workerRestore == null)
                return;
            workerRestore.CancelAsync();
        }

        /// <summary>
        /// Called when the restore reports progress
        /// </summary>
        /// <param name="sender">The Sender</param>
        /// <param name="e">The event object</param>
        public void Restore_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            workerRestore.ReportProgress(e.Percent);
        }

        #endregion
        /// <summary>
        /// Takes the value of the first ';' segment by position. For "Data Source=srv;User
        /// ID=u;Password=p" it returns "srv". GetUserName and GetPassword take segments [1] and [2]
        /// in the same way. A string with fewer segments throws IndexOutOfRangeException, and a
        /// null or empty string gives the fixed fallback.
        /// </summary>
        public string GetServerName(string connection)
        {
            string serverName = "";
            if (!string.IsNullOrEmpty(connection))
            {
                serverName = connection.Split(';')[0].Split('=')[1];
                return serverName;
            }
            else
            {
                return "localhost";
            }
        }

        public string GetUserName(string connection)
        {
            string serverName = "";
            if (!string.IsNullOrEmpty(connection))
            {
                serverName = connection.Split(';')[1].Split('=')[1];
                return serverName;
            }
            else
            {
                return "sa";
            }
        }

        public string GetPassword(string connection)
        {
            string serverName = "";
            if (!string.IsNullOrEmpty(connection))
            {
                serverName = connection.Split(';')[2].Split('=')[1];
                return serverName;
            }
            else
            {
                return "<password>";
            }
        }

        /// <summary>
        /// Returns false, with no server call, when the path has no backslash or the database name
        /// is empty. Otherwise it runs the BACKUP and then builds the zip, and returns true only if
        /// both succeed.
        /// </summary>
        public bool BackupDatabaseFunction(string fileName)
        {

            string path = "";
            // Rebuilds the folder part of the path by joining every segment except the last.
            // "C:\d\CSDL_Backup\DTS_x.bak" gives "C:\d\CSDL_Backup".
            string[] splitPath = (fileName.Split('\\'));

            if (splitPath.Length >= 2)
            {
                for (int i=0; i < (splitPath.Length - 1); i ++)
                {
                    if (!string.IsNullOrEmpty(path))
                    {
                        path = path + "\\" + splitPath[i];
                    }
                    else
                    {
                        path = splitPath[i];
                    }
                }
                
                // CreateDirectory creates any missing parent folders and does nothing if the
                // folder already exists.
                System.IO.Directory.CreateDirectory(path);

                // Others may only add files to the folder (SQL Server writes the backup there);
                // they can neither read nor replace the backups already in it.
                DirectorySecurity securityRules = System.IO.Directory.GetAccessControl(path + "\\");
                securityRules.AddAccessRule(new FileSystemAccessRule("Everyone", System.Security.AccessControl.FileSystemRights.CreateFiles, AccessControlType.Allow));
                System.IO.Directory.SetAccessControl(path, securityRules);

                bool exists = System.IO.Directory.Exists(path);

                // The database name comes from the Initial Catalog of the DTSEntities connection
                // string, while the commands run over DTSConnectionString. Both must point to the
                // same database.
                string nameDatabase = Utility.GetValueByKeyInConnectionString("DTSEntities", "Initial Catalog");
                if (!string.IsNullOrEmpty(nameDatabase))
                {
                    string connectionString = ConfigurationManager.ConnectionStrings["DTSConnectionString"].ConnectionString;
                    SqlConnection myConn = new SqlConnection(connectionString);
                    try
                    {
                        myConn.Open();
                        // Both the name and the path go in as parameters, which BACKUP DATABASE
                        // accepts. The TO DISK path is opened by the SQL Server instance, while
                        // the folder above is created on this machine.
                        string query = "BACKUP DATABASE @database TO DISK = @fileName";
                        SqlCommand backup = new SqlCommand(query, myConn);
                        backup.Parameters.AddWithValue("@database", nameDatabase);
                        backup.Parameters.AddWithValue("@fileName", fileName);
                        backup.ExecuteNonQuery();
                        myConn.Close();

                        DateTime dt = DateTime.Now;
                        // The archive name is built from its own DateTime.Now reading, so its
                        // stamp can differ from the .bak stamp by the seconds the backup took.
                        string name = "Truyen_Nhan_" + UserLoginClass.MaBranch + "_" + dt.Year + getNumberText(dt.Month) + getNumberText(dt.Day) + getNumberText(dt.Hour) + getNumberText(dt.Minute) + getNumberText(dt.Second);
                        string zipPath = "";
                        // The archive goes into the parent of UserLoginClass.folder, which keeps
                        // it out of the folder being zipped. GetParent returns null only for a
                        // root folder, and then the archive is written inside the folder itself.
                        DirectoryInfo parent = Directory.GetParent(UserLoginClass.folder);
                        if (parent != null)
                        {
                            zipPath = parent.FullName + "\\" + name + ".zip";
                        }
                        else
                        {
                            zipPath = UserLoginClass.folder + "\\" + name + ".zip";
                        }

                        using (ZipFile zip = new ZipFile())
                        {
                            try
                            {
                                // Only the immediate subdirectories are walked, CSDL_Backup
                                // included, so the new .bak is in the archive. Files sitting
                                // directly in UserLoginClass.folder are not added.
                                var directories = System.IO.Directory.GetDirectories(UserLoginClass.folder);
                                if (directories != null && directories.Length > 0)
                                {
                                    foreach (var dirname in directories)
                                    {
                                        DirectoryInfo mainDirInfo = new DirectoryInfo(dirname);
                                        if (mainDirInfo != null)
                                        {
                                            //lấy các file nằm trực tiếp trong folder chính
                                            var subFiles = System.IO.Directory.GetFiles(mainDirInfo.FullName);
                                            if (subFiles != null && subFiles.Length > 0)
                                            {
                                                foreach (var subFile in subFiles)
                                                {
                                                    // Entries are stored under the subdirectory's own
                                                    // name, so the archive paths start below
                                                    // UserLoginClass.folder.
                                                    zip.AddFile(subFile, mainDirInfo.Name);
                                                }
                                            }

                                            //lấy tất cả các folder có trong folder chính
                                            var folders = System.IO.Directory.GetDirectories(mainDirInfo.FullName);
                                            if (folders != null && folders.Length > 0)
                                            {
                                                foreach (var folderDir in folders)
                                                {
                                                    DirectoryInfo dirInfo = new DirectoryInfo(folderDir);
                                                    if (dirInfo != null)
                                                    {
                                                        //lấy tất cả file có trong từng folder đó
                                                        var subFiles2 = System.IO.Directory.GetFiles(dirInfo.FullName);
                                                        if (subFiles2 != null && subFiles2.Length > 0)
                                                        {
                                                            foreach (var subFile2 in subFiles2)
                                                            {
                                                                zip.AddFile(subFile2, mainDirInfo.Name + "\\" + dirInfo.Name);
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // A second-level folder with no files of its own is
                                                            // added through AddDirectory, which brings in
                                                            // everything below it. Contents three levels down
                                                            // reach the archive only this way.
                                                            zip.AddDirectory(dirInfo.FullName, mainDirInfo.Name + "\\" + dirInfo.Name);
                                                        }
                                                    }
                                                }
                                            }

                                            // An empty subdirectory is added on its own so that it
                                            // still appears in the archive.
                                            if (subFiles.Length == 0 && folders.Length == 0)
                                            {
                                                zip.AddDirectory(mainDirInfo.FullName, mainDirInfo.Name);
                                            }
                                        }
                                    }
                                }

                                zip.Save(zipPath);
                            }
                            catch (Exception ex)
                            {
                                LogService.Service.Error(ex.Message);
                                // A zip failure returns false even though the BACKUP statement
                                // already finished. The worker then records the run as "Thất bại".
                                return false;
                            }
                        }
                        return true;
                    }
                    catch (SqlException e)
                    {
                        LogService.Service.Error(e.Message);
                        return false;
                    }
                    finally
                    {
                        // Closing a connection that is already closed does nothing, so the Close
                        // above and this one can both run.
                        myConn.Close();
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
            
        }

        /// <summary>
        /// Returns false, with no server call, when the database name is empty. Any exception that
        /// is not a SqlException, including one from the multi-user reset in finally, is logged by
        /// the outer catch and also ends in false.
        /// </summary>
        public bool RestoreDatabaseFunction(string fileName)
        {
            try
            {
                string nameDatabase = Utility.GetValueByKeyInConnectionString("DTSEntities", "Initial Catalog");
                if (!string.IsNullOrEmpty(nameDatabase))
                {
                    string connectionString = ConfigurationManager.ConnectionStrings["DTSConnectionString"].ConnectionString;
                    SqlConnection myConn = new SqlConnection(connectionString);
                    try
                    {
                        myConn.Open();
                        // A restore cannot run while a session is using the target database, so
                        // this connection first moves to master.
                        string use = "USE master";
                        SqlCommand useC = new SqlCommand(use, myConn);
                        useC.ExecuteNonQuery();

                        string quotedName = nameDatabase.Replace("]", "]]");
                        // ALTER DATABASE cannot take the name as a parameter, so it is
                        // bracket-quoted instead. Each "]" is doubled so the name cannot close the
                        // brackets early. ROLLBACK IMMEDIATE rolls back open transactions and
                        // disconnects every other session, so the single-user switch does not
                        // wait.
                        string killPro = "ALTER DATABASE [" + quotedName + "] SET Single_User WITH Rollback Immediate";
                        SqlCommand singleUserC = new SqlCommand(killPro, myConn);
                        singleUserC.ExecuteNonQuery();

                        // FILE = 1 restores the first backup set in the .bak file. STATS = 10
                        // makes the server send a progress message every 10 percent, which only
                        // arrives if something listens for InfoMessage on the connection.
                        string query = "RESTORE DATABASE @database FROM DISK = @fileName WITH  FILE = 1,  NOUNLOAD,  STATS = 10";
                        SqlCommand restore = new SqlCommand(query, myConn);
                        restore.Parameters.AddWithValue("@database", nameDatabase);
                        restore.Parameters.AddWithValue("@fileName", fileName);
                        restore.ExecuteNonQuery();

                        // This return runs only after the finally block has reset multi-user mode
                        // and closed the connection.
                        return true;
                    }
                    catch (SqlException e)
                    {
                        LogService.Service.Error(e.Message);
                        return false;
                    }
                    finally
                    {
                        // The database goes back to multi-user whether or not the restore worked,
                        // so a failed restore does not lock the other clients out.
                        if (myConn.State == System.Data.ConnectionState.Open)
                        {
                            // Uses the same bracket quoting as the single-user switch, and it must
                            // match that statement so the reset targets the same database.
                            string multiUser = "ALTER DATABASE [" + nameDatabase.Replace("]", "]]") + "] SET Multi_User";
                            SqlCommand multiUserC = new SqlCommand(multiUser, myConn);
                            multiUserC.ExecuteNonQuery();
                        }
                        myConn.Close();
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message);
                return false;
            }
        }

        private void tabBackup_Click(object sender, EventArgs e)
        {

        }
    }
}
