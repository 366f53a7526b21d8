/*
 * Manages form records in a two-panel screen: the grid on the right lists records from FormBO, and
 * the fields on the left create or edit one record. The id field holds the mode. An empty id means
 * Save creates a record, and SuaThongTinUser sets id so the next Save updates the loaded entity
 * instead. currentrow follows the last row the grid entered, and Edit and the permissions button
 * read that row's hidden Id. On load, CheckFunc walks the control tree and disables buttons the
 * logged-in user may not use. Ctrl shortcuts mirror the buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;
using Cylavik.DTS.Data.DAO;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmForm : Form
    {
        /// <summary>
        /// The Activated handler is attached after InitializeComponent, so all controls exist
        /// before it can first fire.
        /// </summary>
        public frmForm()
        {
            InitializeComponent();
            this.Activated += new System.EventHandler(this.FrmChild_Activated);
        }

        /// <summary>
        /// Runs on every activation. The form is maximized again only while it sits inside another
        /// form; a top-level window keeps whatever state the user gave it.
        /// </summary>
        private void FrmChild_Activated(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        #region "FIELDS"

        /// <summary>
        /// Holds the Id of the record being edited, as text. An empty string means the next save
        /// creates a record. SuaThongTinUser sets it and ResetControl clears it.
        /// </summary>
        private string id = "";
        /// <summary>
        /// All loads, searches, saves, deletes and permission lookups in this class go through this
        /// one instance.
        /// </summary>
        FormBO formbo = new FormBO();
        /// <summary>
        /// Holds the entity last loaded by SuaThongTinUser or last created. The update branch of
        /// CreateOrUpdateChucNang changes this same object, so it still carries the loaded Id.
        /// </summary>
        DTS_FORM form = new DTS_FORM();
        /// <summary>
        /// Holds the list shown last, from either GetAllData or a search.
        /// </summary>
        private List<DTS_FORM> listForm;
        /// <summary>
        /// Index of the last grid row entered, set by dgvUser_RowEnter. It starts at 0, so callers
        /// check it against the row count before indexing.
        /// </summary>
        private int currentrow;

        #endregion

        #region "EVENTHANDLER"
        #region "FORM_LOAD"
        /// <summary>
        /// The grid is filled first. Index 0 of the sorted status list is then selected; "Hoạt
        /// động" sorts before "Không hoạt động". The permission walk runs last, starting from the
        /// form itself.
        /// </summary>
        private void frmChucNang_Load(object sender, EventArgs e)
        {
            //Get data from database then load on dataGridView
            GetAllData();
            cbbStatus.SelectedIndex = 0;
            timerLoadControl.Start();
            CheckFunc(this);
        }

        /// <summary>
        /// The record for this form is looked up by the form's Name. For each Button, CheckPublic
        /// is asked about the button's Name. A button is disabled only when a record comes back,
        /// its Public is not 1, and CheckUser_Func denies the user. A button with no record stays
        /// enabled. The form and role lookups run again on every recursive call.
        /// </summary>
        void CheckFunc(Control control)
        {
            var form = formbo.GetFormByFormName(Name);

            //kiem tra admin
            var adminbo = new User_RoleBO();
            // A user holding role 1 keeps every button enabled. At the top-level call this return
            // skips the whole walk.
            if (adminbo.CheckExistUser_Role(UserLoginClass.Username, 1) == true) return;

            var userbo = new UserBO();
            var functionbo = new FunctionBO();

            // The exact type is compared, so a control of a class derived from Button is not
            // checked itself, though its children are still visited.
            if (control.GetType() == typeof(System.Windows.Forms.Button))
            {
                var func = functionbo.CheckPublic(form.Id,control.Name);
                if (func != null && func.Public != 1)
                    if (!userbo.CheckUser_Func(int.Parse(UserLoginClass.Id), form.Id, control.Name))
                    {
                        control.Enabled = false;
                    }
            }
            // The recursion reaches buttons nested inside the two group boxes, since they are not
            // direct children of the form.
            foreach (Control ctr in control.Controls)
            {
                CheckFunc(ctr);
            }
        }

        #endregion

        #region "CHECKBOXHEADER_CLICK"
        /// <summary>
        /// An indeterminate header is first set to unchecked, so it holds a definite state when
        /// Utility applies it to the rows.
        /// </summary>
        private void checkboxHeader_Click(object sender, EventArgs e)
        {
            CheckBox checkboxHeader = (CheckBox)sender;
            if (checkboxHeader.CheckState == CheckState.Indeterminate)
            {
                checkboxHeader.Checked = false;
            }

            //Thay doi du lieu theo cot head
            Utility.CheckAllItemInDataGridView(dgvForm);
        }
        #endregion

        #region "BUTTON_LUU_CLICK"
        /// <summary>
        /// The fields are reset after the save, which clears id. A further save then creates a new
        /// record unless Edit is used again.
        /// </summary>
        private void btn_Admin_ChucNang_Luu_Click(object sender, EventArgs e)
        {
            //Create or update Chuc nang
            CreateOrUpdateChucNang();
            ResetControl();
        }

        #endregion

        #region "BUTTON_NHAPLAI_CLICK"
        private void btn_Admin_ChucNang_NhapLai_Click(object sender, EventArgs e)
        {
            ResetControl();
        }
        #endregion

        #region "BUTTON_SUA_CLICK"
        private void btn_Admin_ChucNang_Sua_Click(object sender, EventArgs e)
        {
            SuaThongTinUser();
        }
        #endregion

        #region "BUTTON_THOAT_CLICK"
        private void btn_Admin_ChucNang_Thoat_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region "TXTTIMKIEM_KEYUP"
        private void txtTimKiem_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs when each key is released, so the key's character is already in the box, and
            // also for Ctrl shortcuts. An empty or blank box reloads everything.
            if (txtTimKiem.Text.Trim().Length == 0)
                GetAllData();
            else
            {
                // The untrimmed text goes to Search; the trim above only decides whether to search
                // or to reload all records.
                listForm = formbo.Search(txtTimKiem.Text);
                LoadDataToDataGridView(listForm);
            }
        }
        #endregion

        #region "BUTTON_XOA_CLICK"
        private void btn_Admin_ChucNang_Xoa_Click(object sender, EventArgs e)
        {
            XoaThongTinForm();
        }  
        #endregion

        #region "FORM_CHUCNANG_KEYDOWN"
        /// <summary>
        /// The designer sets KeyPreview, so the form sees these keys before the focused control
        /// does. A shortcut fires only when Ctrl is the sole modifier, so Ctrl+Shift combinations
        /// are ignored.
        /// </summary>
        private void frmChucNang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.N:
                        // The save, edit and delete shortcuts check Enabled as well as Visible, so
                        // a button disabled by CheckFunc cannot be triggered from the keyboard.
                        if (btn_Admin_ChucNang_NhapLai_UnCheckRole.Visible)
                        {
                            ResetControl();
                        }
                        break;
                    case Keys.A:
                        // Toggles the header checkbox first, then pushes its new state to the
                        // rows, matching a header click.
                        Utility.CheckOrUnCheckCheckBoxHeaderInDataGridView(dgvForm);
                        Utility.CheckAllItemInDataGridView(dgvForm);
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
                        // Column 1 (the checkbox) becomes the current cell because column 0 holds
                        // the hidden Id. The current row is also scrolled to the top.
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
        #endregion
        #endregion


        #region "METHOD"

        #region "ADD_DATA_TO_DATAGRIDVIEW"
        /// <summary>
        /// Appends one row at the end. The row number is the old row count plus one: with 5 rows
        /// present, the new row goes to index 5 and shows Stt 6. If anything throws, the error is
        /// only logged, and a row already inserted may stay half filled.
        /// </summary>
        private void AddDataToDataGridView(DTS_FORM entityForm)
        {
            try
            {
                int rowindex = dgvForm.RowCount;
                //Add new row to DataGridView
                dgvForm.Rows.Insert(rowindex, 1);
                dgvForm.Rows[rowindex].Cells[0].Value = entityForm.Id;
                dgvForm.Rows[rowindex].Cells[1].Value = false;
                dgvForm.Rows[rowindex].Cells[2].Value = rowindex + 1;
                dgvForm.Rows[rowindex].Cells[3].Value = entityForm.Form_Name;
                dgvForm.Rows[rowindex].Cells[4].Value = entityForm.Name;
                // A Public of 0 shows "Không"; any other value shows "Có".
                dgvForm.Rows[rowindex].Cells[5].Value = entityForm.Public == 0 ? "Không" : "Có";
                dgvForm.Rows[rowindex].Cells[6].Value = entityForm.Note;
                dgvForm.Rows[rowindex].Cells[7].Value = Utility.TrangThaiFromInt(int.Parse(entityForm.Status.ToString()));

                dgvForm.Focus();
                dgvForm.Rows[rowindex].Selected = true;
                // Column 2 is made current because the hidden column 0 cannot hold the current
                // cell.
                dgvForm.CurrentCell = dgvForm.Rows[rowindex].Cells[2];
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        } 
        #endregion

        #region "UPDATE_DATA_TO_DATAGRIDVIEW"
        private void UpdateDataToDataGridView(DTS_FORM list)
        {
            try
            {
                // The record's own row, found by its Id, wherever the current row has moved since
                // Edit.
                DataGridViewRow row = dgvForm.Rows.Cast<DataGridViewRow>().First(r => list.Id.Equals(r.Cells[0].Value));
                // Stt in column 2 is left alone, so the numbering of the grid does not change. If
                // no row has this Id, First throws, the error is logged, and the grid stays as it
                // was.
                row.Cells[0].Value = list.Id;
                row.Cells[1].Value = false;
                row.Cells[3].Value = list.Form_Name;
                row.Cells[4].Value = list.Name;
                row.Cells[5].Value = list.Public == 0 ? "Không" : "Có" ;
                row.Cells[6].Value = list.Note;
                row.Cells[7].Value = Utility.TrangThaiFromInt(int.Parse(list.Status.ToString()));
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }
        #endregion

        #region "CREATE_OR_UPDATE_CHUCNANG"
        /// <summary>
        /// Every input is read before validation. The form name is always required. The name is
        /// required only when creating, that is, when id is empty. For example, id "" with form
        /// name "abc" and an empty name shows the second message and saves nothing.
        /// </summary>
        private void CreateOrUpdateChucNang()
        {
            string name = txtName.Text;
            string note = txtNote.Text;
            int status = Utility.StringToTrangThai(cbbStatus.Text);
            int iPublic = ckbPublic.Checked ? 1 : 0;
            string fname = txtFormName.Text;

            if (String.IsNullOrEmpty(txtFormName.Text))
            {
                MessageBox.Show("Bạn phải nhập giá trị vào tên form", "Thông báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtFormName.Focus();
            }
            else if (String.IsNullOrEmpty(txtName.Text) && id == "")
            {
                MessageBox.Show("Bạn phải nhập giá trị vào tên", "Thông báo",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtName.Focus();
            }
            else if (id == "")
            {
                //Create new FORM
                form = new DTS_FORM();
                form.Form_Name = fname;
                form.Name = name;
                form.Public = iPublic;
                form.Status = status;
                form.Note = note;
                formbo.Add(form);
                AddDataToDataGridView(form);
                ActionLog.InsertLog(string.Format("Thêm mới bản ghi trong form {0}", "quản lý form"), "Thêm mới formname: " + fname, int.Parse(UserLoginClass.Id));
            }
            else
            {
                //Update FORM
                form.Name = name;
                form.Form_Name = fname;
                form.Status = status;
                form.Note = note;
                form.Public = iPublic;

                formbo.Update(form);
                UpdateDataToDataGridView(form);
                ActionLog.InsertLog(string.Format("Cập nhật bản ghi trong form {0}", "quản lý form"), "Update bản ghi có formname= " + fname, int.Parse(UserLoginClass.Id)); 
            }  
        }
        #endregion

        #region "SUAWTHONGTINUSER"
        private void SuaThongTinUser()
        {
            // Does nothing when no valid grid row has been entered, e.g. when the grid is empty.
            if (currentrow < 0 || currentrow >= dgvForm.Rows.Count) return;
            // The record is reloaded from the database by the hidden Id rather than read from the
            // grid cells. Setting id switches the next save to update mode.
            var temp = dgvForm.Rows[currentrow].Cells[0].Value.ToString();
            form = formbo.GetFormById(int.Parse(temp));
            id = form.Id.ToString();
            txtFormName.Text = form.Form_Name;
            txtNote.Text = form.Note;
            txtName.Text = form.Name;
            ckbPublic.Checked = form.Public == 1 ? true : false ;
            // Status 1 selects index 0, which is "Hoạt động" in the sorted list. Any other status
            // selects index 1.
            cbbStatus.SelectedIndex = form.Status == 1 ? 0 : 1;
        } 
        #endregion

        #region "XOA_THONGTIN_USER"
        /// <summary>
        /// Deletes the records whose ids Utility returns from the grid. An empty grid or an empty
        /// selection only shows a message. After a Yes confirmation, each id is fetched and deleted
        /// one at a time. Only then are the rows removed from the grid, and the success or failure
        /// message reflects that grid step. An exception partway through leaves earlier deletions
        /// in place, then shows an error and logs it.
        /// </summary>
        private void XoaThongTinForm()
        {
            try
            {
                List<string> list = null;
                if (dgvForm != null && dgvForm.Rows != null && dgvForm.Rows.Count > 0)
                {
                    list = Utility.GetEntitiesIdSelected(dgvForm);
                    if (list.Count == 0)
                    {
                        MessageBox.Show(string.Format("Bạn phải chọn {0} để xóa.", "chức năng"), "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(string.Format("Không có {0} nào hợp lệ.", "chức năng"), "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                DialogResult result = MessageBox.Show(string.Format("Bạn có chắc chắn muốn xóa các {0} đang chọn ?", "chức năng"),
                    "Xác nhận",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (result == DialogResult.OK || result == DialogResult.Yes)
                {
                    DTS_FORM formobj;
                    foreach (string item in list)
                    {
                        formobj = formbo.GetFormById(int.Parse(item));
                        formbo.Delete(formobj);
                    }
                    
                    // The log records only how many records were deleted, not their names.
                    ActionLog.InsertLog(string.Format("Xóa bản ghi trong form {0}", "quản lý form"), "Xóa " + list.Count + " bản ghi", int.Parse(UserLoginClass.Id)); 
                    
                    if (Utility.DeleteRowsSelected(dgvForm, list))
                    {
                        MessageBox.Show("Xóa thông tin trong cơ sở dữ liệu thành công.", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("Xóa thông tin trong cơ sở dữ liệu thất bại.", "Thông báo",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    ResetControl();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Xóa thông tin trong cơ sở dữ liệu thất bại.", "Lỗi",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogService.Service.Error(ex.Message, ex);
            }
        } 
        #endregion

        #region "ResetControl"
        private void ResetControl()
        {
            // Returns the panel to create mode. The Public checkbox keeps its current state.
            id = string.Empty;
            txtFormName.Text = string.Empty;
            txtName.Text = string.Empty;
            txtNote.Text = string.Empty;
            cbbStatus.SelectedIndex = 0;
            txtFormName.Enabled = true;
            txtFormName.Focus();
        } 
        #endregion

        #region "GetAllData"
        private void GetAllData()
        {
            listForm = formbo.GetAllForm();
            LoadDataToDataGridView(listForm);
        } 
        #endregion

        #region "LoadDataToDataGridView"
        /// <summary>
        /// DataSource is cleared so rows can be filled by hand. With AllowUserToAddRows off,
        /// setting RowCount gives exactly one row per record. Stt counts from 1, so three records
        /// show 1, 2 and 3. A null or empty list clears the grid instead.
        /// </summary>
        private void LoadDataToDataGridView(List<DTS_FORM> list)
        {
            try
            {
                dgvForm.DataSource = null;
                if (list != null && list.Count > 0)
                {
                    dgvForm.RowCount = list.Count;
                    int stt = 1;
                    for (int i = 0; i < list.Count; i++)
                    {
                        dgvForm.Rows[i].Cells[0].Value = list[i].Id;
                        dgvForm.Rows[i].Cells[1].Value = false;
                        dgvForm.Rows[i].Cells[2].Value = stt;
                        dgvForm.Rows[i].Cells[3].Value = list[i].Form_Name;
                        dgvForm.Rows[i].Cells[4].Value = list[i].Name;
                        dgvForm.Rows[i].Cells[5].Value = list[i].Public == 0 ? "Không" : "Có";
                        dgvForm.Rows[i].Cells[6].Value = list[i].Note;
                        dgvForm.Rows[i].Cells[7].Value = Utility.TrangThaiFromInt(int.Parse(list[i].Status.ToString()));
                        stt++;
                    }
                    // Removes the highlight that the current row gets once the rows are filled.
                    if (dgvForm.CurrentRow != null)
                        dgvForm.Rows[dgvForm.CurrentRow.Index].Selected = false;
                }
                else
                {
                    dgvForm.Rows.Clear();
                }
            }
            catch (Exception e)
            {
                LogService.Service.Error(e.Message, e);
            }
        }
        #endregion

        #endregion

        private void dgvUser_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double click and the Ctrl+D shortcut can also change the current row, and each
                // of them updates this index through the same event.
                currentrow = e.RowIndex;
            }
            catch
            {

            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // Opens the role permissions for the row at currentrow; an empty grid has none.
            if (currentrow < 0 || currentrow >= dgvForm.Rows.Count) return;
            // The window opens modally for the record's hidden Id and is disposed once it closes.
            frmRole_Form frmForm = new frmRole_Form(int.Parse(dgvForm.Rows[currentrow].Cells[0].Value.ToString()));
            frmForm.ShowDialog();
            frmForm.Dispose();
        }

        private void dgvForm_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header reports row index -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            // The index is stored here too, so a later Edit or permissions click uses this same
            // row.
            currentrow = e.RowIndex;
            frmRole_Form frmForm = new frmRole_Form(int.Parse(dgvForm.Rows[currentrow].Cells[0].Value.ToString()));
            frmForm.ShowDialog();
            frmForm.Dispose();
        }
    }
}
