/*
 * Drives the role admin screen: a grid of roles on the right, and name, note and status fields on
 * the left that either create a new role or change the one loaded with Edit. The `id` field picks
 * the path. Empty means Save inserts through RoleBO and appends a grid row. Otherwise Save updates
 * the loaded `form` entity and rewrites that role's row. Every add, update and delete also writes
 * an ActionLog entry under the logged-in user's Id. On load, CheckFunc walks the whole control
 * tree and disables buttons whose function the current user may not use.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmRole : Form
    {

        /// <summary>
        /// Empty while creating a role; SuaThongTinUser sets it to the loaded role's Id, and
        /// ResetControl clears it again.
        /// </summary>
        private string id = "";
        private RoleBO rolebo = new RoleBO();
        /// <summary>
        /// The role entity being edited; the update branch mutates and saves this same instance, so
        /// it must come from SuaThongTinUser first.
        /// </summary>
        private DTS_ROLE form = new DTS_ROLE();
        private FormBO formbo = new FormBO();
        /// <summary>
        /// Last list shown in the grid, either every role or the latest search result.
        /// </summary>
        private List<DTS_ROLE> listRole;
        /// <summary>
        /// Set by the grid's RowEnter event. Editing reads this row; UpdateDataToDataGridView finds
        /// the saved role's own row by its Id.
        /// </summary>
        private int currentrow;

        public frmRole()
        {
            InitializeComponent();
            // Re-maximizes the window each time it is activated, but only when it has a parent
            // form.
            this.Activated += FrmChild_Activated;
        }

        private void FrmChild_Activated(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void frmChucNang_Load(object sender, EventArgs e)
        {
            GetAllData();
            // Runs after the grid is filled, so the status box starts on its first entry.
            cbbStatus.SelectedIndex = 0;
            timerLoadControl.Start();
            // Runs last so every button already exists when the tree is walked.
            CheckFunc(this);
        }
        private void CheckFunc(Control control)
        {
            // Each recursive call repeats this lookup by the form's Name, along with the role
            // check below.
            DTS_FORM form = formbo.GetFormByFormName(this.Name);
            User_RoleBO user_rolebo = new User_RoleBO();
            //check user admin here;
            if (user_rolebo.CheckExistUser_Role(UserLoginClass.Username, 1)) return;
            UserBO userbo = new UserBO();
            FunctionBO functionbo = new FunctionBO();
            // Only buttons are checked; any other control is just descended into.
            if (control.GetType() == typeof(Button))
            {
                DTS_FUNCTION func = functionbo.CheckPublic(form.Id, control.Name);
                if(func!= null)
                {
                    // A found function with Public equal to 1 stays enabled for everyone.
                    // Otherwise the button is disabled unless UserBO grants it to this user. A
                    // button with no function record is left as is.
                    if (func.Public != 1)
                        if (!userbo.CheckUser_Func(int.Parse(UserLoginClass.Id), form.Id, control.Name))
                    {
                        control.Enabled = false;
                    }
                }
            }
            
            // Recursion reaches nested containers such as the two group boxes and their buttons.
            foreach (Control item in control.Controls)
            {
                CheckFunc(item);
            }
        }

        private void checkboxHeader_Click(object sender, EventArgs e)
        {
            CheckBox checkbox = (CheckBox)sender;
            // A half-checked header is first cleared to unchecked, then the grid is handed to
            // Utility to check or uncheck all rows.
            if (checkbox.CheckState == CheckState.Indeterminate)
            {
                checkbox.Checked = false;
            }
            Utility.CheckAllItemInDataGridView(dgvForm);
        }

        private void btn_Admin_ChucNang_Luu_Click(object sender, EventArgs e)
        {
            CreateOrUpdateChucNang();

            // This runs even when CreateOrUpdateChucNang stops on an empty name. It clears id, so
            // the next save inserts.
            ResetControl();
        }

        private void btn_Admin_ChucNang_NhapLai_Click(object sender, EventArgs e)
        {
            ResetControl();
        }

        private void btn_Admin_ChucNang_Sua_Click(object sender, EventArgs e)
        {
            SuaThongTinUser();
        }

        private void btn_Admin_ChucNang_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtTimKiem_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp fires after the pressed key has changed the text, so the search uses the text
            // as it now reads.
            if (txtTimKiem.Text.Trim().Length == 0) GetAllData();
            else
            {
                // The raw untrimmed text goes to the search; only the empty test trims.
                listRole = rolebo.Search(txtTimKiem.Text);
                LoadDataToDataGridView(listRole);
            }
        }

        private void btn_Admin_ChucNang_Xoa_Click(object sender, EventArgs e)
        {
            XoaThongTinForm();
        }

        private void frmChucNang_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+key matches no case. KeyPreview
            // on the form lets these reach it from any child control.
            if (e.Modifiers == Keys.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.N:
                        if (btn_Admin_ChucNang_NhapLai_UnCheckRole.Visible)
                        {
                            ResetControl();
                        }
                        break;
                    case Keys.A:
                        Utility.CheckOrUnCheckCheckBoxHeaderInDataGridView(dgvForm);
                        Utility.CheckAllItemInDataGridView(dgvForm);
                        break;

                    case Keys.L:
                        if (btn_Admin_ChucNang_Luu.Visible && btn_Admin_ChucNang_Luu.Enabled)
                        {
                            // Like the Save button, Ctrl+L clears the fields after saving.
                            CreateOrUpdateChucNang();
                            ResetControl();
                        }
                        break;
                    case Keys.K:
                        txtTimKiem.Focus();
                        break;
                    case Keys.T:
                        if (btn_Admin_ChucNang_Thoat_UnCheckRole.Visible)
                        {
                            this.Close();
                        }
                        break;
                    case Keys.S:
                        if (btn_Admin_ChucNang_Sua.Visible && btn_Admin_ChucNang_Sua.Enabled)
                        {
                            SuaThongTinUser();
                        }
                        break;
                    case Keys.W:
                        if (btn_Admin_ChucNang_Xoa.Visible && btn_Admin_ChucNang_Xoa.Enabled)
                        {
                            XoaThongTinForm();
                        }
                        break;
                    case Keys.D:
                        // Focuses the grid, selects the current row, moves the current cell to the
                        // checkbox column and scrolls that row to the top.
                        dgvForm.Focus();
                        if (dgvForm.CurrentRow != null)
                        {
                            dgvForm.CurrentRow.Selected = true;
                            dgvForm.CurrentCell = dgvForm.Rows[dgvForm.CurrentRow.Index].Cells[1];
                            dgvForm.FirstDisplayedScrollingRowIndex = dgvForm.CurrentRow.Index;
                        }
                        break;
                }
            }
        }

        #region Private Methods
        private void AddDataToDataGridView(DTS_ROLE entityForm)
        {
            try
            {
                // Appends after the last row. With 5 rows the new one gets index 5 and Stt 6.
                int index = dgvForm.RowCount;
                dgvForm.Rows.Insert(index, 1);
                dgvForm.Rows[index].Cells[0].Value = entityForm.Id;
                dgvForm.Rows[index].Cells[1].Value = false;
                dgvForm.Rows[index].Cells[2].Value = index + 1; //So thu tu
                dgvForm.Rows[index].Cells[3].Value = entityForm.Name;
                dgvForm.Rows[index].Cells[4].Value = entityForm.Note;
                // Status is turned to text via its string form and int.Parse, the same way the
                // other grid fillers do it.
                dgvForm.Rows[index].Cells[5].Value = Utility.TrangThaiFromInt(int.Parse(entityForm.Status.ToString()));
                dgvForm.Focus();
                dgvForm.Rows[index].Selected = true;
                // Moving the current cell fires RowEnter, so currentrow now points at the new row.
                dgvForm.CurrentCell = dgvForm.Rows[index].Cells[2];    //Dua highlight den cot STT         
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void CreateOrUpdateChucNang()
        {
            string name = txtName.Text;
            string note = txtNote.Text;
            // The status number comes from the combo box text, not its index.
            int status = Utility.StringToTrangThai(cbbStatus.Text);
            if (string.IsNullOrEmpty(txtName.Text))
            {
                MessageBox.Show("Bạn phải nhập giá trị vào tên form", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtName.Text) && id == "")
            {
                MessageBox.Show("Bạn phải nhập giá trị vào tên", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
                return;
            }

            if (id == "")
            {
                form = new DTS_ROLE();
                form.Name = name;
                form.Status = status;
                form.Note = note;
                // The Id cell written next holds whatever Id the entity carries after Add returns.
                rolebo.Add(form);
                AddDataToDataGridView(form);
                ActionLog.InsertLog(string.Format("Thêm mới bản ghi trong form {0}", "quản lý nhóm người dùng"), "Thêm mới role: " + name, int.Parse(UserLoginClass.Id));
            }
            else
            {
                // Edits the instance loaded by SuaThongTinUser, so no lookup is needed before
                // Update.
                form.Name = name;
                form.Status = status;
                form.Note = note;
                rolebo.Update(form);
                UpdateDataToDataGridView(form);
                ActionLog.InsertLog(string.Format("Cập nhật bản ghi trong form {0}", "quản lý nhóm người dùng"), "Sửa đổi role: " + name, int.Parse(UserLoginClass.Id));
            }
        }
        #region Chuc Nang

        private void SuaThongTinUser()
        {
            // currentrow starts at 0 and follows RowEnter; out-of-range values, for example after
            // rows were removed, leave the fields untouched.
            if (currentrow < 0 || currentrow >= dgvForm.Rows.Count) return;
            // Reads the hidden Id column and reloads the role, so the fields show stored data
            // rather than grid text.
            var idUser = dgvForm.Rows[currentrow].Cells[0].Value.ToString();
            form = rolebo.GetRoleById(int.Parse(idUser));
            id = form.Id.ToString();
            txtNote.Text = form.Note;
            txtName.Text = form.Name;
            // Status 1 maps to the first entry and any other value to the second.
            cbbStatus.SelectedIndex =  (form.Status == 1) ? 0 : 1;
        }

        private void XoaThongTinForm()
        {
            try
            {
                List<string> lstFormIdRemoved = null;
                // An empty grid and a grid with no checked rows get different messages; both
                // return before asking for confirmation.
                if (dgvForm != null && dgvForm.Rows != null && dgvForm.Rows.Count > 0)//Check lưới dữ liệu có dòng dữ liệu hay không
                {
                    //Lấy danh sách phần tử được lựa chọn
                    lstFormIdRemoved = Utility.GetEntitiesIdSelected(dgvForm);
                    if (lstFormIdRemoved.Count == 0)//Kiểm tra nếu số phần tử đó =0 thì in thông báo chưa chọn phần tử nào
                    {
                        MessageBox.Show(string.Format("Bạn phải chọn {0} để xóa.", "chức năng"), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
         
                }
                else
                {
                    MessageBox.Show(string.Format("Không có {0} nào hợp lệ.", "chức năng"), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                DialogResult dlr = MessageBox.Show(string.Format("Bạn có chắc chắn muốn xóa các {0} đang chọn ?", "chức năng"), "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dlr == DialogResult.OK || dlr == DialogResult.Yes)
                {
                    //Duyệt từng menu để lấy thông tin
                    foreach (string groupId in lstFormIdRemoved)
                    {
                        // Each role is fetched and deleted one at a time. If one fails, the catch
                        // below reports an error, but roles deleted before it stay deleted and the
                        // grid is not updated.
                        form = rolebo.GetRoleById(int.Parse(groupId));
                        rolebo.Delete(form);
                    }
                    // The log records only the count of ids, not their names.
                    ActionLog.InsertLog(string.Format("Xóa bản ghi trong form {0}", "quản lý nhóm người dùng"), "Xóa " + lstFormIdRemoved.Count + " bản ghi", int.Parse(UserLoginClass.Id));
                    //Xóa đối tượng đã lựa chọn trên lưới hiển thị

                    if (Utility.DeleteRowsSelected(dgvForm, lstFormIdRemoved))
                    {
                        MessageBox.Show("Xóa thông tin trong cơ sở dữ liệu thành công.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Xóa thông tin trong cơ sở dữ liệu thất bại.", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // Clears id so a role deleted while loaded for editing is not updated by the
                    // next save.
                    ResetControl();
                    return;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Xóa thông tin trong cơ sở dữ liệu thất bại.", "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void ResetControl()
        {
            id = string.Empty;
            txtName.Text = string.Empty;
            txtNote.Text = string.Empty;
            cbbStatus.SelectedIndex = 0;
            txtName.Focus();
        }

        #endregion Chuc Nang

        /// <summary>Hiển thị lưới tìm kiếm với các điều kiện </summary> 
        private void GetAllData()
        {
            listRole = rolebo.GetAllRole();
            LoadDataToDataGridView(listRole);
        }

        private void LoadDataToDataGridView(List<DTS_ROLE> list)
        {
            try
            {
                // Detaches any data source so rows can be created by setting RowCount and filled
                // cell by cell.
                dgvForm.DataSource = null;
                if (list != null && list.Count > 0)
                {
                    // Sizes the grid to the list. Three roles give three rows with Stt 1, 2 and 3.
                    dgvForm.RowCount = list.Count;
                    int i = 1;//Bien dánh chỉ số thứ tự
                    for (int j = 0; j < list.Count; j++)
                    {
                        dgvForm.Rows[j].Cells[0].Value = list[j].Id;
                        dgvForm.Rows[j].Cells[1].Value = false;
                        dgvForm.Rows[j].Cells[2].Value = i;
                        dgvForm.Rows[j].Cells[3].Value = list[j].Name;
                        dgvForm.Rows[j].Cells[4].Value = list[j].Note;
                        dgvForm.Rows[j].Cells[5].Value = Utility.TrangThaiFromInt(int.Parse(list[j].Status.ToString()));
                        i++;
                    }

                    // Leaves no row highlighted after a reload.
                    if (dgvForm.CurrentRow != null)
                        dgvForm.Rows[dgvForm.CurrentRow.Index].Selected = false;
                }
                else
                {
                    // A null or empty list, such as a search with no hits, empties the grid.
                    dgvForm.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void UpdateDataToDataGridView(DTS_ROLE list)
        {
            try
            {
                // The role's own row, found by its Id, wherever the current row has moved since
                // Edit.
                DataGridViewRow row = dgvForm.Rows.Cast<DataGridViewRow>().First(r => list.Id.Equals(r.Cells[0].Value));
                // Stt is left as it was; the checkbox is cleared and the text cells are rewritten.
                row.Cells[0].Value = list.Id;
                row.Cells[1].Value = false;
                row.Cells[3].Value = list.Name;
                row.Cells[4].Value = list.Note;
                row.Cells[5].Value = Utility.TrangThaiFromInt(int.Parse(list.Status.ToString()));
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }
        #endregion Private Methods

        private void dgvUser_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Every RowEnter, including ones fired by code moving the current cell, overwrites
                // the stored row.
                currentrow = e.RowIndex;
            }
            catch
            {
            }
        }

        private void dgvForm_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // On every header click, the point where the row order can change, the grid goes to
            // Utility.ReloadSTTInDataGridView.
            Utility.ReloadSTTInDataGridView(dgvForm);
        }
    }
} 
