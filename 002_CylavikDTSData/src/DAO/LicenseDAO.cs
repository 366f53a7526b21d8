/*
 * Reads licenses through the entity context from BaseDAO, returning null rather than an empty
 * result when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cylavik.DTS.Data.Model;
using System.Data.Objects;
using Cylavik.DTS.Core.DAO;

namespace Cylavik.DTS.Data.DAO
{
    public class LicenseDAO : BaseDAO<DTSEntities, DTS_LICENSE>
    {
        //get by Id
        public DTS_LICENSE GetById(int id)
        {
            var find = ObjectContext.DTS_LICENSE.Where(c => c.Id == id);
            // Count runs one query and FirstOrDefault a second, so a matching row takes two round
            // trips.
            if (find.Count() > 0)
                return find.FirstOrDefault();
            else return null;
        }

        //getall
        public List<DTS_LICENSE> GetAll()
        {
            var query = from c in ObjectContext.DTS_LICENSE select c;
            if (query.Count() > 0)
                return query.OrderBy(p => p.Id).ToList();
            else return null;
        }
    }
}
