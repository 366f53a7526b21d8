/*
 * Uploads one local file to the transfer service in chunks on a background worker, resuming from a
 * byte offset passed as the work argument. OnDoWork first records the transfer twice: as a local
 * database row through CreateTransferLog, and as a server action log whose id goes with every
 * appended chunk. It then reads the file from Offset and sends each chunk in a bounded resend
 * loop, advancing Offset once the server answers with the same offset. When the whole file was
 * sent, or when hash verification is on, it compares a locally computed hash with one fetched from
 * the server. The outcome is recorded as complete or failed through UpdateLogTransfer and the
 * server log update. Chunk size, offset, retry counters and hashes live in members shared with the
 * base class, and IdServerIsNHNN picks between two parallel sets of service calls.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.UI.Class;
using Cylavik.DTS.UI.DTSservices;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.UI.UserControls
{
    /// <summary>
    /// Helper class for handling resumable, chunked file transfer to server
    /// </summary>
    public class FileTransferUpload : FileTransferBase
    {
        /// <summary>
        /// Chunks the server accepted during the run; together with NumFail it feeds the Number
        /// counters of both logs. Neither field is reset inside OnDoWork.
        /// </summary>
        private int NumSuccess = 0;
        /// <summary>
        /// Counts a chunk that still failed after its resends and also each exception caught while
        /// sending, so one chunk can add more than one failure.
        /// </summary>
        private int NumFail = 0;




        /// <summary>
        /// Runs on the worker thread. e.Argument must hold a whole number of bytes to skip, such as
        /// "0" for a fresh upload; a value long.Parse rejects throws before any log record is
        /// written.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            base.OnDoWork(e);
            // Sets file offset if resuming  
            Offset = long.Parse(e.Argument.ToString());

            int sampleCount = 0;
            // Only the bare name goes to the server, the local log and the save-folder copy, so
            // files with the same name in different folders are sent under the same name.
            LocalFileName = Path.GetFileName(LocalFilePath);
            // Default chunksize settings if needed

            if (AutoSetChunkSize)
                ChunkSize = 16 * 1024;
            // Keeps the starting chunk size for the log records. ChunkSize itself changes later
            // through trimming and auto-sizing, and only the log call in the catch block reports
            // that current value.
            int chunksize = ChunkSize;
            if (!File.Exists(LocalFilePath))
            {
                LogService.Service.Error(new Exception(string.Format("Could not find file {0}", LocalFilePath)));
                MessageBox.Show(string.Format("Could not find file {0}", LocalFilePath), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Get the file length
            long maxFileSize = new FileInfo(LocalFilePath).Length;
            // Formatted once; it is the fixed total shown after the slash in every progress
            // message.
            string filesizetext = CalcFileSize(maxFileSize);
            // Set buffer size to chunk size
            byte[] buffer = new byte[ChunkSize];
            // Log file to database
            DTS_LOG_TRANSFER logfile = CreateTransferLog(LocalFileName, maxFileSize.ToString(), DateTime.Now, chunksize.ToString());


            DateTime chunkStart = DateTime.Now;
            DateTime fileStart = DateTime.Now;

            // Id of the server-side action log; every appendChunk call and the final log update
            // refer to it.
            int idlog;
            #region Tải file lên Server

            // Creates the server log with status Processing. The extension argument is the text
            // after the last dot, for example "gz" for "data.tar.gz", or the whole name when there
            // is no dot.
            idlog = WebService.addActionLogTransfer(UserLoginClass.ProcessId,
                                                   int.Parse(UserLoginClass.IdServerSent),
                                                   int.Parse(UserLoginClass.IdServerReceive),
                                                   LocalFileName,
                                                   LocalFileName.Split('.')[LocalFileName.Split('.').Length - 1],
                                                   fileStart,
                                                   true,
                                                   DateTime.Now,
                                                   true,
                                                   (int)maxFileSize,
                                                   chunksize.ToString(),
                                                   NumFail + NumSuccess,
                                                   NumSuccess,
                                                   NumFail,
                                                   int.Parse(UserLoginClass.Id),
                                                   UserLoginClass.Username, (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Processing);


            // Opened read-only; the finally block below disposes it however the loop ends.
            FileStream fileStream = new FileStream(LocalFilePath, FileMode.Open, FileAccess.Read);
            try
            {
                // resume file upload
                fileStream.Position = Offset;
                //Kiem tra ket noi

                if (UserLoginClass.IdServerIsNHNN)
                {
                    // Called once before the first chunk. The same IdServerIsNHNN test selects the
                    // Other variants of appendChunk, checkFileHashUpload and
                    // updateActionLogTransfer below, so the branches must stay in step.
                    WebService.preAppendChunk(UserLoginClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), LocalFileName);
                }
                else
                {
                    WebService.preAppendChunkOther(UserLoginClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive), LocalFileName);
                }





                // Declared outside the loop because the loop condition at the bottom reads the
                // last read count.
                int chunkBytesReceived = 0;
                do
                {
                    chunkStart = DateTime.Now;
                    // buffer.Length equals ChunkSize on every pass, because the trimming below and
                    // the auto-sizing step resize the two together.
                    chunkBytesReceived = fileStream.Read(buffer, 0, ChunkSize);
                    // Last chunk
                    if (chunkBytesReceived != buffer.Length)
                    {
                        // A short read marks the end of the file. With 40000 bytes and 16384-byte
                        // chunks, the reads return 16384, 16384 and 7232; the third pass shrinks
                        // buffer and ChunkSize to 7232, so no stale bytes from the previous chunk
                        // are sent.
                        ChunkSize = chunkBytesReceived;
                        byte[] newbuffer = new byte[chunkBytesReceived];
                        Array.Copy(buffer, newbuffer, chunkBytesReceived);
                        buffer = newbuffer;
                    }
                    // Reached on the pass after the last chunk, when Read returns 0 and the buffer
                    // is trimmed to nothing. For an empty file this is the first pass, so Offset
                    // stays equal to maxFileSize.
                    if (buffer.Length == 0)
                    {
                        break;
                    }
                    // Declared outside the try so the catch block can tell how many sends were
                    // made before the exception.
                    int countrepeat = 0;
                    try
                    {
                        // The server returns an offset, and the chunk counts as stored only when
                        // that value equals the Offset it was sent with.
                        long chunkResult = Offset;

                        // Upload the chunk 
                        // Resend: a setting of zero means no resend, and the chunk is still
                        // sent once.
                        if (UserLoginClass.SoLanGuiLaiNeuLoi >= 0)
                        {
                            // Attempts per chunk equal the setting, with a minimum of one. A
                            // setting of 3 sends at most three times (countrepeat 1, 2, 3, then 3
                            // > 3 ends the loop), and a setting of 1 sends once.
                            countrepeat = 0;
                            do
                            {
                                countrepeat = countrepeat + 1;
                                if (UserLoginClass.IdServerIsNHNN)
                                {
                                    // Both variants get the full buffer and the current Offset.
                                    // Offset is not advanced until after the resend loop, so each
                                    // resend repeats the same bytes at the same offset.
                                    chunkResult = WebService.appendChunk(UserLoginClass.ProcessId, idlog,
                                                                 int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),
                                                                 LocalFileName,
                                                                 LocalFileName.Split('.')[LocalFileName.Split('.').Length - 1], buffer,
                                                                 Offset, long.Parse(UserLoginClass.Id), UserLoginClass.Username);
                                }
                                else
                                {
                                    chunkResult = WebService.appendChunkOther(UserLoginClass.ProcessId, idlog,
                                                                 int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),
                                                                 LocalFileName,
                                                                 LocalFileName.Split('.')[LocalFileName.Split('.').Length - 1], buffer,
                                                                 Offset, long.Parse(UserLoginClass.Id), UserLoginClass.Username);
                                }

                            }
                            while (chunkResult != Offset && UserLoginClass.SoLanGuiLaiNeuLoi > countrepeat);

                            // Success is judged by chunkResult. A chunk the server never took ends
                            // the upload there, before Offset moves past it.
                            if (chunkResult == Offset) NumSuccess++; else { NumFail++; break; }
                        }
                        // Adjust chunk size if needed
                        if (AutoSetChunkSize)
                        {
                            // Samples come in pairs: when sampleCount is a multiple of
                            // ChunkSizeSampleInterval the start time is taken, and on the next
                            // chunk CalcAndSetChunkSize runs. With an interval of 10, chunks 0 and
                            // 1, then 10 and 11, are used.
                            int remainder = sampleCount % ChunkSizeSampleInterval;

                            if (remainder == 0)
                                StartTime = DateTime.Now;
                            else if (remainder == 1)
                            {
                                // The buffer is reallocated at the new size so the next Read fills
                                // exactly ChunkSize bytes.
                                CalcAndSetChunkSize();
                                //Khoi tao buffer
                                buffer = new byte[ChunkSize];
                            }
                        }

                        // Set new file position
                        Offset += chunkBytesReceived;

                        // Calc progress percentage for reporting
                        string progress = string.Format("Đã gửi {0} / {1}", CalcFileSize(Offset), filesizetext);
                        // Decimal division keeps the fraction before scaling: 8192 of 32768 bytes
                        // gives 0.25 and reports 25. maxFileSize cannot be 0 here, since an empty
                        // file leaves the loop at the break above.
                        ReportProgress((int)(((decimal)Offset / (decimal)maxFileSize) * 100), progress);
                    }
                    catch (Exception ex)
                    {
                        // The extra server log is written unless countrepeat equals the setting.
                        // With a setting of 3, an exception on the second send is logged and one
                        // on the third is not.
                        if (UserLoginClass.SoLanGuiLaiNeuLoi != countrepeat)
                        {
                            try
                            {

                                // Adds a new server log record rather than updating idlog, stamped
                                // with StartTime and the current ChunkSize.
                                WebService.addActionLogTransfer(UserLoginClass.ProcessId,
                                                                    int.Parse(UserLoginClass.IdServerSent),
                                                                    int.Parse(UserLoginClass.IdServerReceive),
                                                                    LocalFileName,
                                                                    LocalFileName.Split('.')[LocalFileName.Split('.').Length - 1],
                                                                    StartTime,
                                                                    true,
                                                                    DateTime.Now,
                                                                    true,
                                                                    (int)maxFileSize,
                                                                    ChunkSize.ToString(),
                                                                    NumFail + NumSuccess,
                                                                    NumSuccess,
                                                                    NumFail,
                                                                    int.Parse(UserLoginClass.Id),
                                                                    UserLoginClass.Username, (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Processing);
                            }
                            catch (Exception)
                            {
                                // If even this call fails, the user is told and the break leaves
                                // the chunk loop, skipping the counter and rewind below. The hash
                                // stage then runs only if verification is on or Offset already
                                // reached the end.
                                MessageBox.Show("Kết nối đến Server thất bại, vui lòng kiểm tra lại đường truyền!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }

                        }
                        // Offset was not advanced when the send threw, so rewinding the stream by
                        // the bytes read makes the next pass read and send the same chunk again.
                        NumFail++;
                        // Set file stream position back to last successful chunk upload
                        fileStream.Position -= chunkBytesReceived;

                        // NumRetries counts across the whole upload and is compared before it is
                        // incremented, so with MaxRetries 3 the stream closes on the fourth caught
                        // exception. The loop keeps going, and the next Read on the closed stream
                        // throws, ending OnDoWork before the hash stage.
                        if (NumRetries++ >= MaxRetries)
                        {
                            //All retries failed, stop worker...
                            fileStream.Close();
                        }
                    }
                    // Counted on every pass that did not break, including passes that ended in the
                    // catch block, so failures also advance the sampling cycle.
                    sampleCount++;
                }
                while (chunkBytesReceived > 0 && !CancellationPending);
            }
            finally
            {
                // Also runs when the closed-stream read throws; disposing a FileStream that is
                // already closed is allowed.
                if (fileStream != null)
                    fileStream.Dispose();
            }
            #endregion
            #region Kiem tra file

            // Without the check, only a file sent to its end is compared, and so finished.
            if (IncludeHashVerification || Offset == maxFileSize)
            {
                // If neither condition holds, this block is skipped: e.Result stays unset and both
                // logs keep their in-progress status.
                ReportProgress(99, "Đang kiểm tra toàn vẹn file...");

                // Start hash thread
                HashThread = new Thread(CheckLocalFileHash);
                // The local hash is computed on its own thread while the server call below is
                // waiting.
                HashThread.Start();
                // The proxy timeout, in milliseconds, is raised to 20 minutes for the hash call
                // and set to 30 seconds afterwards, which also covers the log updates below.
                WebService.Timeout = 1200000;
                try
                {
                    if (UserLoginClass.IdServerIsNHNN)
                    {
                        RemoteFileHash = WebService.checkFileHashUpload(UserLoginClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),
                                                                      LocalFileName);
                    }
                    else
                    {
                        RemoteFileHash = WebService.checkFileHashUploadOther(UserLoginClass.ProcessId, int.Parse(UserLoginClass.IdServerSent), int.Parse(UserLoginClass.IdServerReceive),
                                                                      LocalFileName);
                    }
                }
                catch (Exception ex)
                {
                    // A failed or timed-out hash call is only logged; RemoteFileHash keeps
                    // whatever value it held, and the comparison below decides the result.
                    LogService.Service.Error(ex.Message);
                }
                WebService.Timeout = 30000;

                // LocalFileHash is read only after the hashing thread has finished.
                HashThread.Join();
                // With the check turned off, a file whose every byte was sent counts as matching.
                if (!IncludeHashVerification)
                    RemoteFileHash = LocalFileHash;

                // Match hashes
                if (LocalFileHash == RemoteFileHash)
                {
                    // e.Result carries the message to the worker's completion handler in both
                    // outcomes.
                    e.Result = string.Format(@"Hashes match exactly
Local hash:  {0}
Server hash: {1}", LocalFileHash, RemoteFileHash);
                    // Local log status 1 marks a match, and status 2 in the other branch marks a
                    // mismatch; Type stays 0 in both.
                    UpdateLogTransfer(logfile, NumSuccess, NumFail, 1, 0);
                    // Failures of the server log update are only logged, so they do not stop the
                    // copy below.
                    try
                    {
                        if (UserLoginClass.IdServerIsNHNN)
                        {
                            WebService.updateActionLogTransfer(idlog,
                                                        int.Parse(UserLoginClass.IdServerSent),
                                                        int.Parse(UserLoginClass.IdServerReceive),
                                                        LocalFileName,
                                                        LocalFileName.Split('.')[LocalFileName.Split('.').Length - 1],
                                                        fileStart,
                                                        true,
                                                        DateTime.Now,
                                                        true,
                                                        (int)maxFileSize,
                                                        chunksize.ToString(),
                                                        NumFail + NumSuccess,
                                                        NumSuccess,
                                                        NumFail,
                                                        int.Parse(UserLoginClass.Id),
                                                        UserLoginClass.Username, (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Complete);
                        }
                        else
                        {
                            WebService.updateActionLogTransferOther(idlog,
                                                        int.Parse(UserLoginClass.IdServerSent),
                                                        int.Parse(UserLoginClass.IdServerReceive),
                                                        LocalFileName,
                                                        LocalFileName.Split('.')[LocalFileName.Split('.').Length - 1],
                                                        fileStart,
                                                        true,
                                                        DateTime.Now,
                                                        true,
                                                        (int)maxFileSize,
                                                        chunksize.ToString(),
                                                        NumFail + NumSuccess,
                                                        NumSuccess,
                                                        NumFail,
                                                        int.Parse(UserLoginClass.Id),
                                                        UserLoginClass.Username, (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Complete);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogService.Service.Error(ex.Message);
                    }
                    try
                    {
                        // copy file to save folder
                        FileInfo fileCopy = new FileInfo(LocalFilePath);
                        // The length test skips copying an empty file.
                        if (fileCopy != null && fileCopy.Length > 0)
                        {
                            // The target is folder\Files_DaTruyenLen\ProcessMa\name, and that
                            // folder must already exist. An existing file there is deleted first
                            // because FileInfo.CopyTo without the overwrite flag throws when the
                            // target exists.
                            if (File.Exists(UserLoginClass.folder + "\\Files_DaTruyenLen\\" + UserLoginClass.ProcessMa + "\\" + LocalFileName))
                            {
                                File.Delete(UserLoginClass.folder + "\\Files_DaTruyenLen\\" + UserLoginClass.ProcessMa + "\\" + LocalFileName);
                            }
                            fileCopy.CopyTo(UserLoginClass.folder + "\\Files_DaTruyenLen\\" + UserLoginClass.ProcessMa + "\\" + LocalFileName);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogService.Service.Error(ex.Message);
                    }
                }
                else
                {
                    e.Result = string.Format(@"Hashes are different!
Local hash:  {0}
Server hash: {1}", LocalFileHash, RemoteFileHash);
                    UpdateLogTransfer(logfile, NumSuccess, NumFail, 2, 0);

                    // Same server log update as in the match branch, differing only in the Faile
                    // status.
                    try
                    {
                        if (UserLoginClass.IdServerIsNHNN)
                        {
                            WebService.updateActionLogTransfer(idlog,
                                                        int.Parse(UserLoginClass.IdServerSent),
                                                        int.Parse(UserLoginClass.IdServerReceive),
                                                        LocalFileName,
                                                        LocalFileName.Split('.')[LocalFileName.Split('.').Length - 1],
                                                        fileStart,
                                                        true,
                                                        DateTime.Now,
                                                        true,
                                                        (int)maxFileSize,
                                                        chunksize.ToString(),
                                                        NumFail + NumSuccess,
                                                        NumSuccess,
                                                        NumFail,
                                                        int.Parse(UserLoginClass.Id),
                                                        UserLoginClass.Username, (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Faile);
                        }
                        else
                        {
                            WebService.updateActionLogTransferOther(idlog,
                                                       int.Parse(UserLoginClass.IdServerSent),
                                                       int.Parse(UserLoginClass.IdServerReceive),
                                                       LocalFileName,
                                                       LocalFileName.Split('.')[LocalFileName.Split('.').Length - 1],
                                                       fileStart,
                                                       true,
                                                       DateTime.Now,
                                                       true,
                                                       (int)maxFileSize,
                                                       chunksize.ToString(),
                                                       NumFail + NumSuccess,
                                                       NumSuccess,
                                                       NumFail,
                                                       int.Parse(UserLoginClass.Id),
                                                       UserLoginClass.Username, (int)TransferType.Type.UploadLarge, (int)TransferStatus.Status.Faile);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogService.Service.Error(ex.Message);
                    }
                }
            }

            #endregion
        }



        /// <summary>
        /// Thêm log tải file
        /// </summary>
        /// <param name="filename">Tên file</param>
        /// <param name="filesize">Kích cỡ file</param>
        /// <param name="startdate">Ngày cập nhật</param>
        /// <returns>Đối tượng log</returns>
        private static DTS_LOG_TRANSFER CreateTransferLog(string filename, string filesize, DateTime startdate, string chunksize)
        {
            // The row starts with zero counters, status 0 and EndDate set to now;
            // UpdateLogTransfer later fills in the counts and status on this same object.
            LogTransferBO logobj = new LogTransferBO();
            string[] arrFileName = filename.Split('.');
            // Unlike the server calls, the extension here keeps its dot: "data.tar.gz" gives
            // ".gz", and a name without a dot gives the whole name after a dot.
            string extensions = "." + arrFileName[arrFileName.Length - 1];
            DTS_LOG_TRANSFER obj = new DTS_LOG_TRANSFER
            {
                StartDate = startdate,
                EndDate = DateTime.Now,
                FileName = filename,
                FileSize = filesize,
                ChunkSize = chunksize,
                Number = 0,
                Number_Success = 0,
                Number_Fail = 0,
                BranchId_Sent = UserLoginClass.BranchIdSent,
                BranchId_Receive = UserLoginClass.BranchIdReceive,
                ProcessId = UserLoginClass.ProcessIdClient,
                User = int.Parse(UserLoginClass.Id),
                Status = 0,
                Type = 0,
                FileType = extensions
            };
            // Saved before any chunk is sent, so a run that stops early leaves this row at status
            // 0.
            logobj.Add(obj);
            // Returned so OnDoWork can pass the same object back to UpdateLogTransfer.
            return obj;
        }

        /// <summary>
        /// Cập nhật log tải file
        /// </summary>
        /// <param name="obj">Đối tượng log cần cập nhật</param>
        /// <param name="numsuccess">Số lần thành công</param>
        /// <param name="numfail">Số lần thất bại</param>
        /// <param name="status">Trạng thái</param>
        private static void UpdateLogTransfer(DTS_LOG_TRANSFER obj, int numsuccess, int numfail, int status, int type)
        {
            LogTransferBO logobj = new LogTransferBO();
            // The counters are overwritten with totals for the whole run; Number is their sum, so
            // 10 successes and 2 failures give 12.
            obj.Number = numsuccess + numfail;
            obj.Number_Success = numsuccess;
            obj.Number_Fail = numfail;
            obj.Status = status;
            obj.Type = type;
            // Persists the object made by CreateTransferLog, so that object must already have been
            // added.
            logobj.Update(obj);
        }
    }
}
