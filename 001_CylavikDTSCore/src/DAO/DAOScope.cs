using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Transactions;
using System.Data.Objects;

namespace Cylavik.DTS.Core.DAO
{
    /// <summary>
    /// Đối tượng giao dịch, cung cấp tính năng Transaction mà ko phải thao tác trên đối
    /// tượng <code>Transaction</code>
    /// <para/>
    /// Do dùng Static field nên ko thể dùng đa luồng
    /// </summary>
    public class DAOScope : IDisposable
    {
        /// <summary>
        ///  lưu instance - đối tượng phiên làm việc
        /// </summary>
        [ThreadStatic] private static DAOScope _currentScope;

        /// <summary>
        /// Đối tượng giao dịch chứa các nguồn dữ liệu
        /// </summary>
        private readonly List<ObjectContext> _objectContextList;

        /// <summary>
        /// Khởi tạo mức độ
        /// </summary>
        private int _initCount;

        /// <summary>
        /// Kiểm tra đã dispose hay chưa
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Quản lý giao dịch
        /// </summary>
        private TransactionScope _transaction;

        /// <summary>
        /// Khởi tạo mức độ
        /// </summary>
        public DAOScope()
        {
            // thực hiện tạo và khởi tạo giá trị
            if (_currentScope != null && !_currentScope._isDisposed)
            {
                // nâng lên một cấp
                _currentScope._initCount++;
            }
            else
            {
                // tạo danh sách object chứa các nguồn dữ liệu và mô hình dữ liệu (EDMX)
                _objectContextList = new List<ObjectContext>();
                // khởi tạo giá trị _isDispose
                _isDisposed = false;
                // khởi tạo mức độ xuất phát
                _initCount = 0;
                // khởi tạo chế độ
                _transaction = new TransactionScope();
                // A TransactionScope with default options joins an ambient transaction if one
                // already exists.
                Debug.WriteLine("Begin transaction");
                // Ngăn không cho một thread làm việc với nhiều scope, 
                // nên phải thiết lập theo yêu cầu riêng,....
                Thread.BeginThreadAffinity();
                // gán cho phiên làm việc hiện tại
                _currentScope = this;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// tiến hành hủy đối tượng
        /// </summary>
        public void Dispose()
        {
            // Works on the thread's current scope, not on this instance, because a nested DAOScope
            // holds no state of its own. Each constructor call must be paired with exactly one
            // Dispose. Nested disposals only lower the count.
            if (_currentScope == null)
                return;
            // tiến hành dispose
            if (!_currentScope._isDisposed && _currentScope._initCount == 0)
            {
                // hủy giao dịch
                if (_currentScope._transaction != null)
                {
                    // huy đối tượng giao dịch
                    _currentScope._transaction.Dispose();
                    Debug.WriteLine("Transaction Dispose");
                    // Disposing a TransactionScope that was never completed rolls the work back.
                    _currentScope._transaction = null;
                }
                // hiển thị thông tin và hủy các ObjectContext (cùng kết nối đã mở), khi giao dịch đã kết thúc
                foreach (ObjectContext item in _currentScope._objectContextList)
                {
                    Debug.WriteLine("Dispose ObjectContext " + item.DefaultContainerName);
                    item.Dispose();
                }
                // trạng thái dispose được gán bằng TRUE
                _currentScope._isDisposed = true;
                // Clearing this lets the next DAOScope on this thread start a new transaction. The
                // field is ThreadStatic, so each thread has its own scope.
                _currentScope = null;
                // Pairs with BeginThreadAffinity in the constructor.
                Thread.EndThreadAffinity();
            }
            else
            {
                // tiến hành giảm cấp, nếu lần tiếp theo _initCount == 0 thì huỷ object
                _currentScope._initCount--;
            }
        }

        /// <summary>
        /// Cho phép chạy nhiều <code>objectcontext</code>
        /// </summary>
        protected internal static TObjectContext GetCurrentObjectContext<TObjectContext>()
            where TObjectContext : ObjectContext, new()
        {
            // With no scope, every call builds a new context that this class never disposes.
            if (_currentScope == null)
            {
                return new TObjectContext();
            }
            // Kiểm tra đã tồn tại hay chưa, vì chỉ có thể tồn tại duy nhất 1 object mỗi loại
            var objectContext = _currentScope._objectContextList.OfType<TObjectContext>().FirstOrDefault();
            // One context per type per scope, so every DAO using this context type shares it
            // inside the transaction.
            if (objectContext == null)
            {
                // khởi tạo phiên làm việc
                objectContext = new TObjectContext();
                // thêm vào danh sách
                _currentScope._objectContextList.Add(objectContext);
                Debug.WriteLine("Begin ObjectContext " + typeof(TObjectContext));
            }
            // trả về đối tượng
            return objectContext;
        }

        #endregion

        /// <summary>
        /// Hoàn tất quá trình xử lý
        /// </summary>
        public void Complete()
        {
            // Only the outermost level (count 0) marks the transaction complete. If the count
            // reaches 0 in Dispose without this, everything rolls back.
            if (_currentScope != null && _currentScope._initCount == 0)
            {
                _currentScope._transaction.Complete();
                Debug.WriteLine("Transaction Complete");
            }
        }
    }
}
