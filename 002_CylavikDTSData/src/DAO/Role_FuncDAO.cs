/*
 * Reports whether a function is linked to a role by pairing each DTS_FUNCTION with its DTS_ROLE
 * entries and counting the pairs where both ids match.
 */
using System;
using System.Linq;
using Cylavik.DTS.Core.DAO;
using System.Linq.Expressions;
using Cylavik.DTS.Data.Model;
namespace Cylavik.DTS.Data.DAO
{
    public class Role_FuncDAO : BaseDAO<DTSEntities, DTS_ROLE>
    {
        public bool CheckExistRole_Func(int funcid, int role)
        {
            var qu = ObjectContext.DTS_FUNCTION.SelectMany(u => u.DTS_ROLE, (u, dtsRole) => new { u, dtsRole }).Where(h => h.u.Id == funcid && h.dtsRole.Id == role).Select(h => h.u);
            return qu.Count() > 0;
        }
    }
}
