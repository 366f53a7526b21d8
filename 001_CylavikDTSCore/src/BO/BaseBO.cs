/*
 * Runs each add, update or delete on a new TDAO inside a DAOScope, so the DAO's own nested scope
 * joins this transaction instead of starting another.
 */
using System.Data.Objects.DataClasses;
using Cylavik.DTS.Core.DAO;

namespace Cylavik.DTS.Core.BO
{
    public class BaseBO<TDAO, TEntity> where TDAO : IDAO<TEntity>, new() where TEntity : EntityObject
    {
        public void Add(TEntity entityObj)
        {
            using (var _scope = new DAOScope())
            {
                var _dao = new TDAO();
                _dao.Add(entityObj);
                // Commits only when this is the outermost scope on the thread; inside a caller's
                // scope, the caller's Complete decides.
                _scope.Complete();
            }
        }

        public void Update(TEntity entityObj)
        {
            using (var _scope = new DAOScope())
            {
                var _dao = new TDAO();
                _dao.Update(entityObj);
                _scope.Complete();
            }
        }

        public void Delete(TEntity entityObj)
        {
            using (var _scope = new DAOScope())
            {
                var _dao = new TDAO();
                _dao.Delete(entityObj);
                _scope.Complete();
            }
        }
    }
}
