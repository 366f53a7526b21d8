/*
 * Runs the business-object and DAO layers against a real MariaDB database, one test per query
 * family. It checks what each call returns on a hit, and that most lookups give null rather than
 * an empty result on a miss. It also covers how DAOScope ties DAOs together, commits on Complete
 * and rolls back without it. Rows are inserted with unique keys from Unique, and a test reads them
 * back through fresh BO instances. Some tests depend on seeded data: an Administrator user with
 * password 123456 in role 1, and a parameter named solanguilai.
 */
using System;
using System.Linq;
using Cylavik.DTS.Core.DAO;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.DAO;
using Cylavik.DTS.Data.Model;
using Xunit;

namespace Cylavik.DTS.Tests
{
    /// <summary>The BO/DAO queries on the MariaDB test database, one family each.</summary>
    [Collection("Database")]
    public class DataTests
    {
        /// <summary>
        /// Appends the first 8 hex digits of a new Guid, which the "N" format writes without
        /// hyphens. For example, Unique("K") gives a 9-character key such as K followed by 8
        /// lowercase hex digits.
        /// </summary>
        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void LoginChecksThePassword()
        {
            // Login returns a collection on success, so Assert.Single also checks that exactly one
            // user matches.
            var users = new UserBO().Login("Administrator", "123456");
            Assert.Equal("Quản trị hệ thống", Assert.Single(users).Name);
            // A wrong password yields null, not an empty collection.
            Assert.Null(new UserBO().Login("Administrator", "wrong"));
        }

        [Fact]
        public void ParameterIsFoundWhateverTheCase()
        {
            Assert.Equal("3", new ParameterBO().GetByName("solanguilai").Value);
            Assert.Null(new ParameterBO().GetByName("NoSuchKey"));
        }

        [Fact]
        public void VietnameseLogTextComesBackIntact()
        {
            string action = Unique("Đồng bộ dữ liệu ");
            new LogBO().Add(new DTS_LOG { Action = action, Action_Note = "Chi nhánh Hà Nội — ổn", Create_Date = DateTime.Now, User_Create = 1 });
            // The search text is upper-cased with the current culture, Vietnamese diacritics
            // included, so the lookup must ignore case to return the row.
            DTS_LOG log = Assert.Single(new LogBO().GetAllLog(action.ToUpper()));
            Assert.Equal(action, log.Action);
            // The note carries non-ASCII letters and an em dash, checking that text survives the
            // round trip through the connection's utf8mb4 results.
            Assert.Equal("Chi nhánh Hà Nội — ổn", log.Action_Note);
        }

        [Fact]
        public void AddUpdateDeleteRoundTrip()
        {
            var bo = new BranchBO();
            var branch = new DTS_BRANCH { Name = "Chi nhánh thử", Key = Unique("K"), Type = 9, Status = 1, IdServer = 90 };
            bo.Add(branch);
            // Add writes the generated key back into the entity, which the later lookups by Id
            // depend on.
            Assert.True(branch.Id > 0);
            branch.Name = "Chi nhánh đã sửa";
            bo.Update(branch);
            Assert.Equal("Chi nhánh đã sửa", bo.GetBranchById(branch.Id).Name);
            bo.Delete(branch);
            // After Delete, the lookup by Id gives null rather than throwing.
            Assert.Null(bo.GetBranchById(branch.Id));
        }

        [Fact]
        public void DaoCallsWithoutAScopeSaveUpdateAndDeleteOnOneContext()
        {
            // No DAOScope is open, so each call on this one BranchDAO must save on its own; each
            // step is then checked through a new BranchBO.
            var dao = new BranchDAO();
            var branch = new DTS_BRANCH { Name = "Không phạm vi", Key = Unique("S"), Type = 9, Status = 1 };
            dao.Add(branch);
            Assert.Equal("Không phạm vi", new BranchBO().GetBranchById(branch.Id).Name);
            branch.Name = "Đã sửa ngoài phạm vi";
            dao.Update(branch);
            Assert.Equal("Đã sửa ngoài phạm vi", new BranchBO().GetBranchById(branch.Id).Name);
            dao.Delete(branch);
            Assert.Null(new BranchBO().GetBranchById(branch.Id));
            // Deleting a row that is already gone must not throw, since any exception fails the
            // test.
            dao.Delete(branch);
        }

        [Fact]
        public void ScopeDisposesItsContextsAndTakesSeveralLogDeletes()
        {
            var bo = new LogBO();
            var first = new DTS_LOG { Action = Unique("Xóa "), Create_Date = DateTime.Now, User_Create = 1 };
            var second = new DTS_LOG { Action = Unique("Xóa "), Create_Date = DateTime.Now, User_Create = 1 };
            bo.Add(first);
            bo.Add(second);
            DTSEntities context;
            using (var scope = new DAOScope())
            {
                // The context is captured inside the scope so that, after disposal, the test can
                // check the scope closed it.
                context = new LogDAO().ObjectContext;
                bo.DeleteById(first.Id);
                bo.DeleteById(second.Id);
                scope.Complete();
            }
            Assert.Null(bo.GetById(first.Id));
            Assert.Null(bo.GetById(second.Id));
            // Using the captured context after the scope ends must throw ObjectDisposedException,
            // proving the scope disposed the contexts created under it.
            Assert.Throws<ObjectDisposedException>(() => context.DTS_LOG.Count());
        }

        [Fact]
        public void ScopeWithoutCompleteLeavesNothingBehind()
        {
            string key = Unique("R");
            using (new DAOScope())
            {
                new BranchDAO().Add(new DTS_BRANCH { Name = "Rolled back", Key = key });
                // The uncommitted row is visible to a BO inside the same scope.
                Assert.NotNull(new BranchBO().GetBranchByKey(key));
            }
            // Leaving the scope without Complete rolls the insert back, so the key is gone.
            Assert.Null(new BranchBO().GetBranchByKey(key));
        }

        [Fact]
        public void BranchesByTypeAndStatus()
        {
            var bo = new BranchBO();
            bo.Add(new DTS_BRANCH { Name = "Trung tâm", Key = Unique("C"), Type = 7, Status = 1 });
            bo.Add(new DTS_BRANCH { Name = "Chi nhánh 2", Key = Unique("B"), Type = 7, Status = 1 });
            bo.Add(new DTS_BRANCH { Name = "Đã khóa", Key = Unique("L"), Type = 7, Status = 0 });
            // The comparison is ordered: both active type-7 branches, in insertion order. The
            // Status 0 branch is left out.
            Assert.Equal(new[] { "Trung tâm", "Chi nhánh 2" }, bo.GetAllBranch(7, 1).Select(b => b.Name));
            Assert.Equal("Đã khóa", bo.GetDtsBranch(7, 0).Name);
            Assert.Null(bo.GetDtsBranch(7, 5));
            // No branch has status 5, and GetAllBranch then returns null, not an empty list.
            Assert.Null(bo.GetAllBranch(7, 5));
        }

        [Fact]
        public void ProcessByCodeIgnoresCaseAndListsOnlyActive()
        {
            var bo = new ProcessBO();
            string code = Unique("NV");
            bo.Add(new DTS_PROCESS { Ma = code, Ten = "Báo cáo ngày", ServerId = 11, Status = 1 });
            bo.Add(new DTS_PROCESS { Ma = Unique("OFF"), Ten = "Ngừng", ServerId = 12, Status = 0 });
            // The code is "NV" plus lowercase hex, so ToLower changes only the prefix. The lookup
            // must still match.
            Assert.Equal(11, bo.GetByMa(code.ToLower()).ServerId);
            Assert.Contains(bo.GetAll(), p => p.Ma == code);
            // GetAll lists only rows with Status 1; the Status 0 process added above must not
            // appear.
            Assert.DoesNotContain(bo.GetAll(), p => p.Status != 1);
        }

        [Fact]
        public void UserSearchMatchesPartOfTheNameOrNothing()
        {
            // The partial text matches the seeded administrator's name "Quản trị hệ thống".
            Assert.Contains(new UserBO().Search("hệ thống"), u => u.Username == "Administrator");
            Assert.Null(new UserBO().Search(Unique("none")));
        }

        [Fact]
        public void TransferLogsByWindowDirectionAndToday()
        {
            var bo = new LogTransferBO();
            // A fixed past day keeps these rows out of the "today" query checked at the end.
            var day = new DateTime(2020, 5, 17);
            // Type 0 marks a sent transfer and Type 1 a received one, as GetAllSent and
            // GetAllReceive show below.
            var sent = new DTS_LOG_TRANSFER { FileName = "a.txt", FileSize = "10", StartDate = day.AddHours(8), EndDate = day.AddHours(9), Type = 0, Status = 1, User = 1 };
            var received = new DTS_LOG_TRANSFER { FileName = "b.txt", FileSize = "20", StartDate = day.AddHours(10), EndDate = day.AddHours(23), Type = 1, Status = 1, User = 1 };
            bo.Add(sent);
            bo.Add(received);
            new LogTransferDetailBO().Add(new DTS_LOG_TRANFER_DETAIL { FileName = "b.txt", OffSet = 0, BufferSize = 20, LogTransferId = received.Id, User = 1 });

            // The received log, which starts later and was added later, is expected before the
            // sent one.
            Assert.Equal(new[] { "b.txt", "a.txt" }, bo.GetAllLogTransfer(day, day.AddDays(1)).Select(l => l.FileName));
            Assert.Equal("a.txt", Assert.Single(bo.GetAllSent(day, day.AddDays(1))).FileName);
            Assert.Equal("b.txt", Assert.Single(bo.GetAllReceive(day, day.AddDays(1))).FileName);
            // The received transfer starts at 10:00 but ends at 23:00, so a window ending at 22:00
            // excludes it; the end date is checked against the window.
            Assert.Null(bo.GetAllReceive(day, day.AddHours(22)));
            Assert.Null(bo.GetAllSent(day.AddDays(1), day.AddDays(2)));
            // The detail was linked through received.Id, which Add filled in.
            Assert.Equal(20, Assert.Single(new LogTransferDetailBO().GetByTranferLogId(received.Id)).BufferSize);

            var today = new DTS_LOG_TRANSFER { FileName = "c.txt", FileSize = "1", StartDate = DateTime.Now, EndDate = DateTime.Now, Type = 1, Status = 1, User = 1 };
            bo.Add(today);
            Assert.Contains(bo.GetAllReceiveToDay(), l => l.Id == today.Id);
            // Only the transfer dated now counts as today; the one from the fixed day does not.
            Assert.DoesNotContain(bo.GetAllReceiveToDay(), l => l.Id == received.Id);
        }

        [Fact]
        public void TransferDetailsOfABranchWithinTheWindow()
        {
            var day = new DateTime(2020, 6, 2);
            var sender = new DTS_BRANCH { Name = "Gửi", Key = Unique("G"), Type = 9, Status = 1 };
            var receiver = new DTS_BRANCH { Name = "Nhận", Key = Unique("N"), Type = 9, Status = 1 };
            new BranchBO().Add(sender);
            new BranchBO().Add(receiver);
            // The detail runs 09:00 to 10:00 on the fixed day, from sender to receiver.
            var detail = new DTS_LOG_TRANFER_DETAIL { FileName = "d.txt", OffSet = 0, BufferSize = 5, User = 1, StartDate = day.AddHours(9), EndDate = day.AddHours(10), BranchId_Sent = sender.Id, BranchId_Receive = receiver.Id };
            new LogTransferDetailBO().Add(detail);

            Assert.Equal(detail.Id, Assert.Single(new LogTransferDetailBO().GetAllReceive(receiver.Id, day, day.AddDays(1))).Id);
            Assert.Equal(detail.Id, Assert.Single(new LogTransferDetailBO().GetAllSent(sender.Id, day, day.AddDays(1))).Id);
            // The receiver did not send the detail, so the sent query for it gives null.
            Assert.Null(new LogTransferDetailBO().GetAllSent(receiver.Id, day, day.AddDays(1)));
            // A window starting at 09:30, after the detail's 09:00 start, excludes it; the start
            // date is checked too.
            Assert.Null(new LogTransferDetailBO().GetAllReceive(receiver.Id, day.AddHours(9).AddMinutes(30), day.AddDays(1)));
        }

        [Fact]
        public void RoleLinksGiveFormAndFunctionRights()
        {
            var form = new DTS_FORM { Form_Name = Unique("frm"), Name = "Form thử", Status = 1 };
            new FormBO().Add(form);
            var func = new DTS_FUNCTION { Func_Name = "btnXoa", Name = "Xóa", FormId = form.Id, Status = 1 };
            new FunctionBO().Add(func);
            var role = new DTS_ROLE { Name = "Nhóm thử", Status = 1 };
            new RoleBO().Add(role);
            var user = new DTS_USER { Username = Unique("u"), Password = "x", Name = "Người dùng thử", Status = 1 };
            new UserBO().Add(user);

            // Before any role links exist, the new user has no right to the form.
            Assert.False(new UserBO().CheckUser_Form(user.Id, form.Form_Name));
            using (var scope = new DAOScope())
            {
                var roleDao = new RoleDAO();
                DTS_ROLE r = roleDao.GetRoleById(role.Id);
                // Entities loaded by other DAOs are added to the role's collections and saved
                // through roleDao. This relies on the scope giving these DAOs one shared context,
                // because Entity Framework rejects relationships between entities of different
                // ObjectContexts.
                r.DTS_FORM.Add(new FormDAO().GetFormById(form.Id));
                r.DTS_FUNCTION.Add(new FunctionDAO().GetFunctionById(func.Id));
                r.DTS_USER.Add(new UserDAO().GetUserById(user.Id));
                roleDao.SaveChanges();
                scope.Complete();
            }

            Assert.True(new Role_FormBO().CheckExistRole_Form(form.Id, role.Id));
            // Role 1 was never linked to the new form.
            Assert.False(new Role_FormBO().CheckExistRole_Form(form.Id, 1));
            Assert.True(new Role_FuncBO().CheckExistRole_Func(func.Id, role.Id));
            Assert.True(new User_RoleBO().CheckExistUser_Role(user.Username, role.Id));
            Assert.False(new User_RoleBO().CheckExistUser_Role(user.Username, 1));
            // This relies on the seeded Administrator already being in role 1.
            Assert.True(new User_RoleBO().CheckExistUser_Role("Administrator", 1));
            Assert.True(new UserBO().CheckUser_Form(user.Id, form.Form_Name));
            Assert.True(new UserBO().CheckUser_Func(user.Id, form.Id, "btnXoa"));
            // Only btnXoa was granted, so btnSua on the same form is refused.
            Assert.False(new UserBO().CheckUser_Func(user.Id, form.Id, "btnSua"));
            // User 1 is not in the new role, so it does not get the new function.
            Assert.False(new UserBO().CheckUser_Func(1, form.Id, "btnXoa"));
        }
    }
}
