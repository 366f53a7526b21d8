/*
 * Reads parameter rows from DTS_PARAMETTER through the entity context, returning null instead of
 * an empty result when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cylavik.DTS.Core.DAO;
using System.Linq.Expressions;
using Cylavik.DTS.Data.Model;
namespace Cylavik.DTS.Data.DAO
{
    public class ParameterDAO : BaseDAO<DTSEntities, DTS_PARAMETTER>
    {
        public DTS_PARAMETTER GetByName(string name)
        {
            // Both sides are upper-cased, so looking up "abc" also matches a row named "ABC".
            var queryable = ObjectContext.DTS_PARAMETTER.Where(c => c.Name.ToUpper() == name.ToUpper());
            // Count and FirstOrDefault run as two separate queries; the first match is returned,
            // otherwise null.
            if (queryable.Count() > 0)
                return queryable.FirstOrDefault();
            else return null;
        }
        public List<DTS_PARAMETTER> GetAll()
        {
            var queryable = ObjectContext.DTS_PARAMETTER.Select(c => c);
            if (queryable.Count() > 0)
                return queryable.ToList();
            else return null;
        }
        
    }
}
