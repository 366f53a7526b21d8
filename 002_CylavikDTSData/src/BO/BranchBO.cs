/*
 * Branch lookups for callers: every public method passes its arguments unchanged to a BranchDAO
 * held by this object and returns whatever that DAO returns, with no checks, caching or
 * transformation of its own.
 */
using System.Collections.Generic;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.BO
{
    public class BranchBO : BaseBO<BranchDAO, DTS_BRANCH>
    {
        /// <summary>
        /// Created once per BranchBO instance and used by every method below, so all calls on one
        /// BO go through the same DAO object.
        /// </summary>
        private readonly BranchDAO DAO = new BranchDAO();

        public DTS_BRANCH GetBranchById(int id)
        {
            return this.DAO.GetBranchById(id);
        }

        public DTS_BRANCH GetBranchByKey(string key)
        {
            return this.DAO.GetBranchByKey(key);
        }

        public List<DTS_BRANCH> Search(string keyword)
        {
            return this.DAO.Search(keyword);
        }

        public List<DTS_BRANCH> GetAllBranch()
        {
            return DAO.GetAllBranch();
        }
        public List<DTS_BRANCH> GetAllBranch(int type,int status)
        {
            return DAO.GetAllBranch(type,status);
        }

        public DTS_BRANCH GetDtsBranch(int type, int status)
        {
            return DAO.GetDtsBranch(type, status);
        }
        public DTS_BRANCH GetByKey(string key)
        {
            return DAO.GetByKey(key);
        }
    }
}
