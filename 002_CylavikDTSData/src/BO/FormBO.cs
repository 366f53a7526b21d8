/*
 * Form lookups by id, by form name, by keyword or in full, each forwarded unchanged to a FormDAO
 * held by this object, with results returned as the DAO gives them.
 */
using System.Collections.Generic;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.BO
{
    public class FormBO : BaseBO<FormDAO, DTS_FORM>
    {
        /// <summary>
        /// One DAO per FormBO instance, shared by all four methods.
        /// </summary>
        private readonly FormDAO DAO = new FormDAO();

        public DTS_FORM GetFormById(int id)
        {
           return this.DAO.GetFormById(id);
        }
        public DTS_FORM GetFormByFormName(string formname)
        {
            return this.DAO.GetFormByFormName(formname);
        }
        public List<DTS_FORM> Search(string keyword)
        {
            return this.DAO.Search(keyword);
        }

        public List<DTS_FORM> GetAllForm()
        {
            return DAO.GetAllForm();
        }
    }
}
