/*
 * Edits the IP and domain settings. Load fills the boxes from UserLoginClass. Save requires a
 * parsable IP address and a non-empty domain. It stores both values through
 * frmConfig.SaveParameter, copies them into UserLoginClass, logs the change and closes.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.Utils;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmHostName : Form
    {
        public frmHostName()
        {
            InitializeComponent();
        }

        private void frmHostName_Load(object sender, EventArgs e)
        {
            txtIP.Text = UserLoginClass.IP;
            txtDomain.Text = UserLoginClass.Domain;
        }

        private void btn_Admin_HostName_Luu_Click(object sender, EventArgs e)
        {
            IPAddress address;
            if (!IPAddress.TryParse(txtIP.Text.Trim(), out address))
            {
                MessageBox.Show(string.Format(Constant.Require.REQUIRE_INPUT_WRONG, "Địa chỉ IP"), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtIP.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtDomain.Text.Trim()))
            {
                MessageBox.Show(string.Format(Constant.Require.REQUIRE_INPUT, "tên miền"), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtDomain.Focus();
                return;
            }
            try
            {
                // Each value is saved separately. If the second save throws, the IP is already
                // stored, but UserLoginClass still holds the old values.
                frmConfig.SaveParameter(Constant.Parameter.IP, txtIP.Text.Trim());
                frmConfig.SaveParameter(Constant.Parameter.Domain, txtDomain.Text.Trim());
                UserLoginClass.IP = txtIP.Text.Trim();
                UserLoginClass.Domain = txtDomain.Text.Trim();
                ActionLog.InsertLog(string.Format(Constant.Action.Update, "cấu hình hostname"), "IP: " + UserLoginClass.IP + ", Domain: " + UserLoginClass.Domain, int.Parse(UserLoginClass.Id));
                MessageBox.Show(Constant.Result.SUCCESS, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the entered values.
                LogService.Service.Error(ex.Message, ex);
                MessageBox.Show(Constant.Result.FAIL, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Admin_HostName_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
