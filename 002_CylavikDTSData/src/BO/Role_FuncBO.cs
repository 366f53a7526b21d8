/*
 * Forwards a function id and a role number to a Role_FuncDAO held by this object and returns its
 * yes/no answer unchanged.
 */
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.BO
{
    public class Role_FuncBO : BaseBO<Role_FuncDAO, DTS_ROLE>
    {
        private readonly Role_FuncDAO DAO = new Role_FuncDAO();


        public bool CheckExistRole_Func(int funcid, int role)
        {
            return DAO.CheckExistRole_Func(funcid, role);
        }
    }
}
