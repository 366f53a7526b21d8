/*
 * Queries DTS_ROLE by id, by name substring, or in full ordered by Id. Each method runs a count
 * query first and returns null when it finds no rows, so callers must check for null rather than
 * for an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cylavik.DTS.Core.DAO;
using System.Linq.Expressions;
using Cylavik.DTS.Data.Model;
namespace Cylavik.DTS.Data.DAO
{
    public class RoleDAO : BaseDAO<DTSEntities, DTS_ROLE>
    {
        public DTS_ROLE GetRoleById(int id)
        {
            var queryable = ObjectContext.DTS_ROLE.Where(c => c.Id == id);
            if (queryable.Count() > 0)
                return queryable.FirstOrDefault();
            else
            {
                return null;
            }
        }
        public List<DTS_ROLE> Search(string keyword)
        {
            // Matches roles whose Name contains the keyword anywhere; the list has no set order.
            var queryable = ObjectContext.DTS_ROLE.Where(c => c.Name.Contains(keyword));
            if (queryable.Count() > 0)
                return queryable.ToList();
            else
            {
                return null;
            }
        }
        public List<DTS_ROLE> GetAllRole()
        {
            var queryable = ObjectContext.DTS_ROLE.Select(c => c);
            if (queryable.Count() > 0)
                return queryable.OrderBy(p => p.Id).ToList();
            else return null;
        }
    }
}
