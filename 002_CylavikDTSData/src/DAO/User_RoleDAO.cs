/*
 * Checks whether a user holds a role. It pairs each DTS_USER with every role in its DTS_ROLE
 * collection and returns true when some pair matches both the given username and the given role
 * id.
 */
using System;
using System.Linq;
using Cylavik.DTS.Core.DAO;
using Cylavik.DTS.Data.Model;
using System.Data.SqlClient;
using System.Data.Common;

namespace Cylavik.DTS.Data.DAO
{
    public class User_RoleDAO : BaseDAO<DTSEntities, DTS_ROLE>
    {
        #region Public Function
        public bool CheckExistUser_Role(string username,int role)
        {
            var listItem = from u in ObjectContext.DTS_USER
                       .SelectMany(u => u.DTS_ROLE, (u, dtsRole) => new { u, dtsRole })
                           where u.u.Username == username && u.dtsRole.Id == role
                           select u.u;
            return listItem.Count() > 0;
        }
        #endregion
    }
}
