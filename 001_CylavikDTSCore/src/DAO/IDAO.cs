/*
 * Declares the data-access contract for Entity Framework entities: add, delete or update one
 * object, materialize a given query as a read-only list, or build a query from text.
 */
using System.Collections.ObjectModel;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace Cylavik.DTS.Core.DAO
{
    public interface IDAO<TEntity> where TEntity : EntityObject
    {
        void Add(TEntity obj);

        void Delete(TEntity obj);

        void Update(TEntity obj);

        ReadOnlyCollection<TEntity> GetByQuery(IQueryable<TEntity> query);

        IQueryable<TEntity> Search(string query);
    }
}
