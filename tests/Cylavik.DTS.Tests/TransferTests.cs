/*
 * Runs the client's upload and download workers, the automatic-transfer form's handlers and the
 * send and receive forms against a test server and the test database. The constructor adds a
 * branch pair and a process to the database and fills the static UserLoginClass settings that the
 * workers and forms read, so each test starts from the same login state. Each test instance gets
 * its own temporary folder for local files and the archive folder. Results are checked three ways:
 * the bytes stored under the server's data folder, the transfer log rows and the archived copy on
 * the client.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.UI;
using System.Windows.Forms;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.UI.Class;
using Cylavik.DTS.UI.Forms;
using Cylavik.DTS.UI.UserControls;
using UploadWinClient;
using Xunit;

namespace Cylavik.DTS.Tests
{
    /// <summary>
    /// The transfer workers, started as frmSentFile and frmReceive start them once the licence
    /// check has passed, against the web-service stand-in and the test database.
    /// </summary>
    [Collection("Database")]
    public class TransferTests
    {
        private readonly DtsServerFixture server;
        /// <summary>
        /// A new temporary folder for each test instance; xUnit builds a fresh instance for every
        /// test, so tests never share local files.
        /// </summary>
        private readonly string folder;
        /// <summary>
        /// The database id of the process added in the constructor, used as ProcessIdClient by
        /// Item.
        /// </summary>
        private readonly int processId;

        /// <summary>
        /// The fixture is shared through the "Database" collection, so these tests never run in
        /// parallel with other tests in that collection.
        /// </summary>
        public TransferTests(DtsServerFixture server)
        {
            this.server = server;
            folder = Path.Combine(Path.GetTempPath(), "dts-client-" + Guid.NewGuid().ToString("N"));
            // The own branch has server id 2 and the central branch has server id 1, matching the
            // IdServerSent of "2" and the IdServerReceive of "1" set below.
            var own = new DTS_BRANCH { Name = "Chi nhánh Hà Nội", Key = "01201001", IdServer = 2, Type = 1, Status = 1 };
            var central = new DTS_BRANCH { Name = "Ngân hàng Nhà nước Việt Nam", Key = "00000001", IdServer = 1, Type = 2, Status = 1 };
            var process = new DTS_PROCESS { Ma = "BCN", Ten = "Báo cáo ngày", ServerId = 1, Status = 1 };
            new BranchBO().Add(own);
            new BranchBO().Add(central);
            new ProcessBO().Add(process);
            // Id is read only after Add has run.
            processId = process.Id;
            // Created up front because the upload tests look for archived copies in this folder.
            Directory.CreateDirectory(Path.Combine(folder, "Files_DaTruyenLen", "BCN"));

            // These settings are static, so every form and worker in the process sees them; the
            // constructor sets them again before each test.
            UserLoginClass.Id = "1";
            UserLoginClass.Username = "Administrator";
            UserLoginClass.DiaChiWebService = server.Url;
            UserLoginClass.folder = folder;
            UserLoginClass.SoLanGuiLaiNeuLoi = 3;
            UserLoginClass.LuuLichSuGoiTin = true;
            UserLoginClass.BranchIdSent = own.Id;
            UserLoginClass.IdServerSent = "2";
            UserLoginClass.BranchIdReceive = central.Id;
            UserLoginClass.IdServerReceive = "1";
            UserLoginClass.IdServerIsNHNN = true;
            UserLoginClass.ProcessId = 1;
            UserLoginClass.ProcessIdClient = process.Id;
            UserLoginClass.ProcessMa = "BCN";
        }

        /// <summary>
        /// Fills the file with random bytes seeded by its size, so two files of the same size hold
        /// the same bytes.
        /// </summary>
        private string LocalFile(string name, int size)
        {
            var bytes = new byte[size];
            new Random(size).NextBytes(bytes);
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        private static FileTransferUpload Upload(string path)
        {
            // Automatic sizing is off and chunks are fixed at 4096 bytes, so a 10000-byte file
            // goes as 4096 + 4096 + 1808: three chunks, the Number_Success of 3 that the tests
            // expect.
            return new FileTransferUpload { LocalFilePath = path, AutoSetChunkSize = false, ChunkSize = 4096, IncludeHashVerification = true };
        }

        private static DTS_LOG_TRANSFER LogOf(string fileName)
        {
            // First throws when no row has the name; each test uses its own file names, so at most
            // one row matches.
            return new LogTransferBO().GetAllLogTransfer().First(l => l.FileName == fileName);
        }

        [Fact]
        public void UploadSendsEveryChunkLogsAndArchivesTheFile()
        {
            string path = LocalFile("BC131226a.txt", 10000);
            // The worker argument is the offset to start from; 0 sends the file from its first
            // byte.
            Upload(path).RunWorkerSync(new DoWorkEventArgs(0));

            byte[] sent = File.ReadAllBytes(path);
            // The folder where the test server stores this upload.
            string onServer = Path.Combine(server.DataFolder, "files", "1", "2", "1", "BC131226a.txt");
            Assert.Equal(WebServiceTests.Sha1(sent), WebServiceTests.Sha1(File.ReadAllBytes(onServer)));
            DTS_LOG_TRANSFER log = LogOf("BC131226a.txt");
            // For a finished upload, Status is 1 and Type is 0; all three chunks succeeded and
            // none failed.
            Assert.Equal(1, log.Status);
            Assert.Equal(0, log.Type);
            Assert.Equal(3, log.Number_Success);
            Assert.Equal(0, log.Number_Fail);
            Assert.Equal(sent, File.ReadAllBytes(Path.Combine(folder, "Files_DaTruyenLen", "BCN", "BC131226a.txt")));
        }

        [Fact]
        public void UploadResumedPastWhatTheServerHoldsIsMarkedCorrupt()
        {
            string path = LocalFile("BC131226b.txt", 10000);
            // Starting at 4096 while the server holds nothing for this file leaves a gap, so the
            // log gets Status 2 and no archived copy is made.
            Upload(path).RunWorkerSync(new DoWorkEventArgs(4096));

            Assert.Equal(2, LogOf("BC131226b.txt").Status);
            Assert.False(File.Exists(Path.Combine(folder, "Files_DaTruyenLen", "BCN", "BC131226b.txt")));
        }

        [Fact]
        public void DownloadFetchesTheWaitingFileAndLogsItAsReceived()
        {
            // Puts a file on offer for download by writing it straight into the server's data
            // folder.
            string waiting = Path.Combine(server.DataFolder, "files", "1", "1", "2");
            Directory.CreateDirectory(waiting);
            var bytes = new byte[9000];
            new Random(7).NextBytes(bytes);
            File.WriteAllBytes(Path.Combine(waiting, "TB131226.dat"), bytes);

            var download = new FileTransferDownload
            {
                RemoteFileName = "TB131226.dat",
                LocalSaveFolder = folder + "\\Files_TaiXuong",
                AutoSetChunkSize = false,
                ChunkSize = 4096,
                IncludeHashVerification = true
            };
            download.RunWorkerSync(new DoWorkEventArgs(0));

            Assert.Equal(bytes, File.ReadAllBytes(Path.Combine(folder, "Files_TaiXuong", "TB131226.dat")));
            DTS_LOG_TRANSFER log = LogOf("TB131226.dat");
            // Type 1 marks a received file; 9000 bytes in 4096-byte chunks give three detail rows
            // (4096, 4096 and 808 bytes).
            Assert.Equal(1, log.Type);
            Assert.Equal(1, log.Status);
            Assert.Contains(new LogTransferBO().GetAllReceiveToDay(), l => l.Id == log.Id);
            Assert.Equal(3, new LogTransferDetailBO().GetByTranferLogId(log.Id).Count);
        }

        /// <summary>An address on this machine where nothing listens, as a server that went away.</summary>
        private static string DeadUrl()
        {
            // Port 0 lets the system choose a free port; stopping the listener leaves nothing
            // listening there, so connections to it fail.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/DTS/services";
        }

        private Upload Item(string path)
        {
            // A queue item for the forms' upload and download handlers, pointing at the process
            // added in the constructor.
            return new Upload { FileName = Path.GetFileName(path), FilePath = path, ProcessId = 1, ProcessIdClient = processId, ProcessMa = "BCN", ProcessName = "Báo cáo ngày", IdServerReceive = 1 };
        }

        [Fact]
        public void UploadsWithNoResendAndNoCheckSendEveryChunkOnceAndFinish()
        {
            // No resends, no integrity check, no automatic sizing and a chunk-size setting of 4;
            // each 10000-byte file is still expected to succeed in three chunks, as with 4096-byte
            // chunks.
            UserLoginClass.SoLanGuiLaiNeuLoi = 0;
            UserLoginClass.TN_KiemTraToanVenDuLieu = false;
            UserLoginClass.TN_TuThietDat = false;
            UserLoginClass.TN_KichCoGoi = 4;
            try
            {
                var main = new frmChuongTrinh();
                var automation = new frmAutomation();
                // Each form has its own SOAP client in a private dtsServices field, so that
                // client's Url is pointed at the test server directly.
                Ui.Get<Cylavik.DTS.UI.DTSservices.services>(main, "dtsServices").Url = server.Url;
                Ui.Get<Cylavik.DTS.UI.DTSservices.services>(automation, "dtsServices").Url = server.Url;
                string timer = LocalFile("BC131227a.txt", 10000);
                string dialog = LocalFile("BC131227b.txt", 10000);
                string manual = LocalFile("BC131227c.txt", 10000);
                // All three files are 10000 bytes and so share one seed, which makes these bytes
                // the expected content of each of them.
                byte[] sent = File.ReadAllBytes(timer);
                // The handler is called directly on the test thread with a null sender, as a
                // BackgroundWorker would raise DoWork.
                Ui.Call(main, "workerUpload_DoWorkUpload", null, new DoWorkEventArgs(Item(timer)));
                Ui.Call(automation, "workerUpload_DoWorkUpload", null, new DoWorkEventArgs(Item(dialog)));
                var upload = Upload(manual);
                // The third upload goes through the worker itself, with hash verification off.
                upload.IncludeHashVerification = false;
                upload.RunWorkerSync(new DoWorkEventArgs(0));

                foreach (string name in new[] { "BC131227a.txt", "BC131227b.txt", "BC131227c.txt" })
                {
                    Assert.Equal(sent, File.ReadAllBytes(Path.Combine(server.DataFolder, "files", "1", "2", "1", name)));
                    Assert.Equal(sent, File.ReadAllBytes(Path.Combine(folder, "Files_DaTruyenLen", "BCN", name)));
                    DTS_LOG_TRANSFER log = LogOf(name);
                    Assert.Equal(1, log.Status);
                    Assert.Equal(3, log.Number_Success);
                    Assert.Equal(0, log.Number_Fail);
                }
                // After a successful transfer, the form handlers remove the local file.
                Assert.False(File.Exists(timer));
                Assert.False(File.Exists(dialog));
            }
            finally
            {
                // Restored in finally so that a failed assertion does not leave the check off for
                // later tests.
                UserLoginClass.TN_KiemTraToanVenDuLieu = true;
            }
        }

        [Fact]
        public void FailedAutomaticTransfersEndWithTheirFailureMessage()
        {
            var automation = new frmAutomation();
            Ui.Get<Cylavik.DTS.UI.DTSservices.services>(automation, "dtsServices").Url = DeadUrl();
            // numbertotal is set through reflection to 5 before the completion handlers run.
            typeof(frmAutomation).GetField("numbertotal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(automation, 5);
            Label label = Ui.Get<Label>(automation, "lblConnect");

            // The file does not exist and the client points at a dead address, so this upload
            // cannot succeed.
            var upload = new DoWorkEventArgs(Item(Path.Combine(folder, "khong-co.txt")));
            Ui.Call(automation, "workerUpload_DoWorkUpload", null, upload);
            // The DoWork result and Cancel flag are passed on just as a BackgroundWorker passes
            // them to RunWorkerCompleted.
            Ui.Call(automation, "workerUpload_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(upload.Result, null, upload.Cancel));
            // The message is the process name, then the failure text and the file name.
            Assert.Equal("Báo cáo ngày - Truyền thất bại file: khong-co.txt", label.Text);

            var download = new DoWorkEventArgs(Item("TB131227.dat"));
            Ui.Call(automation, "workerDownload_DoWorkDownload", null, download);
            Ui.Call(automation, "workerDownload_RunWorkerCompleted", null, new RunWorkerCompletedEventArgs(download.Result, null, download.Cancel));
            Assert.Equal("Báo cáo ngày - Tải về thất bại file: TB131227.dat", label.Text);
        }

        [Fact]
        public void FailedSendAndReceiveGiveTheControlsBack()
        {
            string path = LocalFile("BC131227d.txt", 5000);
            // Both forms are shown so their windows exist and their messages can be pumped; the
            // using blocks dispose of them afterwards.
            using (var send = (frmSentFile)Ui.Open(new frmSentFile()))
            using (var receive = (frmReceive)Ui.Open(new frmReceive()))
            {
                // sofile is set to 1 and one grid row is ticked, so exactly one file is selected
                // for sending.
                typeof(frmSentFile).GetField("sofile", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(send, 1);
                Ui.Call(send, "LoadDataToGridViewFile", new[] { "BC131227d.txt" }, new[] { path });
                Ui.Get<DataGridView>(send, "dgvFile").Rows[0].Cells[0].Value = true;
                // Set after the forms are open, so that Authentication reads the dead address.
                UserLoginClass.DiaChiWebService = DeadUrl();

                // The controls are disabled as soon as Authentication returns and come back only
                // after the send in the background has failed; Until pumps messages for up to 30 s
                // while it waits.
                send.Authentication(true);
                Assert.False(Ui.Get<Button>(send, "btnBrowse").Enabled);
                Assert.True(Ui.Until(() => Ui.Get<Button>(send, "btnBrowse").Enabled));

                string guid = Guid.NewGuid().ToString();
                Ui.Get<TaskPanel>(receive, "taskPanel1").AddOperation(new TaskPanelOperation(guid, "TB131227.dat", ProgressBarStyle.Blocks));
                Ui.Call(receive, "DisableControl", false);
                // DownloadFile runs on a pool thread while the test thread pumps the form's
                // messages.
                ThreadPool.QueueUserWorkItem(state => Ui.Call(receive, "DownloadFile", new Triplet(guid, "TB131227.dat", 0)));
                Assert.True(Ui.Until(() => Ui.Get<Button>(receive, "btnDownload").Enabled));
            }
        }

        [Fact]
        public void FileNamePatternsAreTriedInTurnWhenANameIsShort()
        {
            UserLoginClass.MaBranch = "01201001";
            foreach (object form in new object[] { new frmChuongTrinh(), new frmAutomation(), new frmSentFile() })
            {
                // An empty list means the name passed: TK05 is too short for the first pattern, so
                // the second pattern, TK{MM}, is tried and accepts 05.
                Assert.Empty((System.Collections.Generic.List<string>)Ui.Call(form, "validateFileUpload", "TK05.txt", "txt", "TK{DD}{MM}{YY4};TK{MM}", "txt"));
                // TK{DD}{MM} is the only pattern and needs more characters than TK12 has, so
                // errors are reported.
                Assert.NotEmpty((System.Collections.Generic.List<string>)Ui.Call(form, "validateFileUpload", "TK12.txt", "txt", "TK{DD}{MM}", "txt"));
                // T is shorter than the pattern TK, so errors are reported.
                Assert.NotEmpty((System.Collections.Generic.List<string>)Ui.Call(form, "validateFileUpload", "T.txt", "txt", "TK", "txt"));
            }
        }
    }
}
