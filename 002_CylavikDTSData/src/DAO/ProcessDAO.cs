/*
 * Reads process records through the entity context from BaseDAO; each method returns null when no
 * row matches instead of an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cylavik.DTS.Data.Model;
using System.Data.Objects;
using Cylavik.DTS.Core.DAO;

namespace Cylavik.DTS.Data.DAO
{
    public class ProcessDAO : BaseDAO<DTSEntities, DTS_PROCESS>
    {
        //get by Id
        public DTS_PROCESS GetById(int id)
        {
            var find = ObjectContext.DTS_PROCESS.Where(c => c.Id == id);
            if (find.Count() > 0)
                return find.FirstOrDefault();
            else return null;
        }
        //getbymaso
        public DTS_PROCESS GetByMa(string ma)
        {
            // Both codes are uppercased, so "ab1" finds a record stored as "AB1"; if several rows
            // match, the one FirstOrDefault reaches is returned.
            var find = ObjectContext.DTS_PROCESS.Where(c => c.Ma.ToUpper() == ma.ToUpper());
            if (find.Count() > 0)
                return find.FirstOrDefault();
            else return null;
        }
        //getall
        public List<DTS_PROCESS> GetAll()
        {
            // Only rows with Status equal to 1 are listed, sorted by Id ascending.
            var find = ObjectContext.DTS_PROCESS.Where(c => c.Status == 1);
            if (find.Count() > 0)
                return find.OrderBy(p => p.Id).ToList();
            else return null;
        }
    }
}
