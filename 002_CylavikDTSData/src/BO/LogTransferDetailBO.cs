/*
 * Forwards transfer-detail lookups to LogTransferDetailDAO, passing arguments straight through and
 * returning whatever the DAO returns, so null and empty handling is decided there.
 */
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Data.Model;
using System.Collections.Generic;
using Cylavik.DTS.Core.BO;

namespace Cylavik.DTS.Data.BO
{
    public class LogTransferDetailBO : BaseBO<LogTransferDetailDAO, DTS_LOG_TRANFER_DETAIL>
    {
        /// <summary>
        /// This private DAO is created with the BO, and all calls share it for the BO's lifetime.
        /// </summary>
        private readonly LogTransferDetailDAO DAO = new LogTransferDetailDAO();
        public List<DTS_LOG_TRANFER_DETAIL> GetAll()
        {
            return DAO.GetAll();
        }
        public DTS_LOG_TRANFER_DETAIL GetById(int id)
        {
            return DAO.GetById(id);
        }
        public List<DTS_LOG_TRANFER_DETAIL> GetAll(System.DateTime startdate, System.DateTime enddate)
        {
            return DAO.GetAll(startdate, enddate);
        }
        /// <summary>
        /// branchid comes first here, ahead of the date range, and is passed on in that same order.
        /// </summary>
        public List<DTS_LOG_TRANFER_DETAIL> GetAllReceive(int branchid, System.DateTime startdate, System.DateTime enddate)
        {
            return DAO.GetAllReceive(branchid, startdate, enddate);
        }
        public List<DTS_LOG_TRANFER_DETAIL> GetAllSent(int branchid, System.DateTime startdate, System.DateTime enddate)
        {
            return DAO.GetAllSent(branchid, startdate, enddate);
        }
        /// <summary>
        /// Looks up detail rows by a transfer log id, which is passed on unchanged.
        /// </summary>
        public List<DTS_LOG_TRANFER_DETAIL> GetByTranferLogId(int id)
        {
            return DAO.GetByTranferLogId(id);
        }
    }
}
