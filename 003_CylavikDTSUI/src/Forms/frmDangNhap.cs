/*
 * Signs a user in and prepares the program's shared session state. The login button passes the
 * typed credentials to DangNhap, which returns the user or a refusal message. On success, LoadUser
 * copies the user into the static UserLoginClass, LoadSetting fills it with parameters and branch
 * data, the login is logged, and frmChuongTrinh opens. LoadUser must run before the log call,
 * because that call parses UserLoginClass.Id. Closing this window ends the program, so a
 * successful login hides it instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmDangNhap : Form
    {
        public frmDangNhap()
        {
            InitializeComponent();
        }

        private void btnDangNhap_Click(object sender, EventArgs e)
        {
            try
            {
                string message;
                // Only the user name is trimmed; the password goes through exactly as typed.
                DTS_USER user = DangNhap(txtTenDangNhap.Text.Trim(), txtMatKhau.Text, out message);
                // A null user always comes with a message from DangNhap, so the user sees why and
                // can retype the name.
                if (user == null)
                {
                    MessageBox.Show(message, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtTenDangNhap.Focus();
                    return;
                }

                // Order matters: InsertLog below reads the id that LoadUser stores, and the next
                // form relies on the settings being loaded.
                LoadUser(user);
                LoadSetting();
                ActionLog.InsertLog(Constant.Action.Login, "Đăng nhập: " + user.Username, int.Parse(UserLoginClass.Id));

                frmChuongTrinh frm = new frmChuongTrinh();
                frm.Show();
                // Hide rather than Close, because closing fires frmDangNhap_FormClosed and exits
                // the application.
                this.Hide();
            }
            catch (Exception ex)
            {
                // Any failure in the lookup, loading or logging lands here and is shown as a
                // connection failure; the user stays on this form.
                LogService.Service.Error(ex.Message, ex);
                MessageBox.Show(Constant.ConnectionString.Fail, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnThoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Ends the program when the login window is closed; a login hides it instead.
        /// </summary>
        private void frmDangNhap_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit also closes any other open forms, such as frmChuongTrinh.
            Application.Exit();
        }

        /// <summary>
        /// The user of these credentials, or null and the message that refuses them: empty
        /// fields, a wrong user name or password, a locked account.
        /// </summary>
        public static DTS_USER DangNhap(string username, string password, out string message)
        {
            // On success message stays null; it is set only on the refusal paths.
            message = null;
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
            {
                message = Constant.NguoiDung.ACCOUNT_EMPTY;
                return null;
            }
            // A null result from Login is the only case treated as wrong credentials.
            List<DTS_USER> users = new UserBO().Login(username, password);
            if (users == null)
            {
                message = Constant.NguoiDung.ACCOUNT_INCORRECT;
                return null;
            }
            // Only the first returned user is checked, and its Status must equal HOATDONG; any
            // other value locks the login.
            if (users[0].Status != Constant.TrangThai.HOATDONG)
            {
                message = Constant.NguoiDung.ACCOUNT_LOCK;
                return null;
            }
            return users[0];
        }

        /// <summary>
        /// The signed-in user's login info.
        /// </summary>
        public static void LoadUser(DTS_USER user)
        {
            // The id is kept as a string, so callers parse it back with int.Parse.
            UserLoginClass.Id = user.Id.ToString();
            UserLoginClass.Username = user.Username;
            UserLoginClass.Password = user.Password;
            UserLoginClass.Name = user.Name;
            UserLoginClass.Address = user.Address;
            UserLoginClass.Email = user.Email;
            UserLoginClass.Phone = user.Phone;
            UserLoginClass.Note = user.Note;
            // A missing creation date becomes an empty string rather than a formatted date.
            UserLoginClass.Create_Date = user.Create_date.HasValue ? Utility.ConvertDateTimeToDD_MM_YYYY(user.Create_date.Value) : string.Empty;
            UserLoginClass.status = user.Status.ToString();
            // Taken from this computer, not from the user record.
            UserLoginClass.pcname = Environment.MachineName;
        }

        /// <summary>
        /// The settings of DTS_PARAMETTER, this branch (found by the MaChiNhanh key) and the
        /// branch files go to by default (the central bank). frmConfig reloads them after a save.
        /// </summary>
        public static void LoadSetting()
        {
            // Keys match without regard to case; if two rows share a name, the later one wins, and
            // a null value is stored as empty.
            var parameters = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            List<DTS_PARAMETTER> list = new ParameterBO().GetAll();
            if (list != null)
            {
                foreach (DTS_PARAMETTER parameter in list)
                    parameters[parameter.Name] = parameter.Value ?? string.Empty;
            }
            // A missing key yields an empty string, so every setting below gets a value even when
            // its row is absent.
            Func<string, string> text = key => parameters.ContainsKey(key) ? parameters[key] : string.Empty;
            // Missing or non-numeric text yields 0: "5" gives 5, "" or "abc" gives 0.
            Func<string, int> number = key => { int value; return int.TryParse(text(key), out value) ? value : 0; };
            // True only for "1" or "true" in any case; "0", "yes" or an empty value give false.
            Func<string, bool> flag = key => text(key) == "1" || string.Equals(text(key), bool.TrueString, StringComparison.OrdinalIgnoreCase);

            UserLoginClass.DiaChiWebService = text(Constant.Parameter.DiaChiWebService);
            UserLoginClass.folder = text(Constant.Parameter.ThuMucLuuFile);
            UserLoginClass.MaBranch = text(Constant.Parameter.MaChiNhanh);
            UserLoginClass.BranchPassword = text(Constant.Parameter.MatKhau);
            UserLoginClass.SoLanGuiLaiNeuLoi = number(Constant.Parameter.SoLanGuiLai);
            UserLoginClass.LuuLichSuGoiTin = flag(Constant.Parameter.LuuLichSuGoiTin);
            UserLoginClass.Time = number(Constant.Parameter.Time);
            UserLoginClass.TuDongTruyenNhan = flag(Constant.Parameter.TuDongTruyenNhan);
            UserLoginClass.TN_KiemTraToanVenDuLieu = flag(Constant.Parameter.TN_KiemTraToanVenDuLieu);
            UserLoginClass.TN_TuThietDat = flag(Constant.Parameter.TN_TuThietDat);
            UserLoginClass.TN_KichCoGoi = number(Constant.Parameter.TN_KichCoGoi);
            UserLoginClass.TN_SoTienTrinh = number(Constant.Parameter.TN_SoTienTrinh);
            UserLoginClass.MaDangKy = text(Constant.Parameter.MaDangKy);
            UserLoginClass.IP = text(Constant.Parameter.IP);
            UserLoginClass.Domain = text(Constant.Parameter.Domain);
            UserLoginClass.Proxy_Use = flag(Constant.Parameter.Proxy_Use);
            UserLoginClass.Proxy_Address = text(Constant.Parameter.Proxy_Address);
            UserLoginClass.Proxy_Port = text(Constant.Parameter.Proxy_Port);
            UserLoginClass.Proxy_Bypass = flag(Constant.Parameter.Proxy_Bypass);
            // Splits on ';' and drops empty pieces: "a;;b;" gives { "a", "b" }, and a missing key
            // gives an empty array.
            UserLoginClass.BypassList = text(Constant.Parameter.Proxy_BypassList).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            UserLoginClass.Proxy_Account = flag(Constant.Parameter.Proxy_Account);
            UserLoginClass.Proxy_Username = text(Constant.Parameter.Proxy_Username);
            UserLoginClass.Proxy_Password = text(Constant.Parameter.Proxy_Password);

            BranchBO branchBo = new BranchBO();
            // No lookup when the branch code is empty. If nothing is found, the own-branch fields
            // keep whatever values an earlier call left.
            DTS_BRANCH own = string.IsNullOrEmpty(UserLoginClass.MaBranch) ? null : branchBo.GetBranchByKey(UserLoginClass.MaBranch);
            if (own != null)
            {
                UserLoginClass.BranchKey = own.Key;
                UserLoginClass.BranchIdSent = own.Id;
                UserLoginClass.IdServerSent = own.IdServer.ToString();
            }
            // When found, the receive ids are set and IdServerIsNHNN becomes true. This method
            // never sets it false, so a miss leaves earlier values in place.
            DTS_BRANCH central = branchBo.GetDtsBranch(2, 1);
            if (central != null)
            {
                UserLoginClass.BranchIdReceive = central.Id;
                UserLoginClass.IdServerReceive = central.IdServer.ToString();
                UserLoginClass.IdServerIsNHNN = true;
            }
        }
    }
}
