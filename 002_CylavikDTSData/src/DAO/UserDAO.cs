/*
 * Reads DTS_USER rows through the entity context for lookup, search, login and permission checks.
 * Lookups and list queries first run a count and return null when nothing matches, so callers get
 * null rather than an empty list; a second query then fetches the rows. Permission checks walk
 * from a user to its roles, then to forms or functions, and only report whether any such path
 * exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cylavik.DTS.Core.DAO;
using System.Linq.Expressions;
using Cylavik.DTS.Data.Model;
namespace Cylavik.DTS.Data.DAO
{
    public class UserDAO : BaseDAO<DTSEntities, DTS_USER>
    {
        public DTS_USER GetUserById(int id)
        {
            var queryable = ObjectContext.DTS_USER.Where(c => c.Id == id);
            if (queryable.Count() > 0)
                return queryable.FirstOrDefault();
            else
            {
                return null;
            }
        }
        public DTS_USER GetUserByUsername(string username)
        {
            // Username must match exactly; if several rows share it, FirstOrDefault takes one with
            // no ordering applied.
            var queryable = ObjectContext.DTS_USER.Where(c => c.Username == username);
            if (queryable.Count() > 0)
                return queryable.FirstOrDefault();
            else
            {
                return null;
            }
        }
        public List<DTS_USER> Search(string keyword)
        {
            // A user is included when the keyword occurs in either Username or Name.
            var queryable = ObjectContext.DTS_USER.Where(c => c.Username.Contains(keyword) || c.Name.Contains(keyword));
            if (queryable.Count() > 0)
                return queryable.ToList();
            else
            {
                return null;
            }
        }
        public List<DTS_USER> GetAllUser()
        {
            var queryable = ObjectContext.DTS_USER.Select(c => c);
            if (queryable.Count() > 0)
                return queryable.OrderBy(p => p.Name).ToList();
            else return null;
        }
        public List<DTS_USER> Login(string username, string password)
        {
            // The password argument is compared as given against the stored Password column, so it
            // must already be in the stored form.
            var queryable = ObjectContext.DTS_USER.Where(c => c.Username == username && c.Password == password);
            if (queryable.Count() > 0)
                return queryable.OrderBy(p => p.Name).ToList();
            else return null;
        }
        /// <summary>
        /// True when one of the user's roles is linked to the form with this Form_Name.
        /// </summary>
        public bool CheckUser_Form(int userid, string form_name)
        {
            // Produces one row per role per linked form for each user, then keeps the rows for
            // this user and form name. For example, a user with two roles both linked to the form
            // yields two rows, and the result is still true.
            var listItem = ObjectContext.DTS_USER
                .SelectMany(u => u.DTS_ROLE, (u, dtsRole) => new { u, dtsRole })
                .SelectMany(h => h.dtsRole.DTS_FORM, (h, dtsForm) => new { h.u, dtsForm })
                .Where(h => h.u.Id == userid && h.dtsForm.Form_Name == form_name);
            return listItem.Count() > 0;
        }
        /// <summary>
        /// True when one of the user's roles is linked to the function of this form with this
        /// Func_Name.
        /// </summary>
        public bool CheckUser_Func(int userid, int form_id, string func_name)
        {
            var listItem = ObjectContext.DTS_USER
                .SelectMany(u => u.DTS_ROLE, (u, dtsRole) => new { u, dtsRole })
                .SelectMany(h => h.dtsRole.DTS_FUNCTION, (h, dtsFunc) => new { h.u, dtsFunc })
                .Where(h => h.u.Id == userid && h.dtsFunc.FormId == form_id && h.dtsFunc.Func_Name == func_name);
            return listItem.Count() > 0;
        }
    }
}
