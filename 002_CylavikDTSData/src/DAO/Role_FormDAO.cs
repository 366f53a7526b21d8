/*
 * Checks whether a form is linked to a role. It pairs each DTS_FORM with every role in its
 * DTS_ROLE collection and returns true when any pair has both the given form id and the given role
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
    public class Role_FormDAO : BaseDAO<DTSEntities, DTS_ROLE>
    {
        #region Public Function
        public bool CheckExistRole_Form(int formid,int role)
        {
            var listItem = from u in ObjectContext.DTS_FORM
                       .SelectMany(u => u.DTS_ROLE, (u, dtsRole) => new { u, dtsRole })
                           where u.u.Id == formid && u.dtsRole.Id == role
                           select u.u;
            return listItem.Count() > 0;
        }
        #endregion
    }
}
