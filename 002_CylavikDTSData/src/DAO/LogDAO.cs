/*
 * Reads and deletes log records through the entity context inherited from BaseDAO. Each list read
 * returns the matching logs newest first by Create_Date, or null when none match, so callers must
 * test for null rather than an empty list. Deletion runs inside a DAOScope and saves at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Cylavik.DTS.Data.Model;
using System.Data.Objects;
using Cylavik.DTS.Core.DAO;

namespace Cylavik.DTS.Data.DAO
{
    public class LogDAO : BaseDAO<DTSEntities, DTS_LOG>
    {
        //global
        public List<DTS_LOG> GetAllLog()
        {
            var queryLog = from c in ObjectContext.DTS_LOG select c;
            if (queryLog.Count() > 0)
                return queryLog.OrderByDescending(p => p.Create_Date).ToList();

            return null;
        }
        //logbyaction
        public List<DTS_LOG> GetAllLog(string action)
        {
            // Both sides are lowercased, so the action match ignores case: a stored "Login"
            // matches "LOGIN".
            var queryLog = from c in ObjectContext.DTS_LOG 
                           where c.Action.ToLower() == action.ToLower() 
                           select c;
            if (queryLog.Count() > 0)
                return queryLog.OrderByDescending(p => p.Create_Date).ToList();

            return null;
        }

        //bygiatri
        public DTS_LOG GetById(int id)
        {
            var queryLog = ObjectContext.DTS_LOG.Where(c => c.Id == id);

            if (queryLog.Count() > 0)
                return queryLog.FirstOrDefault();

            return null;
        }
        //deleteById
        public void DeleteById(int id)
        {
            // The scope keeps every step on one context and, outside a caller's scope, disposes it,
            // which closes the connection opened here even when the delete throws.
            using (var scope = new DAOScope())
            {
                // An already open connection is left as it is, since calling Open on it again
                // would throw.
                if (ObjectContext.Connection.State != ConnectionState.Open)
                    ObjectContext.Connection.Open();
                var queryLog = ObjectContext.DTS_LOG.Where(c => c.Id == id);
                if (queryLog.Count() > 0)
                {
                    ObjectContext.DeleteObject(queryLog.FirstOrDefault());
                    ObjectContext.SaveChanges();
                }
                // Reached whether or not a row was deleted, so an unknown id completes without
                // error.
                scope.Complete();
            }


        }

        //date
        public List<DTS_LOG> GetAllLog(DateTime tungay, DateTime denngay)
        {

            // Both bounds are inclusive; if denngay carries a midnight time, logs from later that
            // same day fall outside the range.
            var queryLog = from c in ObjectContext.DTS_LOG where (c.Create_Date >= tungay && c.Create_Date <= denngay) select c;

            if (queryLog.Count() > 0)
                return queryLog.OrderByDescending(p => p.Create_Date).ToList();

            return null;
        }
    }
}
