/*
 * Parameter reads by name or in full; each method forwards to a ParameterDAO created with this
 * object and returns its result unchanged.
 */
using System.Collections.Generic;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.BO
{
    public class ParameterBO : BaseBO<ParameterDAO, DTS_PARAMETTER>
    {
        private readonly ParameterDAO DAO = new ParameterDAO();

        public DTS_PARAMETTER GetByName(string name)
        {
            return DAO.GetByName(name);
        }
        public List<DTS_PARAMETTER> GetAll()
        {
            return DAO.GetAll();
        }
    }
}
