/*
 * Loads the logged-in user's record when the form opens, shows it in the profile fields, and on
 * save writes the edited fields back through UserBO. The record loaded in LoadThongTinBanDau is
 * kept in current_nd, and SaveMyProfile changes and saves that same object, so a load has to
 * happen before any save. If no user is found, current_nd stays null, the save fails inside its
 * try block, and the user sees the failure message.
 */
using System;
using System.Windows.Forms;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.Core.Utils;
using System.Text.RegularExpressions;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmThongTinCaNhan : Form
    {
        UserBO userBO = new UserBO();
        /// <summary>
        /// Set only by LoadThongTinBanDau. It holds every column SaveMyProfile does not overwrite,
        /// such as username and status.
        /// </summary>
        DTS_USER current_nd;

        public frmThongTinCaNhan()
        {
            InitializeComponent();
        }

        private void btn_Admin_ThongTinCaNhan_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Admin_ThongTinCaNhan_Luu_Click(object sender, EventArgs e)
        {
            try
            {
                this.SaveMyProfile();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void frmThongTinCaNhan_Load(object sender, EventArgs e)
        {
            this.LoadThongTinBanDau();
        }

        private void frmThongTinCaNhan_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void LoadThongTinBanDau()
        {
            // This local UserBO hides the field of the same name, so the load uses its own
            // instance while the save uses the field.
            UserBO userBO = new UserBO();
            // int.Parse throws if the stored id text is not an integer, and nothing on this load
            // path catches that exception.
            DTS_USER nd = userBO.GetUserById(int.Parse(UserLoginClass.Id));
            if (nd != null)
            {
                this.current_nd = nd;
                txtTenDayDu.Text = nd.Name;
                lblTenDNhap.Text = nd.Username;
                // Status is turned into text and parsed back to an int before it is passed to
                // TrangThaiFromInt.
                lblTrangThai.Text = Utility.TrangThaiFromInt(int.Parse(nd.Status.ToString()));
                txtEmail.Text = nd.Email;
                txtSoDienThoai.Text = nd.Phone;
                txtDiaChi.Text = nd.Address;
                ricGhiChu.Text = nd.Note;
            }
        }

        private void SaveMyProfile()
        {
            try
            {
                #region Kiem tra du lieu nguoi dung nhap
                string ten_day_du = txtTenDayDu.Text;
                string email = txtEmail.Text;
                string so_dien_thoai = txtSoDienThoai.Text;
                string ghi_chu = ricGhiChu.Text;
                string dia_chi = txtDiaChi.Text;

                string _valid_mail_pattern = @"^[-a-zA-Z0-9_a_zA_Z0_9][-.a-zA-Z0-9_." + "\r\n" + @"a_zA_Z0_9]*@[-.a-zA-Z0-9]+(\.[-.a-zA-Z0-9]+)*\.(com|edu|info|gov|int|mil|net|org|biz|name|museum|coop|aero|pro|tv|[a-zA-Z]{2})$";

                // The full name is the only required field. IsNullOrEmpty lets a name made only of
                // spaces through.
                if (String.IsNullOrEmpty(ten_day_du))
                {
                    MessageBox.Show("Bạn phải nhập giá trị vào Tên đầy đủ",
                        "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtTenDayDu.Focus();
                    return;
                }
                // Email is optional. It is checked against the pattern only when something has
                // been typed.
                if (!String.IsNullOrEmpty(email))
                {
                    if (!Regex.IsMatch(email, _valid_mail_pattern))
                    {
                        MessageBox.Show(String.Format("{0} không đúng định dạng.", "Hòm thư"),
                            "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtEmail.Focus();
                        return;
                    }
                }
                #endregion

                // Only these five fields change. The username and status stay as they were loaded.
                current_nd.Name = ten_day_du;
                current_nd.Email = email;
                current_nd.Phone = so_dien_thoai;
                current_nd.Address = dia_chi;
                current_nd.Note = ghi_chu;

                this.userBO.Update(current_nd);
                MessageBox.Show("Lưu thông tin vào cơ sở dữ liệu thành công.",
                        "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Lưu thông tin vào cơ sở dữ liệu thất bại.",
                        "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogService.Service.Error(ex.Message, ex);
            }
        }
    }
}
