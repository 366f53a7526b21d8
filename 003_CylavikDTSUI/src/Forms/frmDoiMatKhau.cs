/*
 * Changes the signed-in user's password. On load it shows the name from UserLoginClass. Save
 * checks the three fields, re-reads the user by the stored id, and compares the current password
 * with the stored one. It then writes the new password, keeps UserLoginClass.Password in step,
 * logs the change and closes.
 */
using System;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmDoiMatKhau : Form
    {
        public frmDoiMatKhau()
        {
            InitializeComponent();
        }

        private void frmDoiMatKhau_Load(object sender, EventArgs e)
        {
            lblTenDNhap.Text = UserLoginClass.Username;
        }

        private void btn_Admin_DoiMatKhau_Luu_Click(object sender, EventArgs e)
        {
            // Checks run in order, and the first failing field gets the focus and stops the save.
            if (string.IsNullOrEmpty(txtMatKhauHienTai.Text))
            {
                MessageBox.Show(string.Format(Constant.Require.REQUIRE_INPUT, Constant.DanhSachTen.MATKHAUHIENTAI), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtMatKhauHienTai.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtMatKhauMoi.Text))
            {
                MessageBox.Show(string.Format(Constant.Require.REQUIRE_INPUT, Constant.DanhSachTen.MATKHAUMOI), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtMatKhauMoi.Focus();
                return;
            }
            // An exact, case-sensitive comparison; a blank confirmation field fails whenever a new
            // password is entered.
            if (txtMatKhauMoi.Text != txtXacNhanMatKhau.Text)
            {
                MessageBox.Show(Constant.Password.REQUIRE_PASS_REPASS_NOTCORRECT, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtXacNhanMatKhau.Focus();
                return;
            }
            try
            {
                UserBO userBo = new UserBO();
                // Reads the password from the store rather than from UserLoginClass.
                DTS_USER user = userBo.GetUserById(int.Parse(UserLoginClass.Id));
                // A missing user is reported the same way as a wrong current password.
                if (user == null || user.Password != txtMatKhauHienTai.Text)
                {
                    MessageBox.Show(Constant.Password.REQUIRE_OLD_PASS_INCORRECT, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtMatKhauHienTai.Focus();
                    return;
                }
                user.Password = txtMatKhauMoi.Text;
                userBo.Update(user);
                // Updated only after the store update returns without throwing.
                UserLoginClass.Password = user.Password;
                ActionLog.InsertLog(Constant.Action.ChangePass, Constant.NhatKyThongTin.DOIMATKHAU, int.Parse(UserLoginClass.Id));
                MessageBox.Show(Constant.Password.CHANGE_PASS_SUCCESS, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                // The form stays open, so the user can retry.
                LogService.Service.Error(ex.Message, ex);
                MessageBox.Show(Constant.Password.CHANGE_PASS_FAIL, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Admin_DoiMatKhau_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
