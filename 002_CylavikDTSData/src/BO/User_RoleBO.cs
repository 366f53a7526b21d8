/*
 * Business object that passes a username and role to its own DAO instance to check whether that
 * pairing exists.
 */
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.BO
{
    public class User_RoleBO : BaseBO<User_RoleDAO , DTS_ROLE>
    {
        private readonly User_RoleDAO DAO = new User_RoleDAO();
        public bool CheckExistUser_Role(string username, int role)
        {
            return DAO.CheckExistUser_Role(username, role);
        }
    }
}
