/*
 * Role reads by id, by keyword or in full; each method forwards to a RoleDAO created with this
 * object and returns its result without change.
 */
using System.Collections.Generic;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.BO
{
    public class RoleBO : BaseBO<RoleDAO, DTS_ROLE>
    {
        private readonly RoleDAO DAO = new RoleDAO();

        public DTS_ROLE GetRoleById(int id)
        {
            return this.DAO.GetRoleById(id);
        }

        public List<DTS_ROLE> Search(string keyword)
        {
            return this.DAO.Search(keyword);
        }

        public List<DTS_ROLE> GetAllRole()
        {
            return DAO.GetAllRole();
        }
    }
}
