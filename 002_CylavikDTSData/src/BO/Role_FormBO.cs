/*
 * Business object that passes a form id and role to its own DAO instance to check whether that
 * pairing exists.
 */
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.BO
{
    public class Role_FormBO : BaseBO<Role_FormDAO, DTS_ROLE>
    {
        private readonly Role_FormDAO DAO = new Role_FormDAO();
        public bool CheckExistRole_Form(int formid, int role)
        {
            return DAO.CheckExistRole_Form(formid, role);
        }
    }
}
