/*
 * Passes user lookups, search, login and permission checks straight through to its own UserDAO
 * instance with no added logic. Callers therefore get that DAO's results, including null when a
 * query matches nothing.
 */
using System.Collections.Generic;
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.Data.DAO;
using System.Data.Objects;

namespace Cylavik.DTS.Data.BO
{
    public class UserBO : BaseBO<UserDAO, DTS_USER>
    {
        readonly UserDAO DAO = new UserDAO();
        public DTS_USER GetUserById(int id)
        {
            return DAO.GetUserById(id);
        }
        public List<DTS_USER> Search(string keyword)
        {
            return DAO.Search(keyword);
        }
        public DTS_USER GetUserByUsername(string username)
        {
            return DAO.GetUserByUsername(username);
        }
        public List<DTS_USER> GetAllUser()
        {
            return DAO.GetAllUser();
        }
        /// <summary>
        /// Returns a list of users whose username and password both match exactly, or null rather
        /// than an empty list when none do.
        /// </summary>
        public List<DTS_USER> Login(string username, string password)
        {
            return DAO.Login(username, password);
        }
        public bool CheckUser_Form(int userid, string form_name)
        {
            return DAO.CheckUser_Form(userid, form_name);
        }
        public bool CheckUser_Func(int userid, int form_id, string func_name)
        {
            return DAO.CheckUser_Func(userid, form_id, func_name);
        }
    }
}
