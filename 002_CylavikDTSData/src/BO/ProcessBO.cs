/*
 * Gives callers lookups of DTS_PROCESS records by numeric id, by the string key ma, or all at
 * once, through one private ProcessDAO.
 */
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Data.Model;
using System.Collections.Generic;
using Cylavik.DTS.Core.BO;

namespace Cylavik.DTS.Data.BO
{
    /// <summary>
    /// Thin wrapper over ProcessDAO.
    /// </summary>
    public class ProcessBO : BaseBO<ProcessDAO, DTS_PROCESS>
    {
        private readonly ProcessDAO DAO = new ProcessDAO();
        public DTS_PROCESS GetById(int id)
        {
            return DAO.GetById(id);
        }
        public List<DTS_PROCESS> GetAll()
        {
            return DAO.GetAll();
        }
        /// <summary>
        /// ma is handed to the DAO unchanged, with no trimming or null check here.
        /// </summary>
        public DTS_PROCESS GetByMa(string ma)
        {
            return DAO.GetByMa(ma);
        }
    }
}
