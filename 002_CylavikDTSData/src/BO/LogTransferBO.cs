/*
 * Exposes the transfer-log queries of LogTransferDAO to callers. Each method passes its arguments
 * to the matching DAO method and returns the result unchanged. Because nothing is wrapped, the
 * DAO's habit of returning null rather than an empty list when no row matches reaches every
 * caller, who must check for null.
 */
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Data.Model;
using System.Collections.Generic;
using Cylavik.DTS.Core.BO;

namespace Cylavik.DTS.Data.BO
{
    public class LogTransferBO : BaseBO<LogTransferDAO, DTS_LOG_TRANSFER>
    {
        /// <summary>
        /// Each BO instance creates its own DAO, and every query below goes through this one
        /// instance.
        /// </summary>
        private readonly LogTransferDAO DAO = new LogTransferDAO();
        public List<DTS_LOG_TRANSFER> GetAllLogTransfer()
        {
            return DAO.GetAllLogTransfer();
        }
        public DTS_LOG_TRANSFER GetById(int id)
        {
            return DAO.GetById(id);
        }
        /// <summary>
        /// Keeps only records lying wholly between startdate and enddate, as the DAO's StartDate
        /// and EndDate comparison decides.
        /// </summary>
        public List<DTS_LOG_TRANSFER> GetAllLogTransfer(System.DateTime startdate, System.DateTime enddate)
        {
            return DAO.GetAllLogTransfer(startdate,enddate);
        }
        public List<DTS_LOG_TRANSFER> GetAllReceive(System.DateTime startdate, System.DateTime enddate)
        {
            return DAO.GetAllReceive(startdate, enddate);
        }
        /// <summary>
        /// Same window rule as GetAllReceive, further narrowed to a single ProcessId.
        /// </summary>
        public List<DTS_LOG_TRANSFER> GetAllReceive_Process(System.DateTime startdate, System.DateTime enddate,int processId)
        {
            return DAO.GetAllReceive_Process(startdate, enddate,processId);
        }
        public List<DTS_LOG_TRANSFER> GetAllSent_Process(System.DateTime startdate, System.DateTime enddate,int processId)
        {
            return DAO.GetAllSent_Process(startdate, enddate,processId);
        }
        public List<DTS_LOG_TRANSFER> GetAllSent(System.DateTime startdate, System.DateTime enddate)
        {
            return DAO.GetAllSent(startdate, enddate);
        }
        public List<DTS_LOG_TRANSFER> GetAllSentToDay()
        {
            return DAO.GetAllSentToDay();
        }
        public List<DTS_LOG_TRANSFER> GetAllReceiveToDay()
        {
            return DAO.GetAllReceiveToDay();
        }
    }
}
