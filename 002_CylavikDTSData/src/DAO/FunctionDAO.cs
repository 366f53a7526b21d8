/*
 * Queries the DTS_FUNCTION set of the inherited ObjectContext in five ways: by id, by form, by
 * name within a form ignoring case, by name substring, or all rows. Each method first counts the
 * matches and then runs a second query to fetch them. When the count is zero it returns null
 * instead of an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cylavik.DTS.Core.DAO;
using Cylavik.DTS.Data.Model;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;

namespace Cylavik.DTS.Data.DAO
{
    public class FunctionDAO : BaseDAO<DTSEntities, DTS_FUNCTION>
    {
        public DTS_FUNCTION GetFunctionById(int id)
        {
            var listItem = ObjectContext.DTS_FUNCTION.Where(c => c.Id == id);
            if (listItem.Count() > 0) return listItem.FirstOrDefault();
            else return null;
        }
        public List<DTS_FUNCTION> GetFunctionByFormId(int id)
        {
            var listItem = ObjectContext.DTS_FUNCTION.Where(c => c.FormId == id);
            if (listItem.Count() > 0) return listItem.ToList();
            else return null;
        }

        public DTS_FUNCTION CheckPublic(int form_id, String func_name)
        {
            // Both sides are upper-cased, so a function stored as "Save" on form 3 matches
            // CheckPublic(3, "SAVE").
            var listItem = ObjectContext.DTS_FUNCTION.Where(c => c.FormId == form_id && c.Func_Name.ToUpper() == func_name.ToUpper());
            if (listItem.Count() > 0) return listItem.FirstOrDefault();
            else return null;
        }
        public List<DTS_FUNCTION> Search(string keyword)
        {
            var listItem = ObjectContext.DTS_FUNCTION.Where(c => c.Name.Contains(keyword));
            if (listItem.Count() > 0) return listItem.ToList();
            else return null;
        }

        // Lấy ra tất cả chức năng
        public List<DTS_FUNCTION> GetAllFunction()
        {
            var listItem = from c in ObjectContext.DTS_FUNCTION
                           select c;
            // Rows come back in ascending Id order, so ids 5, 2, 9 are returned as 2, 5, 9.
            if (listItem.Count() > 0) return listItem.OrderBy(p => p.Id).ToList();
            else
                return null;
        }
    }
}
