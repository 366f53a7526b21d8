using System;
using System.Collections.Generic;
using System.Linq;
using Cylavik.DTS.Core.DAO;
using System.Linq.Expressions;
using Cylavik.DTS.Data.Model;
namespace Cylavik.DTS.Data.DAO
{
    public class UserDAO : BaseDAO<DTSEntities, DTS_USER>
    {
        public DTS_USER GetUserById(int id)
        {
            var queryable = ObjectContext.DTS_USER.Where(c => c.Id == id);
            if (queryable.Count() > 0)
                return queryable.FirstOrDefault();
            else
            {
                return null;
            }
        }
        public DTS_USER GetUserByUsername(string username)
        {
            var queryable = ObjectContext.DTS_USER.Where(c => c.Username == username);
            if (queryable.Count() > 0)
                return queryable.FirstOrDefault();
            else
            {
                return null;
            }
        }
        public List<DTS_USER> Search(string keyword)
        {
            var queryable = ObjectContext.DTS_USER.Where(c => c.Username.Contains(keyword) || c.Name.Contains(keyword));
            if (queryable.Count() > 0)
                return queryable.ToList();
            else
            {
                return null;
            }
        }
        public List<DTS_USER> GetAllUser()
        {
            var queryable = ObjectContext.DTS_USER.Select(c => c);
            if (queryable.Count() > 0)
                return queryable.OrderBy(p => p.Name).ToList();
            else return null;
        }
        public List<DTS_USER> Login(string username, string password)
        {
            var queryable = ObjectContext.DTS_USER.Where(c => c.Username == username && c.Password == password);
            if (queryable.Count() > 0)
                return queryable.OrderBy(p => p.Name).ToList();
            else return null;
        }
    }
}
