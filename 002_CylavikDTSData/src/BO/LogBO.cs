/*
 * Exposes log lookups, date-range queries and deletion by forwarding each call to its own LogDAO
 * instance without adding any logic.
 */
using System;
using System.Collections.Generic;
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.Data.DAO;
using System.Data.Objects;

namespace Cylavik.DTS.Data.BO
{
    public class LogBO : BaseBO<LogDAO, DTS_LOG>
    {
        readonly LogDAO DAO = new LogDAO();
        public List<DTS_LOG> GetAllLog()
        {
            return DAO.GetAllLog();
        }
        public List<DTS_LOG> GetAllLog(string action)
        {
            return DAO.GetAllLog(action);
        }
        public DTS_LOG GetById(int id)
        {
            return DAO.GetById(id);
        }
        public void DeleteById(int id)
        {
            DAO.DeleteById(id);
        }
        /// <summary>
        /// Both dates are passed on unchanged; LogDAO decides how the range bounds are treated.
        /// </summary>
        public List<DTS_LOG> GetAllLog(DateTime tungay, DateTime denngay)
        {
            return DAO.GetAllLog(tungay, denngay);
        }
    }
}
