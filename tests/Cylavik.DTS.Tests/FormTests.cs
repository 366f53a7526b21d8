using System;
using System.Configuration;
using System.IO;
using System.Linq;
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
            Assert.Null(frmDangNhap.DangNhap("Administrator", "sai", out message));
            Assert.Equal(Constant.NguoiDung.ACCOUNT_INCORRECT, message);
            Assert.Null(frmDangNhap.DangNhap("Administrator", "", out message));
            Assert.Equal(Constant.NguoiDung.ACCOUNT_EMPTY, message);
            var locked = new DTS_USER { Username = "khoa" + Guid.NewGuid().ToString("N").Substring(0, 6), Password = "1", Status = 0 };
            new UserBO().Add(locked);
            Assert.Null(frmDangNhap.DangNhap(locked.Username, "1", out message));
            Assert.Equal(Constant.NguoiDung.ACCOUNT_LOCK, message);

            var own = new DTS_BRANCH { Name = "Chi nhánh đăng nhập", Key = "LOGIN001", IdServer = 77, Type = 1, Status = 1 };
            new BranchBO().Add(own);
            frmConfig.SaveParameter(Constant.Parameter.MaChiNhanh, "LOGIN001");
            frmDangNhap.LoadUser(frmDangNhap.DangNhap("Administrator", "123456", out message));
            frmDangNhap.LoadSetting();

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
            Assert.False(frmConfig.DongBo(client, "chinhanh", "sai"));
            Assert.DoesNotContain(new BranchBO().GetAllBranch() ?? new System.Collections.Generic.List<DTS_BRANCH>(), b => b.IdServer == 3);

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
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string original = File.ReadAllText(file);
            try
            {
                var map = new ExeConfigurationFileMap { ExeConfigFilename = file };
                frmLienKetCSDL.SaveConnectionStrings(ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None), "localhost", "DTS_Test", "dts", "dts");

                Assert.Equal("localhost", Utility.GetValueByKeyInConnectionString("DTSEntities", "Data Source"));
                Assert.Equal("500000", Utility.GetValueByKeyInConnectionString("DTSEntities", "Max Pool Size"));
                Assert.Equal("localhost", Utility.GetValueByKeyInConnectionString("DTSConnectionString", "Data Source"));
                Assert.Equal("DTS_Test", Utility.GetValueByKeyInConnectionString("DTSConnectionString", "Initial Catalog"));
                Assert.Contains("provider=SqlServerStandIn", ConfigurationManager.ConnectionStrings["DTSEntities"].ConnectionString);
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
            var day = new DateTime(2021, 3, 8);
            var log = new DTS_LOG_TRANSFER { FileName = "cuoi-ngay.txt", FileSize = "5", StartDate = day.AddHours(23), EndDate = day.AddHours(23).AddMinutes(59), Type = 1, Status = 1, User = 1 };
            new LogTransferBO().Add(log);

            Assert.Contains(frmLichSuSent.TimKiem(day, day, 0, frmLichSuSent.TatCa), l => l.Id == log.Id);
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

            frmRole_Form.LuuNhomQuyen(form.Id, new[] { 1 });
            frmRole_Func.LuuNhomQuyen(function.Id, new[] { 1 });
            Assert.True(new Role_FormBO().CheckExistRole_Form(form.Id, 1));
            Assert.True(new Role_FuncBO().CheckExistRole_Form(function.Id, 1));

            frmRole_Form.LuuNhomQuyen(form.Id, new int[0]);
            frmRole_Func.LuuNhomQuyen(function.Id, new int[0]);
            Assert.False(new Role_FormBO().CheckExistRole_Form(form.Id, 1));
            Assert.False(new Role_FuncBO().CheckExistRole_Form(function.Id, 1));
        }
    }
}
