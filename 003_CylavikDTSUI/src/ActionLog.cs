/*
 * Records user actions and file-transfer history through the data-layer BO classes. InsertLog adds
 * one DTS_LOG row, TransferLog adds one DTS_LOG_TRANSFER summary row per file, and
 * TransferLogDetail adds one DTS_LOG_TRANFER_DETAIL row per call. Both transfer methods copy
 * branch ids and the user id from the static UserLoginClass, so that state must be filled before
 * they run.
 */
using System;
using System.Linq;
using Cylavik.DTS.UI;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.DAO;

namespace Cylavik.DTS.UI
{
    class ActionLog
    {
        /// <summary>
        /// Shared by all TransferLogDetail calls for the life of the process.
        /// </summary>
        private static LogTransferDetailBO logtransferdetailBO = new LogTransferDetailBO();
        private static LogTransferBO logtransferBO = new LogTransferBO();

        /// <summary>
        /// Create_Date is the local clock at write time, not the moment the action happened.
        /// </summary>
        public static void InsertLog(string action, string note,int uid)
        {
            LogBO logBO = new LogBO();
            DTS_LOG log = new DTS_LOG();
            log.Create_Date = DateTime.Now;
            log.User_Create = uid;
            log.Action = action;
            log.Action_Note = note;
            logBO.Add(log);
        }

        /// <summary>
        /// EndDate is stamped as now, so call this once the transfer ends. Number is successes plus
        /// failures, e.g. 8 and 2 give 10. UserLoginClass.Id must parse as an int, or int.Parse
        /// throws before anything is saved.
        /// </summary>
        public static void TransferLog(string filename,string filesize, DateTime startdate, double offset, string chunksize, int numsuccess, int numfail, int status, int type)
        {

            // FileType is the text after the last dot with the dot restored: "a.tar.gz" gives
            // ".gz", and a name with no dot such as "README" gives ".README".
            string[] Chuoi = filename.Split('.');
            string FileType = "." + Chuoi[Chuoi.Length - 1];
            
            DTS_LOG_TRANSFER objLog = new DTS_LOG_TRANSFER
            {
                StartDate = startdate,
                EndDate = DateTime.Now,
                FileName = filename,
                FileSize = filesize,
                ChunkSize = chunksize,
                Number = numsuccess + numfail,
                Number_Success =numsuccess,
                Number_Fail = numfail,
                BranchId_Sent = UserLoginClass.BranchIdSent,
                BranchId_Receive = UserLoginClass.BranchIdReceive,                
                User = int.Parse(UserLoginClass.Id),
                ProcessId = UserLoginClass.ProcessIdClient,
                Status = status,                
                Type = type,
                FileType = FileType
            };
            logtransferBO.Add(objLog);
        }

        public static void TransferLogDetail(string filename, DateTime startdate, double offset, double buffersize, int status, int type,int logtransferid)
        {
            // No detail row is written unless LuuLichSuGoiTin is true.
            if (!UserLoginClass.LuuLichSuGoiTin)
                return;

            // Keeps only what follows the last backslash, e.g. "C:\in\a.txt" becomes "a.txt";
            // forward slashes are left untouched.
            if (filename.Contains("\\"))
            {
                string[] Chuoi = filename.Split('\\');
                filename = Chuoi[Chuoi.Length - 1];
            }

            DTS_LOG_TRANFER_DETAIL log = new DTS_LOG_TRANFER_DETAIL
            {
                StartDate = startdate,
                EndDate = DateTime.Now,
                OffSet = offset,
                FileName = filename,
                BufferSize = buffersize ,
                BranchId_Sent = UserLoginClass.BranchIdSent,
                BranchId_Receive = UserLoginClass.BranchIdReceive,               
                User = int.Parse(UserLoginClass.Id),
                Status = status,              
                Type = type,
                LogTransferId = logtransferid
            };

            logtransferdetailBO.Add(log);
        }
    }
}
