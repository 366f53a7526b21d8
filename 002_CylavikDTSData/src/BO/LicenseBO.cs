/*
 * License reads by id or in full, forwarded to a LicenseDAO created with this object; GetAll
 * yields null rather than an empty list when no license exists.
 */
using System.Collections.Generic;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Core.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.Data.BO
{
    public class LicenseBO : BaseBO<LicenseDAO, DTS_LICENSE>
    {
        private readonly LicenseDAO DAO = new LicenseDAO();

        public DTS_LICENSE GetById(int id)
        {
            return this.DAO.GetById(id);
        }

        public List<DTS_LICENSE> GetAll()
        {
            return DAO.GetAll();
        }
    }
}
