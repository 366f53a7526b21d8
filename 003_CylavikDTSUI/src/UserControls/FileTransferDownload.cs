/*
 * Downloads one server file for the logged-in process and branch pair in chunks, as a
 * background-worker job run by OnDoWork. It asks the web service for the file size and opens a
 * transfer log both locally and on the server. It then requests chunks from Offset and writes each
 * one in turn. This goes on until the size is reached, cancellation is requested, an empty chunk
 * arrives or the retry limit is passed. Offset, ChunkSize and the retry count live in the base
 * class, so a resumed run continues from where they point. At the end it may compare a locally
 * computed hash with the server's and closes both logs with the outcome.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.UI.Class;

namespace Cylavik.DTS.UI.UserControls
{
    /// <summary>
    /// Helper class for downloading, in chunks, a file waiting on the server for this branch: the
    /// download twin of FileTransferUpload.
    /// </summary>
    public class FileTransferDownload : FileTransferBase
    {
        /// <summary>
        /// Chunks written and failed chunk requests; they go into the closing log entries as
        /// Number_Success, Number_Fail and their sum.
        /// </summary>
        private int NumSuccess = 0;
        private int NumFail = 0;

        /// <summary>Name of the file on the server.</summary>
        public string RemoteFileName { get; set; }

        /// <summary>Folder the file is saved in.</summary>
        public string LocalSaveFolder { get; set; }

        /// <summary>
        /// Runs the whole download: logs it locally and on the server, asks for chunks from Offset
        /// until the size the server gives, then optionally compares the hashes. The argument is
        /// the number of retries already made.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);
            // Retries already made count toward MaxRetries, so a restarted worker gets only the
            // rest of the allowance.
            NumRetries = int.Parse(e.Argument.ToString());
            if (AutoSetChunkSize)
                ChunkSize = 16 * 1024;
            // The log entries record this starting size even when auto-sizing later changes
            // ChunkSize.
            int chunksize = ChunkSize;
            int sampleCount = 0;
            // The name comes from the server: only its last part is used, so the file stays in LocalSaveFolder.
            LocalFileName = Path.GetFileName(RemoteFileName.Replace('\\', '/'));
            Directory.CreateDirectory(LocalSaveFolder);
            LocalFilePath = LocalSaveFolder + "\\" + LocalFileName;
            // The text after the last dot: "report.tar.gz" gives "gz", and a name with no dot
            // gives the whole name.
            string extension = LocalFileName.Split('.')[LocalFileName.Split('.').Length - 1];
            int idServerSent = int.Parse(UserLoginClass.IdServerSent);
            int idServerReceive = int.Parse(UserLoginClass.IdServerReceive);

            // When the server reports 0, the loop below never runs and Offset already equals the
            // size, so the hash step still runs.
            long maxFileSize = WebService.getFileSizeDownload(UserLoginClass.ProcessId, idServerSent, idServerReceive, RemoteFileName);
            string filesizetext = CalcFileSize(maxFileSize);
            DateTime fileStart = DateTime.Now;
            DTS_LOG_TRANSFER logfile = new DTS_LOG_TRANSFER
            {
                StartDate = fileStart,
                EndDate = fileStart,
                FileName = LocalFileName,
                FileSize = maxFileSize.ToString(),
                ChunkSize = chunksize.ToString(),
                Number = 0,
                Number_Success = 0,
                Number_Fail = 0,
                BranchId_Sent = UserLoginClass.BranchIdSent,
                BranchId_Receive = UserLoginClass.BranchIdReceive,
                ProcessId = UserLoginClass.ProcessIdClient,
                User = int.Parse(UserLoginClass.Id),
                Status = 0,
                Type = 1,
                FileType = "." + extension
            };
            new LogTransferBO().Add(logfile);
            // The server's log id is sent with every chunk request and with the closing update.
            int idlog = WebService.addActionLogTransfer(UserLoginClass.ProcessId, idServerSent, idServerReceive, RemoteFileName, extension,
                fileStart, true, DateTime.Now, true, (int)maxFileSize, chunksize.ToString(), 0, 0, 0,
                int.Parse(UserLoginClass.Id), UserLoginClass.Username, (int)TransferType.Type.DownloadLarge, (int)TransferStatus.Status.Processing);

            // A new download replaces any earlier copy; a resumed one keeps the bytes before Offset.
            using (var fileStream = new FileStream(LocalFilePath, Offset == 0 ? FileMode.Create : FileMode.OpenOrCreate, FileAccess.Write))
            {
                // On a resume the write starts at Offset, after the bytes kept from the earlier
                // run.
                fileStream.Position = Offset;
                while (Offset < maxFileSize && !CancellationPending)
                {
                    DateTime chunkStart = DateTime.Now;
                    try
                    {
                        byte[] buffer = WebService.downloadChunk(UserLoginClass.ProcessId, idlog, idServerSent, idServerReceive, RemoteFileName, extension,
                            Offset, ChunkSize, long.Parse(UserLoginClass.Id), UserLoginClass.Username);
                        // An empty answer ends the download early, leaving Offset below the size.
                        if (buffer == null || buffer.Length == 0)
                            break;
                        fileStream.Write(buffer, 0, buffer.Length);
                        // The offset moves by the bytes actually received, so a short last chunk
                        // is counted right: for 40000 bytes in 16384-byte chunks the offsets are
                        // 16384, 32768, then 40000.
                        Offset += buffer.Length;
                        NumSuccess++;
                        ActionLog.TransferLogDetail(LocalFileName, chunkStart, Offset, buffer.Length, 1, 1, logfile.Id);

                        if (AutoSetChunkSize)
                        {
                            // Only successful chunks advance sampleCount. With an interval of 5,
                            // chunk 0 starts the timer and chunk 1 triggers the recalculation,
                            // then chunks 5 and 6 do the same.
                            int remainder = sampleCount % ChunkSizeSampleInterval;
                            if (remainder == 0)
                                StartTime = DateTime.Now;
                            else if (remainder == 1)
                                CalcAndSetChunkSize();
                        }
                        sampleCount++;
                        // The cast truncates: 32768 of 40000 gives 81.92, reported as 81.
                        ReportProgress((int)(((decimal)Offset / (decimal)maxFileSize) * 100), string.Format("Đã nhận {0} / {1}", CalcFileSize(Offset), filesizetext));
                    }
                    catch (Exception ex)
                    {
                        LogService.Service.Error(ex.Message);
                        NumFail++;
                        // Offset is unchanged, so the same chunk is asked for again. With
                        // MaxRetries 3 and argument 0, failures at counts 0, 1 and 2 retry and the
                        // fourth failure stops the loop.
                        if (NumRetries++ >= MaxRetries)
                            break;
                    }
                }
            }

            e.Result = string.Format("Đã nhận {0} / {1}", CalcFileSize(Offset), filesizetext);
            // Without the check, only a file received to its end is finished, and counts as matching.
            if (IncludeHashVerification || Offset == maxFileSize)
            {
                ReportProgress(99, "Đang kiểm tra toàn vẹn file...");
                // The local hash runs on its own thread while the server computes its hash, so the
                // two overlap.
                HashThread = new Thread(CheckLocalFileHash);
                HashThread.Start();
                // The timeout is raised to 20 minutes for the server hash, then set back to 30
                // seconds.
                WebService.Timeout = 1200000;
                try
                {
                    RemoteFileHash = WebService.checkFileHashDownload(UserLoginClass.ProcessId, idServerSent, idServerReceive, RemoteFileName);
                }
                catch (Exception ex)
                {
                    // A failed request is only logged; the comparison then uses whatever
                    // RemoteFileHash already holds.
                    LogService.Service.Error(ex.Message);
                }
                WebService.Timeout = 30000;
                // Waits for the hashing thread before LocalFileHash is read.
                HashThread.Join();

                // Without verification, a completed download always counts as a match.
                bool match = !IncludeHashVerification || LocalFileHash == RemoteFileHash;
                e.Result = string.Format(match ? "Hashes match exactly\nLocal hash:  {0}\nServer hash: {1}" : "Hashes are different!\nLocal hash:  {0}\nServer hash: {1}", LocalFileHash, RemoteFileHash);
                logfile.EndDate = DateTime.Now;
                logfile.Number = NumSuccess + NumFail;
                logfile.Number_Success = NumSuccess;
                logfile.Number_Fail = NumFail;
                // 1 marks a match and 2 a mismatch, in line with Complete and Faile sent to the
                // server.
                logfile.Status = match ? 1 : 2;
                new LogTransferBO().Update(logfile);
                try
                {
                    WebService.updateActionLogTransfer(idlog, idServerSent, idServerReceive, RemoteFileName, extension, fileStart, true, DateTime.Now, true,
                        (int)maxFileSize, chunksize.ToString(), NumFail + NumSuccess, NumSuccess, NumFail, int.Parse(UserLoginClass.Id), UserLoginClass.Username,
                        (int)TransferType.Type.DownloadLarge, (int)(match ? TransferStatus.Status.Complete : TransferStatus.Status.Faile));
                }
                catch (Exception ex)
                {
                    // A failed server update is only logged; the local log entry has already been
                    // updated.
                    LogService.Service.Error(ex.Message);
                }
            }
        }
    }
}
