/*
 * Queries over the transfer-detail log rows in the ObjectContext from BaseDAO: all rows, one by
 * id, rows inside a date window, rows per receiving or sending branch, or rows per parent transfer
 * log. The list methods sort by Id ascending and, like GetById, return null rather than an empty
 * result when no row matches.
 */
using Cylavik.DTS.Core.DAO;
using Cylavik.DTS.Data.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cylavik.DTS.Data.DAO
{
    public class LogTransferDetailDAO:BaseDAO<DTSEntities,DTS_LOG_TRANFER_DETAIL>
    {
        /// <summary>
        /// Returns null, not an empty list, when the table has no rows.
        /// </summary>
        public List<DTS_LOG_TRANFER_DETAIL> GetAll()
        {
            var kq = from c in ObjectContext.DTS_LOG_TRANFER_DETAIL
                     select c;
            if (kq.Count() > 0) return kq.OrderBy(p => p.Id).ToList();
            return null;
        }
        public DTS_LOG_TRANFER_DETAIL GetById(int id)
        {
            var kq = from c in ObjectContext.DTS_LOG_TRANFER_DETAIL
                     where c.Id==id
                     select c;
            if (kq.Count()>0)return kq.FirstOrDefault();
            return null;
        }
        /// <summary>
        /// A row matches only when its whole span lies inside the window, both ends inclusive: with
        /// a window from day 1 to day 10, a row running from day 3 to day 10 is kept, while one
        /// running from day 9 to day 11 is left out because its end passes enddate.
        /// </summary>
        public List<DTS_LOG_TRANFER_DETAIL> GetAll(DateTime startdate, DateTime enddate)
        {
            var kq = from c in ObjectContext.DTS_LOG_TRANFER_DETAIL
                     where (c.StartDate>=startdate && c.EndDate<=enddate)
                     select c;
            if (kq.Count() > 0) return kq.OrderBy(p => p.Id).ToList();
            return null;
        }
        public List<DTS_LOG_TRANFER_DETAIL> GetAllReceive(int branchid, DateTime startdate, DateTime enddate)
        {
            // The same window as the date-range query: the row's span must lie inside the
            // requested range, filtered on the receiving branch.
            var kq = from c in ObjectContext.DTS_LOG_TRANFER_DETAIL
                     where (c.BranchId_Receive==branchid&& c.StartDate >= startdate && c.EndDate <= enddate)
                     select c;
            if (kq.Count() > 0) return kq.OrderBy(p => p.Id).ToList();
            return null;
        }
        public List<DTS_LOG_TRANFER_DETAIL> GetAllSent(int branchid, DateTime startdate, DateTime enddate)
        {
            // Same window as the receive query, but it filters on the sending branch.
            var kq = from c in ObjectContext.DTS_LOG_TRANFER_DETAIL
                     where (c.BranchId_Sent == branchid && c.StartDate >= startdate && c.EndDate <= enddate)
                     select c;
            if (kq.Count() > 0) return kq.OrderBy(p => p.Id).ToList();
            return null;
        }
        /// <summary>
        /// Returns the detail rows belonging to one transfer log, matched on LogTransferId.
        /// </summary>
        public List<DTS_LOG_TRANFER_DETAIL> GetByTranferLogId(int id)
        {
            var kq = from c in ObjectContext.DTS_LOG_TRANFER_DETAIL
                     where c.LogTransferId == id
                     select c;
            if (kq.Count() > 0) return kq.OrderBy(p => p.Id).ToList();
            return null;
        }
    }
}
