/*
 * Read-only queries over the DTS_FORM set of the ObjectContext supplied by BaseDAO, looking forms
 * up by id, form name or keyword. Each method first counts the matches and returns null instead of
 * an empty result, so callers must null-check both single and list results.
 */
using Cylavik.DTS.Core.DAO;
using Cylavik.DTS.Data.Model;
using System.Collections.Generic;
using System.Linq;

namespace Cylavik.DTS.Data.DAO
{
    public class FormDAO:BaseDAO<DTSEntities, DTS_FORM>
    {
        public DTS_FORM GetFormById(int id)
        {
            var kq = from p in ObjectContext.DTS_FORM
                     where id == p.Id
                     select p;
            if (kq.Count() > 0) return kq.FirstOrDefault();
            return null;
        }
        public DTS_FORM GetFormByFormName(string formname)
        {
            var kq = from p in ObjectContext.DTS_FORM
                     where p.Form_Name == formname
                     select p;
            if (kq.Count() > 0) return kq.FirstOrDefault();
            return null;
        }
        /// <summary>
        /// Matches rows whose Name or Form_Name contains the keyword as a substring; a null return
        /// means nothing matched.
        /// </summary>
        public List<DTS_FORM> Search(string keyword)
        {
            var kq = from p in ObjectContext.DTS_FORM
                     where p.Name.Contains(keyword)||p.Form_Name.Contains(keyword)
                     select p;
            if (kq.Count() > 0) return kq.ToList();
            return null;
        }
        public List<DTS_FORM> GetAllForm()
        {
            var kq = from p in ObjectContext.DTS_FORM
                     select p;
            if (kq.Count() > 0) return kq.OrderBy(p => p.Id).ToList();
            return null;
        }
    }
}
