/*
 * Lets the user view and edit the proxy settings held on UserLoginClass. On load the stored values
 * are copied into the controls, and EnableControls keeps the input fields in step with the three
 * checkboxes. All three checkboxes share one CheckedChanged handler. Saving first validates the
 * input, but only when proxy use is on. It then writes each value through frmConfig.SaveParameter,
 * calls frmDangNhap.LoadSetting, logs the action and closes the form.
 */
using System;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.Utils;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmConfigProxy : Form
    {
        public frmConfigProxy()
        {
            InitializeComponent();
        }

        private void frmConfigProxy_Load(object sender, EventArgs e)
        {
            chkProxyUse.Checked = UserLoginClass.Proxy_Use;
            txtProxyAddress.Text = UserLoginClass.Proxy_Address;
            txtProxyPort.Text = UserLoginClass.Proxy_Port;
            chkProxyBypass.Checked = UserLoginClass.Proxy_Bypass;
            // A null list shows as empty; otherwise its entries are joined with semicolons, so
            // {"a","b"} becomes "a;b".
            txtProxyBypassList.Text = UserLoginClass.BypassList == null ? string.Empty : string.Join(";", UserLoginClass.BypassList);
            chkProxyAccount.Checked = UserLoginClass.Proxy_Account;
            txtProxyUsername.Text = UserLoginClass.Proxy_Username;
            txtProxyPassword.Text = UserLoginClass.Proxy_Password;
            // Setting Checked raises CheckedChanged only when the value actually changes, so this
            // call is needed to set the enabled state when a checkbox keeps its default.
            EnableControls();
        }

        private void chkProxy_CheckedChanged(object sender, EventArgs e)
        {
            EnableControls();
        }

        private void EnableControls()
        {
            // Disabling the group box disables every child control, whatever the inner checkboxes
            // say.
            grbProxy.Enabled = chkProxyUse.Checked;
            txtProxyBypassList.Enabled = chkProxyBypass.Checked;
            txtProxyUsername.Enabled = chkProxyAccount.Checked;
            txtProxyPassword.Enabled = chkProxyAccount.Checked;
        }

        private void btn_Admin_CauHinhProxy_Luu_Click(object sender, EventArgs e)
        {
            int port;
            // When proxy use is off, no checks run and the fields are saved exactly as typed.
            if (chkProxyUse.Checked)
            {
                if (string.IsNullOrEmpty(txtProxyAddress.Text.Trim()))
                {
                    MessageBox.Show(string.Format(Constant.Require.REQUIRE_INPUT, "địa chỉ proxy"), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtProxyAddress.Focus();
                    return;
                }
                // Accepts ports 1 to 65535: "8080" passes, while "0", "70000" or "abc" are
                // rejected. The trimmed text is saved, not the parsed number.
                if (!int.TryParse(txtProxyPort.Text.Trim(), out port) || port < 1 || port > 65535)
                {
                    MessageBox.Show(string.Format(Constant.Require.REQUIRE_INPUT_WRONG, "Cổng proxy"), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtProxyPort.Focus();
                    return;
                }
                // Only the username is required; an empty password is accepted.
                if (chkProxyAccount.Checked && string.IsNullOrEmpty(txtProxyUsername.Text.Trim()))
                {
                    MessageBox.Show(string.Format(Constant.Require.REQUIRE_INPUT, "tài khoản proxy"), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtProxyUsername.Focus();
                    return;
                }
            }
            try
            {
                frmConfig.SaveParameter(Constant.Parameter.Proxy_Use, chkProxyUse.Checked.ToString());
                frmConfig.SaveParameter(Constant.Parameter.Proxy_Address, txtProxyAddress.Text.Trim());
                frmConfig.SaveParameter(Constant.Parameter.Proxy_Port, txtProxyPort.Text.Trim());
                frmConfig.SaveParameter(Constant.Parameter.Proxy_Bypass, chkProxyBypass.Checked.ToString());
                frmConfig.SaveParameter(Constant.Parameter.Proxy_BypassList, txtProxyBypassList.Text.Trim());
                frmConfig.SaveParameter(Constant.Parameter.Proxy_Account, chkProxyAccount.Checked.ToString());
                frmConfig.SaveParameter(Constant.Parameter.Proxy_Username, txtProxyUsername.Text.Trim());
                // The password is stored untrimmed, so leading and trailing spaces are kept.
                frmConfig.SaveParameter(Constant.Parameter.Proxy_Password, txtProxyPassword.Text);
                // Runs only after all eight writes succeed. If a write throws, the earlier writes
                // stay saved and the later ones are skipped.
                frmDangNhap.LoadSetting();
                // If UserLoginClass.Id is not numeric, int.Parse throws after the settings are
                // already saved, and the catch block shows the failure message.
                ActionLog.InsertLog(string.Format(Constant.Action.Update, "cấu hình proxy"), "Cập nhật cấu hình proxy", int.Parse(UserLoginClass.Id));
                MessageBox.Show(Constant.Result.SUCCESS, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                // On any failure the form stays open so the user can try again.
                LogService.Service.Error(ex.Message, ex);
                MessageBox.Show(Constant.Result.FAIL, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Admin_CauHinhProxy_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
