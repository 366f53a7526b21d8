/*
 * Manages function records: a grid lists them, a form filter and a search box choose which ones
 * appear, a side panel adds or edits one, checked rows can be deleted, and a role dialog opens for
 * a row. Shared state links the handlers: id is empty in add mode and holds the loaded record's Id
 * in edit mode, function holds the entity being edited, currentrow is the last row entered and
 * listFunction is the last loaded list. Edit fills the panel from the database and sets id, then
 * Save adds or updates both the database and the grid, and ResetControl returns to add mode. On
 * load, CheckFunc disables buttons that the user has no right to use.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.Model;
using System.Collections.Generic;
using Cylavik.DTS.Data.BO;
namespace Cylavik.DTS.UI.Forms
{
    public partial class frmFunction : Form
    {
        public frmFunction()
        {
            InitializeComponent();
            this.Activated += new EventHandler(FrmChild_Activated);
        }

        #region Public Methods

        /// <summary>
        /// When the form is hosted with a parent form, every activation maximizes it again; a
        /// standalone window keeps whatever state the user gave it.
        /// </summary>
        private void FrmChild_Activated(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        #endregion

        #region Event

        private void frmChucNang_Load(object sender, EventArgs e)
        {
            // The grid is filled before the combo boxes are bound, and CheckFunc runs last so that
            // it walks controls that are already set up.
            GetAllData();
            cbbStatus.SelectedIndex = 0;

            List<DTS_FORM> listF = formbo.GetAllForm();
            cbbForm.DataSource = listF;
            cbbForm.ValueMember = "Id";
            cbbForm.DisplayMember = "Name";
            cbbForm.SelectedIndex = 0;

            // The filter gets its own copy of the list so it does not share a binding position
            // with cbbForm; with the same list, choosing a filter form would also change the form
            // in the edit panel.
            cbbFormFilter.DataSource = listF == null ? null : new List<DTS_FORM>(listF);
            cbbFormFilter.ValueMember = "Id";
            cbbFormFilter.DisplayMember = "Name";
            cbbFormFilter.SelectedIndex = 0;

            CheckFunc(this);
        }
        /// <summary>
        /// Walks the control tree from the form down. For each Button whose Name matches a function
        /// record of this form, it disables the button unless the function is public or the user
        /// holds that function.
        /// </summary>
        private void CheckFunc(Control control)
        {
            DTS_FORM form = formbo.GetFormByFormName(this.Name);
            User_RoleBO role = new User_RoleBO();
            // The form lookup and this role check run again on every recursive call; for a user
            // with role 1 the first call returns at once, so no button is disabled.
            if (role.CheckExistUser_Role(UserLoginClass.Username, 1) == true) return;
            UserBO userbo = new UserBO();
            FunctionBO funcbo = new FunctionBO();
            if (control.GetType() == typeof(Button))
            {
                // A button with no matching function record stays enabled.
                DTS_FUNCTION fun = funcbo.CheckPublic(form.Id, control.Name);
                if (fun != null)
                {
                    // A null Public already fails fun.Public != 1 in C#, so null counts as not
                    // public.
                    if (fun.Public != 1 || !fun.Public.HasValue)
                        if (userbo.CheckUser_Func(int.Parse(UserLoginClass.Id), form.Id, control.Name) == false)
                        {
                            control.Enabled = false;
                        }
                }
            }

            // Recursion reaches buttons nested inside the group boxes as well as those placed
            // directly on the form.
            foreach (Control item in control.Controls)
            {
                CheckFunc(item);
            }

        }

        private void btn_Admin_ChucNang_Luu_Click(object sender, EventArgs e)
        {
            // ResetControl runs even when validation in CreateOrUpdateChucNang returned early, so
            // the panel is cleared in that case too.
            CreateOrUpdateChucNang();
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
            Close();
        }

        private void txtTimKiem_KeyUp(object sender, KeyEventArgs e)
        {
            {
                // This runs when each key is released, once its character is in the box, and for
                // Ctrl shortcuts too. Blank text reloads all functions; anything else searches
                // with the untrimmed text.
                if (txtTimKiem.Text.Trim().Length == 0)
                    GetAllData();
                else
                {
                    // The result replaces listFunction, so it is what the grid shows until the
                    // next reload, filter or search.
                    listFunction = functionbo.Search(txtTimKiem.Text);
                    LoadDataToDataGridView(listFunction);
                }
            }
        }
        private void btn_Admin_ChucNang_Xoa_Click(object sender, EventArgs e)
        {
            XoaThongTinForm();
        }
        #endregion

        private void button2_Click(object sender, EventArgs e)
        {
            // This uses the last row recorded by RowEnter, and an empty grid has none. The Id in
            // cell 0 must parse as an int.
            if (currentrow < 0 || currentrow >= dgvFunction.Rows.Count) return;
            // ShowDialog blocks until the role dialog closes, and a form shown that way is not
            // disposed on close, so it is disposed here.
            frmRole_Func frm = new frmRole_Func(int.Parse(dgvFunction.Rows[currentrow].Cells[0].Value.ToString()));
            frm.ShowDialog();
            frm.Dispose();
        }

        private void dgvFunction_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double click gives RowIndex -1 and opens nothing.
            if (e.RowIndex < 0)
                return;
            try
            {
                currentrow = e.RowIndex;
                // The same flow as the role button, but the row comes from the click itself; a bad
                // Id is logged instead of thrown.
                frmRole_Func frm = new frmRole_Func(int.Parse(dgvFunction.Rows[currentrow].Cells[0].Value.ToString()));
                frm.ShowDialog();
                frm.Dispose();
            
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void cbbFormFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The calls raised while Load binds the list (ValueMember still empty) leave the grid
            // with every function. After that each entry, the first included, is a real form
            // whose functions are shown.
            if (cbbFormFilter.SelectedIndex < 0 || cbbFormFilter.ValueMember != "Id") return;
            // Each change of the filter form reloads the grid from the database with only that
            // form's functions.
            listFunction = functionbo.GetFunctionByFormId(int.Parse(((DTS_FORM)cbbFormFilter.SelectedItem).Id.ToString()));
            LoadDataToDataGridView(listFunction);
            
        }
        private void dgvFunction_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A header click can reorder the rows, while the Stt values were written at load time,
            // so the grid is passed back to the utility after each click.
            Utility.ReloadSTTInDataGridView(dgvFunction);
        }

        private void frmChucNang_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused control does; Modifiers
            // must be exactly Control, so Ctrl+Shift combinations are ignored.
            if (e.Modifiers == Keys.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.N:
                        // The save, edit and delete shortcuts check Enabled as well as Visible, so
                        // a button that CheckFunc disabled cannot be triggered through its shortcut.
                        if (btn_Admin_ChucNang_NhapLai_UnCheckRole.Visible)
                        {
                            ResetControl();
                        }
                        break;
                    case Keys.A:
                        // Ctrl+A works on the checkbox column through two utility calls, with no
                        // button or permission check.
                        Utility.CheckOrUnCheckCheckBoxHeaderInDataGridView(dgvFunction);
                        Utility.CheckAllItemInDataGridView(dgvFunction);
                        break;
                    case Keys.L:
                        // Like the Save button, Ctrl+L clears the fields after saving.
                        if (btn_Admin_ChucNang_Luu.Visible && btn_Admin_ChucNang_Luu.Enabled)
                        {
                            CreateOrUpdateChucNang();
                            ResetControl();
                        }
                        break;
                    case Keys.K:
                        txtTimKiem.Focus();
                        break;
                    case Keys.T:
                        // Reset and exit check only Visible, so they still work when their buttons
                        // are disabled.
                        if (btn_Admin_ChucNang_Thoat_UnCheckRole.Visible)
                        {
                            Close();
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
                        // Ctrl+D moves focus to the grid and brings the current row to the top of
                        // the view.
                        dgvFunction.Focus();
                        if (dgvFunction.CurrentRow != null)
                        {
                            dgvFunction.CurrentRow.Selected = true;
                            // Column 0 is hidden, and a hidden cell cannot become the current
                            // cell, so the first visible column, 1, is used.
                            dgvFunction.CurrentCell = dgvFunction.Rows[dgvFunction.CurrentRow.Index].Cells[1];
                            dgvFunction.FirstDisplayedScrollingRowIndex = dgvFunction.CurrentRow.Index;
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        #region Private Methods

        private void AddDataToDataGridView(DTS_FUNCTION entityForm)
        {
            try
            {
                // Appends at the end: with 5 rows, rowIndex is 5 and the new row shows Stt 6.
                int rowIndex = dgvFunction.RowCount;
                dgvFunction.Rows.Insert(rowIndex, 1);
                dgvFunction.Rows[rowIndex].Cells[0].Value = entityForm.Id;
                dgvFunction.Rows[rowIndex].Cells[1].Value = false;
                dgvFunction.Rows[rowIndex].Cells[2].Value = (rowIndex + 1);
                dgvFunction.Rows[rowIndex].Cells[3].Value = entityForm.Func_Name;
                dgvFunction.Rows[rowIndex].Cells[4].Value = entityForm.Name;
                // Only Public == 1 shows "Có"; a null Public is not public, as CheckFunc treats it.
                dgvFunction.Rows[rowIndex].Cells[5].Value = entityForm.Public == 1 ? "Có" : "Không";
                dgvFunction.Rows[rowIndex].Cells[6].Value = entityForm.Note;
                // A null Status or FormId gives an empty string from ToString, int.Parse throws,
                // and the catch only logs it, leaving the new row partly filled.
                dgvFunction.Rows[rowIndex].Cells[7].Value =
                    Utility.TrangThaiFromInt(int.Parse(entityForm.Status.ToString()));
                // Each row costs one form lookup in the database.
                dgvFunction.Rows[rowIndex].Cells[8].Value = returnFormName(int.Parse(entityForm.FormId.ToString()));
                
                dgvFunction.Focus();
                dgvFunction.Rows[rowIndex].Selected = true;
                // Making the new row current raises RowEnter, so currentrow points at the added
                // record afterwards.
                dgvFunction.CurrentCell = dgvFunction.Rows[rowIndex].Cells[2];

            }
            catch (Exception this_exception)
            {
                LogService.Service.Error(this_exception.Message, this_exception);
            }
        }

        private void UpdateDataToDataGridView(DTS_FUNCTION list)
        {
            try
            {
                // The record's own row, found by its Id, wherever the current row has moved since
                // Edit.
                DataGridViewRow row = dgvFunction.Rows.Cast<DataGridViewRow>().First(r => list.Id.Equals(r.Cells[0].Value));
                row.Cells[0].Value = list.Id;
                // Stt in cell 2 is left as it is, and the row's checkbox is cleared.
                row.Cells[1].Value = false;
                row.Cells[3].Value = list.Func_Name;
                row.Cells[4].Value = list.Name;
                row.Cells[5].Value = list.Public == 1 ? "Có" : "Không";
                row.Cells[6].Value = list.Note;
                row.Cells[7].Value =
                    Utility.TrangThaiFromInt(int.Parse(list.Status.ToString()));
                row.Cells[8].Value = returnFormName(int.Parse(list.FormId.ToString()));
            }
            catch (Exception this_exception)
            {
                LogService.Service.Error(this_exception.Message, this_exception);
            }
        }
        private string returnFormName(int id)
        {
            // Throws if no form has this Id; each caller catches the exception and logs it.
            return formbo.GetFormById(id).Name;
        }

        private void CreateOrUpdateChucNang()
        {
            string name = txtName.Text;
            string note = txtNote.Text;
            int trangThai = Utility.StringToTrangThai( cbbStatus.Text);
            int Public;
            if (ckbPublic.Checked)
                Public = 1;
            else
                Public = 0;
            string funcName = txtFormName.Text;
            // Both text fields go through IsNullOrEmpty, so whitespace-only text passes. The text
            // box labelled with the function name is always required, while txtName is required
            // only when adding, because an edit has id set.
            if (string.IsNullOrEmpty(txtFormName.Text))
            {
                MessageBox.Show("Bạn phải nhập giá trị vào tên form", "Thông báo", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                txtFormName.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtName.Text) && id=="")
            {
                MessageBox.Show("Bạn phải nhập giá trị vào tên", "Thông báo", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                txtName.Focus();
                return;
            }

            if (id == "")
            {
                // A fresh entity is created for each add, and function keeps it afterwards, so a
                // later update in the same session starts from a loaded record instead.
                function = new DTS_FUNCTION();
                function.Func_Name = funcName;
                function.Name = name;
                function.Public = Public;
                function.Status = trangThai;
                function.Note = note;
                // The form comes from the bound DTS_FORM object that is selected, not from its
                // display text.
                function.FormId = ((DTS_FORM)cbbForm.SelectedItem).Id;
                functionbo.Add(function);
                AddDataToDataGridView(function);
                // The log entry is written after the grid row is added, with the user Id parsed
                // from the login string.
                ActionLog.InsertLog(string.Format("Thêm mới bản ghi trong form {0}", "quản lý chức năng"),
                    "Thêm mới funcName: " + funcName, int.Parse(UserLoginClass.Id));
            }
            else
            {
                // The previously loaded entity is mutated in place, which keeps its Id for Update.
                // UpdateDataToDataGridView then writes into that record's own row.
                function.Name = name;
                function.Func_Name = funcName;
                function.Status = trangThai;
                function.Note = note;
                function.Public = Public;
                function.FormId = ((DTS_FORM)cbbForm.SelectedItem).Id;
                // Update sends the same entity object that GetFunctionById returned, with the
                // panel values copied over it.
                functionbo.Update(function);
                UpdateDataToDataGridView(function);
                ActionLog.InsertLog(string.Format("Cập nhật bản ghi trong form {0}", "quản lý chức năng"),
                    "sửa đổi funcName: " + funcName, int.Parse(UserLoginClass.Id));
            }
        }


        private void SuaThongTinUser()
        {
            // Does nothing when no valid grid row has been entered, e.g. when the grid is empty.
            if (currentrow < 0 || currentrow >= dgvFunction.Rows.Count) return;
            // The record is re-read from the database by the Id in hidden column 0 instead of
            // being taken from the grid cells.
            string idSua = dgvFunction.Rows[currentrow].Cells[0].Value.ToString();
            function = functionbo.GetFunctionById(int.Parse(idSua));
            id = function.Id.ToString();
            txtFormName.Text = function.Func_Name;
            txtNote.Text = function.Note;
            txtName.Text = function.Name;
            ckbPublic.Checked = function.Public == 1 && function.Public.HasValue ? true : false;
            // cbbStatus is sorted, so index 0 is "Hoạt động" and index 1 is "Không hoạt động":
            // Status 1 selects index 0, while 0 or null selects index 1.
            cbbStatus.SelectedIndex = function.Status == 1 && function.Status.HasValue ? 0 : 1;
            // The form is chosen by its Id (the ValueMember): the list holds other instances than
            // GetFormById would return, and Mono clears the selection for an item not in the list.
            cbbForm.SelectedValue = function.FormId.Value;
        }

        private void XoaThongTinForm()
        {
            try
            {
                //return các id được người dùng chọn.
                List<string> lstID = null;
                // An empty grid and a grid with nothing checked each show their own message and
                // stop before the confirmation.
                if (dgvFunction != null && dgvFunction.Rows != null && dgvFunction.Rows.Count > 0)
                {
                    lstID = Utility.GetEntitiesIdSelected(dgvFunction);
                    if (lstID.Count == 0)
                    {
                        MessageBox.Show(string.Format("Bạn phải chọn {0} để xóa.", "chức năng"), "Thông báo",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("Không có {0} nào hợp lệ.", "chức năng"), "Thông báo",
                                  MessageBoxButtons.OK,
                                  MessageBoxIcon.Asterisk);
                    return;
                }

                DialogResult result = MessageBox.Show(string.Format("Bạn có chắc chắn muốn xóa các {0} đang chọn ?", "chức năng"), "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // The box offers only Yes and No, so Yes is what goes on to delete.
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    DTS_FUNCTION f;
                    foreach (string item in lstID)
                    {
                        // Each record is fetched and deleted on its own; if one throws, the
                        // records already deleted stay deleted and the catch reports failure.
                        f = functionbo.GetFunctionById(int.Parse(item));
                        functionbo.Delete(f);
                    }
                    ActionLog.InsertLog(string.Format("Xóa bản ghi trong form {0}", "quản lý chức năng"),
                   "Xóa " + lstID.Count + " bản ghi", int.Parse(UserLoginClass.Id));
                    // The database deletes have already finished at this point; this message
                    // reflects only whether the grid rows could be removed.
                    if (Utility.DeleteRowsSelected(dgvFunction, lstID))
                    {
                        MessageBox.Show("Xóa thông tin trong cơ sở dữ liệu thành công.", "Thông báo",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Xóa thông tin trong cơ sở dữ liệu thất bại.", "Thông báo",
                                         MessageBoxButtons.OK,
                                         MessageBoxIcon.Asterisk);
                    }
                    // Leaves any edit in progress, since the record it referred to may have been
                    // deleted.
                    ResetControl();
                }
            }
            catch (Exception this_exception)
            {
                MessageBox.Show("Xóa thông tin trong cơ sở dữ liệu thất bại.", "Lỗi", MessageBoxButtons.OK,
                                 MessageBoxIcon.Error);
                LogService.Service.Error(this_exception.Message, this_exception);
            }
        }

        private void ResetControl()
        {
            // An empty id puts Save back into add mode. ckbPublic and cbbForm keep their values
            // for the next entry.
            id = string.Empty;
            txtFormName.Text = string.Empty;
            txtName.Text = string.Empty;
            txtNote.Text = string.Empty;
            // Index 0 of the sorted status list is "Hoạt động".
            cbbStatus.SelectedIndex = 0;
            txtFormName.Enabled = true;
            txtFormName.Focus();
        }

        private void GetAllData()
        {
            // Reloads every function from the database, replacing any search or filter result.
            listFunction = functionbo.GetAllFunction();
            LoadDataToDataGridView(listFunction);
        }

        private void LoadDataToDataGridView(List<DTS_FUNCTION> list)
        {
            try
            {
                // Clearing DataSource keeps the grid unbound, which is needed before RowCount can
                // be set.
                dgvFunction.DataSource = null;
                if (list != null && list.Count > 0)
                {
                    // Setting RowCount adds or removes rows to match the list, and every row that
                    // is kept gets all its cells overwritten below, including the checkbox.
                    dgvFunction.RowCount = list.Count;
                    int stt = 1;
                    for (int item = 0; item < list.Count; item++)
                    {
                        dgvFunction.Rows[item].Cells[0].Value = list[item].Id;
                        dgvFunction.Rows[item].Cells[1].Value = false;
                        // Stt counts from 1 in list order; three functions give 1, 2, 3.
                        dgvFunction.Rows[item].Cells[2].Value = stt;
                        dgvFunction.Rows[item].Cells[3].Value = list[item].Func_Name;
                        dgvFunction.Rows[item].Cells[4].Value = list[item].Name;
                        dgvFunction.Rows[item].Cells[5].Value = list[item].Public == 1 ? "Có" : "Không";
                        dgvFunction.Rows[item].Cells[6].Value = list[item].Note;
                        dgvFunction.Rows[item].Cells[7].Value =
                            Utility.TrangThaiFromInt(int.Parse(list[item].Status.ToString()));
                        dgvFunction.Rows[item].Cells[8].Value = returnFormName(int.Parse(list[item].FormId.ToString()));
                        stt += 1;
                    }
                    // Filling the grid leaves a row selected, so the selection is cleared and
                    // nothing looks chosen after a reload.
                    if (dgvFunction.CurrentRow != null)
                        dgvFunction.Rows[dgvFunction.CurrentRow.Index].Selected = false;
                }
                else
                {
                    // A null or empty list leaves an empty grid.
                    dgvFunction.Rows.Clear();
                }
            }
            catch (Exception this_exception)
            {
                LogService.Service.Error(this_exception.Message, this_exception);
            }
        }

        private void dgvUser_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Every grid row change updates currentrow, so edit and role actions follow the
                // last entered row.
                currentrow = e.RowIndex;
            }
            catch
            {
            }
        }

        #endregion

    }
}
