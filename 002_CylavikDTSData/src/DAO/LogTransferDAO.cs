/*
 * Runs read-only LINQ queries over the DTS_LOG_TRANSFER set of the DTSEntities context supplied by
 * BaseDAO. Each list query filters by Type, a date window or a ProcessId. It sorts the newest
 * StartDate first and returns null instead of an empty list when nothing matches. The Count check
 * and the later ToList or FirstOrDefault each run their own query against the database, so every
 * call makes two round trips.
 */
using System.Collections.Generic;
using System.Linq;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.Core.DAO;
namespace Cylavik.DTS.Data.DAO
{
    public class LogTransferDAO : BaseDAO<DTSEntities, DTS_LOG_TRANSFER>
    {
        public List<DTS_LOG_TRANSFER> GetAllLogTransfer()
        {
            // Select(c => c) applies no filter, so every transfer log row is loaded.
            var obj = ObjectContext.DTS_LOG_TRANSFER.Select(c => c);
            if (obj.Count() > 0)
                return obj.OrderByDescending(p => p.StartDate).ToList();
            else
                return null;
        }
        public DTS_LOG_TRANSFER GetById(int id)
        {
            var obj = ObjectContext.DTS_LOG_TRANSFER.Where(c => c.Id == id);
            // If several rows share the Id, FirstOrDefault returns one of them with no ordering
            // applied.
            if (obj.Count() > 0)
                return obj.FirstOrDefault();
            else
                return null;
        }
        public List<DTS_LOG_TRANSFER> GetAllLogTransfer(System.DateTime startdate, System.DateTime enddate)
        {
            // A record matches only if it lies wholly inside the window. With a window from 08:00
            // to 18:00, a transfer from 09:00 to 17:30 is kept, while one from 07:50 to 09:00 or
            // from 17:00 to 18:30 is dropped. A record whose EndDate is null fails the EndDate
            // comparison and is left out.
            var obj = ObjectContext.DTS_LOG_TRANSFER.Where(c => c.StartDate >= startdate && c.EndDate <= enddate);
            if (obj.Count() > 0)
                return obj.OrderByDescending(p => p.StartDate).ToList();
            else
                return null;
        }
        public List<DTS_LOG_TRANSFER> GetAllReceive(System.DateTime startdate, System.DateTime enddate)
        {
            // Type == 1 selects the receive records, while the Sent queries use Type == 0 with the
            // same window rule.
            var obj = ObjectContext.DTS_LOG_TRANSFER.Where(c => c.Type == 1 && c.StartDate >= startdate && c.EndDate <= enddate);
            if (obj.Count() > 0)
                return obj.OrderByDescending(p => p.StartDate).ToList();
            else
                return null;
        }
        public List<DTS_LOG_TRANSFER> GetAllReceive_Process(System.DateTime startdate, System.DateTime enddate, int processId)
        {
            var obj = ObjectContext.DTS_LOG_TRANSFER.Where(c => c.Type == 1 && c.StartDate >= startdate && c.EndDate <= enddate && c.ProcessId == processId);
            if (obj.Count() > 0)
                return obj.OrderByDescending(p => p.StartDate).ToList();
            else
                return null;
        }
        public List<DTS_LOG_TRANSFER> GetAllSent(System.DateTime startdate, System.DateTime enddate)
        {
            var obj = ObjectContext.DTS_LOG_TRANSFER.Where(c => c.Type == 0 && c.StartDate >= startdate && c.EndDate <= enddate);
            if (obj.Count() > 0)
                return obj.OrderByDescending(p => p.StartDate).ToList();
            else
                return null;
        }
        public List<DTS_LOG_TRANSFER> GetAllSent_Process(System.DateTime startdate, System.DateTime enddate,int processId)
        {
            var obj = ObjectContext.DTS_LOG_TRANSFER.Where(c => c.Type == 0 && c.StartDate >= startdate && c.EndDate <= enddate && c.ProcessId==processId);
            if (obj.Count() > 0)
                return obj.OrderByDescending(p => p.StartDate).ToList();
            else
                return null;
        }
        public List<DTS_LOG_TRANSFER> GetAllSentToDay()
        {
            // Today is matched by comparing the Day, Month and Year of EndDate with DateTime.Now
            // separately, so the time of day is ignored. StartDate is not checked, so a transfer
            // begun yesterday and finished today is included.
            var obj = ObjectContext.DTS_LOG_TRANSFER.Where(c => c.Type == 0 && c.EndDate.Value.Day == System.DateTime.Now.Day && c.EndDate.Value.Month == System.DateTime.Now.Month && c.EndDate.Value.Year == System.DateTime.Now.Year);
            if (obj.Count() > 0)
                return obj.OrderByDescending(p => p.StartDate).ToList();
            else
                return null;
        }
        public List<DTS_LOG_TRANSFER> GetAllReceiveToDay()
        {
            // The receive counterpart of GetAllSentToDay, using Type == 1 with the same day, month
            // and year test on EndDate.
            var obj = ObjectContext.DTS_LOG_TRANSFER.Where(c => c.Type == 1 && c.EndDate.Value.Day == System.DateTime.Now.Day && c.EndDate.Value.Month == System.DateTime.Now.Month && c.EndDate.Value.Year == System.DateTime.Now.Year);
            if (obj.Count() > 0)
                return obj.OrderByDescending(p => p.StartDate).ToList();
            else
                return null;
        }
    }
}
