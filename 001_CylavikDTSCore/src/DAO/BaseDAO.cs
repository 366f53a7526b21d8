using System.Collections.ObjectModel;
using System.Data;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Data.Objects;

namespace Cylavik.DTS.Core.DAO
{
    /// <summary>
    /// Mô tả công tác trao đổi qua lại với cơ sở dữ liệu (nơi lưu trữ dữ liệu)
    /// nhận, ghi, thay đổi thông tin.
    /// </summary>
    /// <typeparam name="TObjectContext">các thông tin kết nối CSDL (kế thừa class
    /// <code>ObjectContext</code></typeparam>
    /// <typeparam name="TEntity">thực thể hay đối tượng mapping từ CSDL (kế thừa class
    /// <code>EntityObject</code>
    /// </typeparam>
    public class BaseDAO<TObjectContext, TEntity> : IDAO<TEntity>
        where TObjectContext : ObjectContext, new()
        where TEntity : EntityObject
    {
        /// <summary>
        /// Lấy các thông tin kết nối CSDL của phiên làm việc hiện tại
        /// </summary>
        public TObjectContext ObjectContext
        {
            get
            {
                // Outside any DAOScope this is a new context on every read of the property. Inside
                // one, it is the scope's single context of this type.
                var objectContext = DAOScope.GetCurrentObjectContext<TObjectContext>();
                // Runs on every read of the property. It registers the context's own assembly so
                // its entity types are found in the metadata.
                objectContext.MetadataWorkspace.LoadFromAssembly(objectContext.GetType().Assembly);
                return objectContext;
            }
        }

        /// <summary>
        /// Thêm đối tượng vào
        /// </summary>
        /// <param name="newEntity">đối tượng cần thêm</param>
        public void Add(TEntity newEntity)
        {
            // Outside a caller's scope this one keeps every step on one context, and disposes it.
            using (var scope = new DAOScope())
            {
                // khởi tạo kết nối
                if (ObjectContext.Connection.State != ConnectionState.Open)
                    ObjectContext.Connection.Open();
                // tiến hành thêm đối tượng vào, đặt tên tương ứng với tên đối tượng
                ObjectContext.AddObject(newEntity.GetType().Name, newEntity);
                // thay đổi (lưu change)
                ObjectContext.SaveChanges();
                // When nested in a caller's scope this does not commit. Only the outermost scope's
                // Complete does.
                scope.Complete();
            }
        }

        /// <summary>
        /// Xoá đối tượng
        /// </summary>
        /// <param name="obsoleteEntity"> đối tượng cần xoá </param>
        public void Delete(TEntity obsoleteEntity)
        {
            using (var scope = new DAOScope())
            {
                // xác định đối tượng theo khoá chỉ định
                object delObj;
                // Opened explicitly so the key lookup and the save share one open connection
                // inside the transaction.
                if (ObjectContext.Connection.State != ConnectionState.Open)
                    ObjectContext.Connection.Open();

                // An entity that is no longer stored leaves nothing to delete.
                if (ObjectContext.TryGetObjectByKey(obsoleteEntity.EntityKey, out delObj))
                {
                    // thực hiện xoá
                    ObjectContext.DeleteObject(delObj);
                    // thay đổi (lưu change)
                    ObjectContext.SaveChanges();
                }
                // Reached even when no stored entity matched, so the scope completes with nothing
                // deleted.
                scope.Complete();
            }
        }

        /// <summary>
        /// Cập nhật đối tượng
        /// </summary>
        /// <param name="updatedEntity">đối tượng cần cập nhật</param>
        public void Update(TEntity updatedEntity)
        {
            // Copies the scalar property values of updatedEntity onto the stored copy found by its
            // EntityKey. The key must therefore be set.
            using (var scope = new DAOScope())
            {
                if (ObjectContext.Connection.State != ConnectionState.Open)
                    ObjectContext.Connection.Open();
                // xác định đối tượng theo khoá chỉ định; one no longer stored throws ObjectNotFoundException
                object updateObj = ObjectContext.GetObjectByKey(updatedEntity.EntityKey);
                // áp đặt giá trị mặc định là giá trị cũ
                ObjectContext.ApplyPropertyChanges(((TEntity) updateObj).EntityKey.EntitySetName, updatedEntity);
                // thay đổi (lưu change)
                ObjectContext.SaveChanges();
                scope.Complete();
            }
        }

        /// <summary>
        /// Nhận đối tượng
        /// </summary>
        /// <param name="query">đối tượng cần nhận về</param>
        /// <returns>Trả về 1 danh sách dữ liệu
        /// <code>ReadOnlyCollection</code>
        /// </returns>
        public ReadOnlyCollection<TEntity> GetByQuery(IQueryable<TEntity> query)
        {
            // ToList runs the query at once, so its context must still be usable here. No rows
            // gives an empty collection.
            return new ReadOnlyCollection<TEntity>(query.ToList());
        }


        /// <summary>
        /// LINQ To Entity với esql
        /// </summary>
        /// <param name="query">ESQL truy vấn</param>
        /// <returns>Kết quả trả về là :<code>ObjectQuery})</code></returns>
        public IQueryable<TEntity> Search(string query)
        {
            // The string is Entity SQL. With NoTracking the returned entities are not attached to
            // the context, so their changes are not saved by SaveChanges.
            return new ObjectQuery<TEntity>(query, ObjectContext, MergeOption.NoTracking);
        }

        /// <summary>
        /// Lưu thay đổi
        /// </summary>
        public void SaveChanges()
        {
            ObjectContext.SaveChanges();
        }
    }
}
