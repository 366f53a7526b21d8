/*
 * Reads branch rows from the ObjectContext inherited from BaseDAO, filtering by id, key, name
 * keyword, or type and status. Each method counts the matches first and returns null instead of an
 * empty result when nothing matches, so callers must check for null.
 */
using System.Collections.Generic;
using System.Linq;
using Cylavik.DTS.Core.DAO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.DAO
{
    public class BranchDAO : BaseDAO<DTSEntities, DTS_BRANCH>
    {
        public DTS_BRANCH GetBranchById(int id)
        {
            var query = ObjectContext.DTS_BRANCH.Where(c => c.Id == id);
            // Count and FirstOrDefault each evaluate the query, so the filter runs twice when a
            // match exists.
            return query.Count() > 0 ? query.FirstOrDefault() : null;
        }

        public DTS_BRANCH GetBranchByKey(string key)
        {
            // Both sides are upper-cased so the key matches regardless of letter case; for
            // example, "abc" finds "ABC".
            var query = ObjectContext.DTS_BRANCH.Where(c => c.Key.ToUpper() == key.ToUpper());
            return query.Count() > 0 ? query.FirstOrDefault() : null;
        }

        public List<DTS_BRANCH> Search(string keyword)
        {
            var query = ObjectContext.DTS_BRANCH.Where(c => c.Name.Contains(keyword));
            // A keyword with no match gives null, not an empty list.
            return query.Count() > 0 ? query.ToList() : null;
        }

        public List<DTS_BRANCH> GetAllBranch()
        {
            var query = ObjectContext.DTS_BRANCH.Select(c => c);
            return query.Count() > 0 ? query.OrderBy(p => p.Id).ToList() : null;
        }

        public List<DTS_BRANCH> GetAllBranch(int type, int status)
        {
            var query = ObjectContext.DTS_BRANCH.Where(c => c.Type == type && c.Status == status);
            return query.Count() > 0 ? query.OrderBy(p => p.Id).ToList() : null;
        }

        public DTS_BRANCH GetDtsBranch(int type, int status)
        {
            // Only the first of possibly several matching branches is returned, and no ordering is
            // applied.
            var query = ObjectContext.DTS_BRANCH.Where(c => c.Type == type && c.Status == status);
            return query.Count() > 0 ? query.FirstOrDefault() : null;
        }

        public DTS_BRANCH GetByKey(string key)
        {
            // Filters exactly as GetBranchByKey does.
            var query = ObjectContext.DTS_BRANCH.Where(c => c.Key.ToUpper() == key.ToUpper());
            return query.Count() > 0 ? query.FirstOrDefault() : null;
        }
    }
}
