using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.UI.UserControls;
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
        private readonly string folder;

        public TransferTests(DtsServerFixture server)
        {
            this.server = server;
            folder = Path.Combine(Path.GetTempPath(), "dts-client-" + Guid.NewGuid().ToString("N"));
            var own = new DTS_BRANCH { Name = "Chi nhánh Hà Nội", Key = "01201001", IdServer = 2, Type = 1, Status = 1 };
            var central = new DTS_BRANCH { Name = "Ngân hàng Nhà nước Việt Nam", Key = "00000001", IdServer = 1, Type = 2, Status = 1 };
            var process = new DTS_PROCESS { Ma = "BCN", Ten = "Báo cáo ngày", ServerId = 1, Status = 1 };
            new BranchBO().Add(own);
            new BranchBO().Add(central);
            new ProcessBO().Add(process);
            Directory.CreateDirectory(Path.Combine(folder, "Files_DaTruyenLen", "BCN"));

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
            return new FileTransferUpload { LocalFilePath = path, AutoSetChunkSize = false, ChunkSize = 4096, IncludeHashVerification = true };
        }

        private static DTS_LOG_TRANSFER LogOf(string fileName)
        {
            return new LogTransferBO().GetAllLogTransfer().First(l => l.FileName == fileName);
        }

        [Fact]
        public void UploadSendsEveryChunkLogsAndArchivesTheFile()
        {
            string path = LocalFile("BC131226a.txt", 10000);
            Upload(path).RunWorkerSync(new DoWorkEventArgs(0));

            byte[] sent = File.ReadAllBytes(path);
            string onServer = Path.Combine(server.DataFolder, "files", "1", "2", "1", "BC131226a.txt");
            Assert.Equal(WebServiceTests.Sha1(sent), WebServiceTests.Sha1(File.ReadAllBytes(onServer)));
            DTS_LOG_TRANSFER log = LogOf("BC131226a.txt");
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
            Upload(path).RunWorkerSync(new DoWorkEventArgs(4096));

            Assert.Equal(2, LogOf("BC131226b.txt").Status);
            Assert.False(File.Exists(Path.Combine(folder, "Files_DaTruyenLen", "BCN", "BC131226b.txt")));
        }

        [Fact]
        public void DownloadFetchesTheWaitingFileAndLogsItAsReceived()
        {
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
            Assert.Equal(1, log.Type);
            Assert.Equal(1, log.Status);
            Assert.Contains(new LogTransferBO().GetAllReceiveToDay(), l => l.Id == log.Id);
            Assert.Equal(3, new LogTransferDetailBO().GetByTranferLogId(log.Id).Count);
        }
    }
}
