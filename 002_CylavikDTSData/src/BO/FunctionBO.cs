/*
 * Gives the business layer read access to DTS_FUNCTION rows by passing each call straight to a
 * FunctionDAO that this object creates for itself. Results come back unchanged, so a lookup that
 * finds nothing returns null, and this includes the methods that return lists.
 */
using System;
using System.Collections.Generic;
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.BO
{
    public class FunctionBO : BaseBO<FunctionDAO, DTS_FUNCTION>
    {
        #region Private
        /// <summary>
        /// Each FunctionBO instance creates its own FunctionDAO, and every method below uses it.
        /// </summary>
        private readonly FunctionDAO DAO = new FunctionDAO();
        #endregion

        #region Public
        public DTS_FUNCTION GetFunctionById(int id)
        {
            return DAO.GetFunctionById(id);
        }
        public List<DTS_FUNCTION> GetFunctionByFormId(int id)
        {
            return DAO.GetFunctionByFormId(id);
        }
        public DTS_FUNCTION CheckPublic(int form_id, String func_name)
        {
            return DAO.CheckPublic(form_id, func_name);
        }
        public List<DTS_FUNCTION> Search(string keyword)
        {
            return DAO.Search(keyword);
        }
        // Lấy ra tất cả chức năng
        public List<DTS_FUNCTION> GetAllFunction()
        {
            return DAO.GetAllFunction();
        }
        #endregion
    }
}
