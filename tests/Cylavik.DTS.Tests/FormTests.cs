using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.UI.Forms;
using Xunit;

namespace Cylavik.DTS.Tests
{
    /// <summary>The rules behind the login, settings, history and role dialogs.</summary>
    [Collection("Database")]
    public class FormTests
    {
        private readonly DtsServerFixture server;

        public FormTests(DtsServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void LoginRefusesWrongOrLockedAccountsAndLoadsTheSettings()
        {
            string message;
            // A wrong password and an empty one both give no user, each with its own message
            // constant.
            Assert.Null(frmDangNhap.DangNhap("Administrator", "sai", out message));
            Assert.Equal(Constant.NguoiDung.ACCOUNT_INCORRECT, message);
            Assert.Null(frmDangNhap.DangNhap("Administrator", "", out message));
            Assert.Equal(Constant.NguoiDung.ACCOUNT_EMPTY, message);
            // Status 0 is what is expected to make a correct password fail with ACCOUNT_LOCK.
            var locked = new DTS_USER { Username = "khoa" + Guid.NewGuid().ToString("N").Substring(0, 6), Password = "1", Status = 0 };
            new UserBO().Add(locked);
            Assert.Null(frmDangNhap.DangNhap(locked.Username, "1", out message));
            Assert.Equal(Constant.NguoiDung.ACCOUNT_LOCK, message);

            // The key saved as MaChiNhanh is what LoadSetting must resolve back to this branch:
            // its generated Id, its IdServer 77 as the string "77", and the key itself.
            var own = new DTS_BRANCH { Name = "Chi nhánh đăng nhập", Key = "LOGIN001", IdServer = 77, Type = 1, Status = 1 };
            new BranchBO().Add(own);
            frmConfig.SaveParameter(Constant.Parameter.MaChiNhanh, "LOGIN001");
            frmDangNhap.LoadUser(frmDangNhap.DangNhap("Administrator", "123456", out message));
            frmDangNhap.LoadSetting();

            // Apart from the branch fields, nothing in this test writes these values, so they
            // follow from the state the fixture creates.
            Assert.Equal("1", UserLoginClass.Id);
            Assert.Equal("Quản trị hệ thống", UserLoginClass.Name);
            Assert.Equal(Environment.MachineName, UserLoginClass.pcname);
            Assert.Equal(3, UserLoginClass.SoLanGuiLaiNeuLoi);
            Assert.Equal(64, UserLoginClass.TN_KichCoGoi);
            Assert.True(UserLoginClass.TN_KiemTraToanVenDuLieu);
            Assert.False(UserLoginClass.TuDongTruyenNhan);
            Assert.Equal("/tmp/DTS", UserLoginClass.folder);
            Assert.Empty(UserLoginClass.BypassList);
            Assert.Equal(own.Id, UserLoginClass.BranchIdSent);
            Assert.Equal("77", UserLoginClass.IdServerSent);
            Assert.Equal("LOGIN001", UserLoginClass.MaBranch);
        }

        [Fact]
        public void SyncFillsBranchesProcessesAndFileTypesOnceAndRefusesAWrongAccount()
        {
            var client = server.Client();
            // A wrong password must return false and add nothing, so no branch with IdServer 3 may
            // appear; the ?? covers a null result.
            Assert.False(frmConfig.DongBo(client, "chinhanh", "sai"));
            Assert.DoesNotContain(new BranchBO().GetAllBranch() ?? new System.Collections.Generic.List<DTS_BRANCH>(), b => b.IdServer == 3);

            // Syncing twice and then finding exactly one branch per IdServer and one process with
            // ServerId 2 shows a repeated sync does not add rows again.
            Assert.True(frmConfig.DongBo(client, "chinhanh", "123456"));
            Assert.True(frmConfig.DongBo(client, "chinhanh", "123456"));

            Assert.Equal("Chi nhánh Đà Nẵng", Assert.Single(new BranchBO().GetAllBranch(), b => b.IdServer == 3).Name);
            Assert.Single(new BranchBO().GetAllBranch(), b => b.IdServer == 4);
            Assert.Equal("TK{MM}{YY4}", Assert.Single(new ProcessBO().GetAll(), p => p.ServerId == 2).Formula_Name);
            Assert.Equal("txt;xls;xlsx;doc;docx;pdf;zip;rar;xml;dat", new ParameterBO().GetByName("FileTypes").Value);
        }

        [Fact]
        public void DatabaseLinkRewritesBothConnectionStrings()
        {
            // The test rewrites the runner's own configuration file, so its text is kept, written
            // back in finally, and RefreshSection makes ConfigurationManager read the restored
            // strings.
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string original = File.ReadAllText(file);
            try
            {
                var map = new ExeConfigurationFileMap { ExeConfigFilename = file };
                // Both DTSEntities and DTSConnectionString must take the new server and catalog;
                // DTSEntities also gets Max Pool Size 500000 and keeps the SqlServerStandIn
                // provider.
                frmLienKetCSDL.SaveConnectionStrings(ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None), "localhost", "DTS_Test", "dts", "dts");

                Assert.Equal("localhost", Utility.GetValueByKeyInConnectionString("DTSEntities", "Data Source"));
                Assert.Equal("500000", Utility.GetValueByKeyInConnectionString("DTSEntities", "Max Pool Size"));
                Assert.Equal("localhost", Utility.GetValueByKeyInConnectionString("DTSConnectionString", "Data Source"));
                Assert.Equal("DTS_Test", Utility.GetValueByKeyInConnectionString("DTSConnectionString", "Initial Catalog"));
                Assert.Contains("provider=SqlServerStandIn", ConfigurationManager.ConnectionStrings["DTSEntities"].ConnectionString);
                // Reading a known user shows the rewritten strings still reach the test database.
                Assert.NotNull(new UserBO().GetUserByUsername("Administrator"));
            }
            finally
            {
                File.WriteAllText(file, original);
                ConfigurationManager.RefreshSection("connectionStrings");
            }
        }

        [Fact]
        public void HistoryCoversTheWholeLastDayAndFiltersByDirection()
        {
            // The log runs from 23:00 to 23:59 on the search day, so searching from that day to
            // that day only finds it if the end bound covers the whole day, not just its midnight.
            var day = new DateTime(2021, 3, 8);
            var log = new DTS_LOG_TRANSFER { FileName = "cuoi-ngay.txt", FileSize = "5", StartDate = day.AddHours(23), EndDate = day.AddHours(23).AddMinutes(59), Type = 1, Status = 1, User = 1 };
            new LogTransferBO().Add(log);

            Assert.Contains(frmLichSuSent.TimKiem(day, day, 0, frmLichSuSent.TatCa), l => l.Id == log.Id);
            // A Type 1 log is expected under Nhan and TatCa but not Gui; the two days before
            // exclude it.
            Assert.Contains(frmLichSuSent.TimKiem(day, day, 0, frmLichSuSent.Nhan), l => l.Id == log.Id);
            Assert.Empty(frmLichSuSent.TimKiem(day, day, 0, frmLichSuSent.Gui));
            Assert.Empty(frmLichSuSent.TimKiem(day.AddDays(-2), day.AddDays(-1), 0, frmLichSuSent.TatCa));
        }

        [Fact]
        public void RoleDialogsLinkAndUnlinkRoles()
        {
            var form = new DTS_FORM { Form_Name = "frmQuyen" + Guid.NewGuid().ToString("N").Substring(0, 6), Name = "Form quyền" };
            new FormBO().Add(form);
            var function = new DTS_FUNCTION { Func_Name = "btnLuu", Name = "Lưu", FormId = form.Id };
            new FunctionBO().Add(function);

            // LuuNhomQuyen takes the full set of role ids: with role 1 the link exists, and an
            // empty set removes it.
            frmRole_Form.LuuNhomQuyen(form.Id, new[] { 1 });
            frmRole_Func.LuuNhomQuyen(function.Id, new[] { 1 });
            Assert.True(new Role_FormBO().CheckExistRole_Form(form.Id, 1));
            Assert.True(new Role_FuncBO().CheckExistRole_Func(function.Id, 1));

            frmRole_Form.LuuNhomQuyen(form.Id, new int[0]);
            frmRole_Func.LuuNhomQuyen(function.Id, new int[0]);
            Assert.False(new Role_FormBO().CheckExistRole_Form(form.Id, 1));
            Assert.False(new Role_FuncBO().CheckExistRole_Func(function.Id, 1));
        }

        private static string Unique(string prefix)
        {
            // Format N gives 32 hex digits without hyphens; the first 8 make the suffix.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>The form record CheckFunc looks up by the window's name, with its save and edit buttons restricted.</summary>
        private static void RestrictSaveAndEdit(string formName)
        {
            // The record is only created when no form of that name exists, so later calls reuse it
            // instead of adding duplicates.
            DTS_FORM form = new FormBO().GetFormByFormName(formName);
            if (form == null)
            {
                form = new DTS_FORM { Form_Name = formName, Name = formName, Status = 1 };
                new FormBO().Add(form);
                foreach (string button in new[] { "btn_Admin_ChucNang_Luu", "btn_Admin_ChucNang_Sua" })
                    new FunctionBO().Add(new DTS_FUNCTION { Func_Name = button, Name = button, FormId = form.Id, Public = 0, Status = 1 });
            }
        }

        [Fact]
        public void ShortcutsOfRestrictedButtonsDoNothing()
        {
            RestrictSaveAndEdit("frmForm");
            RestrictSaveAndEdit("frmFunction");
            // The new user has no roles linked, so the save and edit buttons are expected to stay
            // unavailable to it.
            var user = new DTS_USER { Username = Unique("nv"), Password = "1", Name = "Nhân viên", Status = 1 };
            new UserBO().Add(user);
            UserLoginClass.Id = user.Id.ToString();
            UserLoginClass.Username = user.Username;
            try
            {
                foreach (Form form in new Form[] { new frmForm(), new frmFunction() })
                {
                    using (Ui.Open(form))
                    {
                        // With editing disabled, the Keys.S shortcut must not load the row, so
                        // txtFormName stays empty.
                        Assert.False(Ui.Get<Button>(form, "btn_Admin_ChucNang_Sua").Enabled);
                        Ui.EnterRow(form, 0);
                        Ui.Ctrl(form, Keys.S);
                        Assert.Equal("", Ui.Get<TextBox>(form, "txtFormName").Text);

                        string name = Unique("phim");
                        Ui.Get<TextBox>(form, "txtFormName").Text = name;
                        Ui.Get<TextBox>(form, "txtName").Text = name;
                        // The Keys.L shortcut must not save either: no form or function with the
                        // typed name may exist.
                        Ui.Ctrl(form, Keys.L);
                        Assert.Null(new FormBO().GetFormByFormName(name));
                        Assert.DoesNotContain(new FunctionBO().GetAllFunction(), f => f.Func_Name == name);
                    }
                }
            }
            finally
            {
                // Put back the administrator, Id 1, so later tests do not run as the restricted
                // user.
                UserLoginClass.Id = "1";
                UserLoginClass.Username = "Administrator";
            }
        }

        [Fact]
        public void SearchBoxesSearchForTheTextAsTyped()
        {
            UserLoginClass.Id = "1";
            UserLoginClass.Username = "Administrator";
            // Each pair shares the prefix word, but only the yz record contains word + "y"; one
            // row is expected for that final text, while two would mean a filter on word alone.
            string word = Unique("tk");
            var form = new DTS_FORM { Form_Name = word + "x", Name = "Tìm", Status = 1 };
            new FormBO().Add(form);
            new FormBO().Add(new DTS_FORM { Form_Name = word + "yz", Name = "Tìm", Status = 1 });
            new FunctionBO().Add(new DTS_FUNCTION { Func_Name = word + "x", Name = word + "x", FormId = form.Id, Status = 1 });
            new FunctionBO().Add(new DTS_FUNCTION { Func_Name = word + "yz", Name = word + "yz", FormId = form.Id, Status = 1 });
            new RoleBO().Add(new DTS_ROLE { Name = word + "x", Status = 1 });
            new RoleBO().Add(new DTS_ROLE { Name = word + "yz", Status = 1 });

            // frmRole lists its roles in a grid also named dgvForm.
            foreach (var screen in new[] { Tuple.Create<Form, string>(new frmForm(), "dgvForm"), Tuple.Create<Form, string>(new frmFunction(), "dgvFunction"), Tuple.Create<Form, string>(new frmRole(), "dgvForm") })
            {
                using (Ui.Open(screen.Item1))
                {
                    Ui.Type(Ui.Get<TextBox>(screen.Item1, "txtTimKiem"), word, word + "y");
                    Assert.Equal(1, Ui.Get<DataGridView>(screen.Item1, screen.Item2).RowCount);
                }
            }
        }

        [Fact]
        public void EditAndRoleButtonsOnAnEmptyGridDoNothing()
        {
            UserLoginClass.Id = "1";
            UserLoginClass.Username = "Administrator";
            foreach (Form form in new Form[] { new frmForm(), new frmFunction() })
            {
                using (Ui.Open(form))
                {
                    // Loading null leaves the grid without rows; the edit and button2 handlers
                    // must then do nothing, as the empty txtName shows.
                    Ui.Call(form, "LoadDataToDataGridView", new object[] { null });
                    Ui.Click(form, "btn_Admin_ChucNang_Sua_Click");
                    Ui.Click(form, "button2_Click");
                    Assert.Equal("", Ui.Get<TextBox>(form, "txtName").Text);
                }
            }
        }

        [Fact]
        public void SaveShortcutStartsANewRecordAndSavesGoToTheEditedRow()
        {
            UserLoginClass.Id = "1";
            UserLoginClass.Username = "Administrator";
            string word = Unique("luu");
            var first = new DTS_FORM { Form_Name = word + "a", Name = "Một", Status = 1 };
            new FormBO().Add(first);
            new FormBO().Add(new DTS_FORM { Form_Name = word + "b", Name = "Hai", Status = 1 });
            new FunctionBO().Add(new DTS_FUNCTION { Func_Name = word + "a", Name = word + "a", FormId = first.Id, Status = 1 });
            new FunctionBO().Add(new DTS_FUNCTION { Func_Name = word + "b", Name = word + "b", FormId = first.Id, Status = 1 });
            new RoleBO().Add(new DTS_ROLE { Name = word + "a", Status = 1 });
            new RoleBO().Add(new DTS_ROLE { Name = word + "b", Status = 1 });

            using (var form = (frmForm)Ui.Open(new frmForm()))
            {
                string name = Unique("moi");
                Ui.Get<TextBox>(form, "txtFormName").Text = name;
                Ui.Get<TextBox>(form, "txtName").Text = "Mới";
                // The first Keys.L must clear the boxes; the second, with OK as the answer, must
                // leave exactly one form of that name, so nothing is stored twice.
                Ui.Ctrl(form, Keys.L);
                Assert.Equal("", Ui.Get<TextBox>(form, "txtFormName").Text);
                using (Ui.Answer(DialogResult.OK))
                    Ui.Ctrl(form, Keys.L);
                Assert.Single(new FormBO().Search(name));
            }

            // Each entry holds the window, its grid and the index of the name column: 4 for forms
            // and functions, 3 for roles.
            foreach (var screen in new[] { Tuple.Create<Form, string, int>(new frmForm(), "dgvForm", 4), Tuple.Create<Form, string, int>(new frmFunction(), "dgvFunction", 4), Tuple.Create<Form, string, int>(new frmRole(), "dgvForm", 3) })
            {
                Form form = screen.Item1;
                using (Ui.Open(form))
                {
                    Ui.Type(Ui.Get<TextBox>(form, "txtTimKiem"), "", word);
                    DataGridView grid = Ui.Get<DataGridView>(form, screen.Item2);
                    Assert.Equal(2, grid.RowCount);
                    object other = grid.Rows[1].Cells[screen.Item3].Value;
                    // Editing starts on row 0 but row 1 is current when saving; the new name must
                    // still land on row 0 while row 1 keeps the value kept in other.
                    Ui.EnterRow(form, 0);
                    Ui.Click(form, "btn_Admin_ChucNang_Sua_Click");
                    Ui.Get<TextBox>(form, "txtName").Text = "Đã sửa";
                    Ui.EnterRow(form, 1);
                    Ui.Click(form, "btn_Admin_ChucNang_Luu_Click");
                    Assert.Equal("Đã sửa", grid.Rows[0].Cells[screen.Item3].Value);
                    Assert.Equal(other, grid.Rows[1].Cells[screen.Item3].Value);
                }
            }
        }

        [Fact]
        public void FunctionFilterShowsEveryFunctionFirstThenEachFormsOwn()
        {
            UserLoginClass.Id = "1";
            UserLoginClass.Username = "Administrator";
            new FormBO().Add(new DTS_FORM { Form_Name = Unique("loc"), Name = "Lọc", Status = 1 });
            new FormBO().Add(new DTS_FORM { Form_Name = Unique("loc"), Name = "Lọc", Status = 1 });
            // The new function belongs to whichever form GetAllForm lists first, the form the
            // filter's first entry is expected to show; two forms are added so the filter has an
            // entry 1.
            DTS_FORM firstForm = new FormBO().GetAllForm()[0];
            new FunctionBO().Add(new DTS_FUNCTION { Func_Name = Unique("loc"), Name = "Lọc", FormId = firstForm.Id, Status = 1 });

            using (var form = (frmFunction)Ui.Open(new frmFunction()))
            {
                DataGridView grid = Ui.Get<DataGridView>(form, "dgvFunction");
                Assert.Equal(new FunctionBO().GetAllFunction().Count, grid.RowCount);
                ComboBox filter = Ui.Get<ComboBox>(form, "cbbFormFilter");
                // Moving to entry 1 and back makes a real selection change; DoEvents runs queued
                // messages before the rows are read.
                filter.SelectedIndex = 1;
                filter.SelectedIndex = 0;
                Application.DoEvents();
                // Ids are sorted on both sides, so only the set of rows matters, not their order.
                Assert.Equal(new FunctionBO().GetFunctionByFormId(firstForm.Id).Select(f => f.Id).OrderBy(i => i),
                    grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[0].Value).OrderBy(i => i));
            }
        }

        [Fact]
        public void LogoutStopsTheAutomaticTransferOfTheHiddenWindow()
        {
            // Automatic transfer on with Time 5 makes the main window start timerAutomation; the
            // static flag is reset in finally.
            UserLoginClass.TuDongTruyenNhan = true;
            UserLoginClass.Time = 5;
            try
            {
                using (var main = (frmChuongTrinh)Ui.Open(new frmChuongTrinh()))
                {
                    Timer timer = Ui.Get<Timer>(main, "timerAutomation");
                    Assert.True(timer.Enabled);
                    // Logging out must stop that timer; any login window then open is disposed so
                    // none outlives the test.
                    main.LogouttApplicationInChild();
                    Assert.False(timer.Enabled);
                    foreach (Form login in Application.OpenForms.Cast<Form>().OfType<frmDangNhap>().ToList())
                        login.Dispose();
                }
            }
            finally
            {
                UserLoginClass.TuDongTruyenNhan = false;
            }
        }

        [Fact]
        public void DeletingTransferDetailsEmptiesTheList()
        {
            var log = new DTS_LOG_TRANSFER { FileName = "chi-tiet.dat", FileSize = "8", StartDate = DateTime.Now, EndDate = DateTime.Now, Type = 1, Status = 1, User = 1, BranchId_Sent = 1, BranchId_Receive = 1 };
            var branch = new DTS_BRANCH { Name = "Chi tiết", Key = Unique("CT"), Type = 9, Status = 1 };
            new BranchBO().Add(branch);
            log.BranchId_Sent = branch.Id;
            log.BranchId_Receive = branch.Id;
            new LogTransferBO().Add(log);
            // Two detail rows at OffSet 0 and 4, each with BufferSize 4, cover the 8 bytes given
            // as FileSize.
            for (int i = 0; i < 2; i++)
                new LogTransferDetailBO().Add(new DTS_LOG_TRANFER_DETAIL { FileName = "chi-tiet.dat", OffSet = 4 * i, BufferSize = 4, User = 1, StartDate = DateTime.Now, EndDate = DateTime.Now, Status = 1, LogTransferId = log.Id, BranchId_Sent = branch.Id, BranchId_Receive = branch.Id });

            using (var form = (frmLogTransferDetail)Ui.Open(new frmLogTransferDetail(log.Id)))
            using (Ui.Answer(DialogResult.Yes))
            {
                Assert.Equal(2, Ui.Get<DataGridView>(form, "dgvLichSu").RowCount);
                Ui.Click(form, "btn_Admin_LichSuHeThong_Xoa_Click");
                Assert.Equal(0, Ui.Get<DataGridView>(form, "dgvLichSu").RowCount);
                // After deleting, no detail rows remain, so the lookup gives null rather than an
                // empty list.
                Assert.Null(new LogTransferDetailBO().GetByTranferLogId(log.Id));
                // A second delete on the empty list must not fail and leaves listLog empty.
                Ui.Click(form, "btn_Admin_LichSuHeThong_Xoa_Click");
                Assert.Empty(form.ListToDataTable(Ui.Get<System.Collections.Generic.List<DTS_LOG_TRANFER_DETAIL>>(form, "listLog")).Rows);
            }
            // Reopening the window shows the deletion was stored, not only taken off the grid.
            using (var form = (frmLogTransferDetail)Ui.Open(new frmLogTransferDetail(log.Id)))
                Assert.Empty(form.ListToDataTable(Ui.Get<System.Collections.Generic.List<DTS_LOG_TRANFER_DETAIL>>(form, "listLog")).Rows);
        }
    }
}
