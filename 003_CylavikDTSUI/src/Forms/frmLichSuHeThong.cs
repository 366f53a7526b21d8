/*
 * Shows system log entries for a chosen date range in a grid, and lets the user delete checked
 * entries or export the grid to Excel. Load sets both pickers to today and fills the grid; Search
 * checks the range before reloading. The grid is filled from the log entries, with creator ids
 * swapped for usernames. A successful delete or export also writes an action-log entry under the
 * logged-in user's id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.DAO;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmLichSuHeThong : Form
    {
        /// <summary>
        /// Shared by the loading and deleting code, so both go through one business object.
        /// </summary>
        private readonly LogBO logBo = new LogBO();

        public frmLichSuHeThong()
        {
            InitializeComponent();
            this.Activated += new EventHandler(FrmChild_Activated);
        }

        private void FrmChild_Activated(object sender, EventArgs e)
        {
            // Maximizes only while the form is hosted inside a parent form; a standalone window
            // keeps its size.
            if (this.ParentForm != null)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void frmLichSuHeThong_Load(object sender, EventArgs e)
        {
            dtpTuNgay.Value = DateTime.Today;
            dtpDenNgay.Value = DateTime.Today;
            GetAllData();
        }

        private void btn_Admin_LichSuHeThong_TimKiem_Click(object sender, EventArgs e)
        {
            // Only the date parts are compared, so the pickers' times of day don't matter and
            // equal dates pass.
            if (dtpTuNgay.Value.Date > dtpDenNgay.Value.Date)
            {
                MessageBox.Show(string.Format(Constant.Require.VALIDATEGREATOREQUAL, "Đến ngày", "Từ ngày"), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            GetAllData();
        }

        /// <summary>The log from the start of the first day to the end of the last, newest first.</summary>
        private void GetAllData()
        {
            try
            {
                // The end bound covers the whole last day: an end date of 5 Mar becomes 6 Mar
                // 00:00 minus one tick, which is 5 Mar 23:59:59.9999999.
                List<DTS_LOG> list = logBo.GetAllLog(dtpTuNgay.Value.Date, dtpDenNgay.Value.Date.AddDays(1).AddTicks(-1));
                // A duplicate user Id makes ToDictionary throw before the grid is cleared, so the
                // catch leaves the previous rows on screen.
                Dictionary<int, string> users = (new UserBO().GetAllUser() ?? new List<DTS_USER>()).ToDictionary(u => u.Id, u => u.Username);
                dgvNhatKy.Rows.Clear();
                if (list == null || list.Count == 0)
                    return;
                // Setting RowCount creates every row up front, so the loop fills existing rows by
                // index instead of adding them.
                dgvNhatKy.RowCount = list.Count;
                for (int i = 0; i < list.Count; i++)
                {
                    string user;
                    dgvNhatKy.Rows[i].Cells[0].Value = list[i].Id;
                    // Each row's checkbox starts unchecked; the column after it is a 1-based
                    // running number.
                    dgvNhatKy.Rows[i].Cells[1].Value = false;
                    dgvNhatKy.Rows[i].Cells[2].Value = i + 1;
                    // Shows an empty name when there is no creator id or the id isn't among the
                    // known users.
                    dgvNhatKy.Rows[i].Cells[3].Value = list[i].User_Create.HasValue && users.TryGetValue(list[i].User_Create.Value, out user) ? user : string.Empty;
                    dgvNhatKy.Rows[i].Cells[4].Value = list[i].Create_Date.HasValue ? Utility.ConvertDateTimeToDD_MM_YYYY_HH_MM(list[i].Create_Date.Value) : string.Empty;
                    dgvNhatKy.Rows[i].Cells[5].Value = list[i].Action;
                    dgvNhatKy.Rows[i].Cells[6].Value = list[i].Action_Note;
                }
                // Clears the highlight the grid puts on its current row after filling, so no row
                // looks selected.
                if (dgvNhatKy.CurrentRow != null)
                    dgvNhatKy.Rows[dgvNhatKy.CurrentRow.Index].Selected = false;
            }
            catch (Exception ex)
            {
                // Failures are only logged; the user sees no message.
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void btn_Admin_LichSuHeThong_Xoa_Click(object sender, EventArgs e)
        {
            List<string> ids = Utility.GetEntitiesIdSelected(dgvNhatKy);
            if (ids.Count == 0)
            {
                MessageBox.Show(string.Format(Constant.Require.REQUIRE_SELECT_DELETE, Constant.DanhSachTen.NHATKY), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DialogResult dlr = MessageBox.Show(string.Format(Constant.Require.CONFIRM_DELETE, Constant.DanhSachTen.NHATKY), "Xác nhận", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes or OK cancels the delete.
            if (dlr != DialogResult.Yes && dlr != DialogResult.OK)
                return;
            try
            {
                // Each delete runs in a scope of its own, which releases its context when it ends.
                foreach (string id in ids)
                {
                    using (DAOScope scope = new DAOScope())
                    {
                        // int.Parse throws on a non-numeric id. The catch then reports failure
                        // with the grid unchanged, and ids handled before it have already had
                        // their scopes completed.
                        logBo.DeleteById(int.Parse(id));
                        scope.Complete();
                    }
                }
                // One action-log entry records the whole batch with its count.
                ActionLog.InsertLog(string.Format(Constant.Action.Delete, "lịch sử sử dụng hệ thống"), "Xóa " + ids.Count + " bản ghi", int.Parse(UserLoginClass.Id));
                Utility.DeleteRowsSelected(dgvNhatKy, ids);
                MessageBox.Show(Constant.Result.DELETE_SUCCESS, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
                MessageBox.Show(Constant.Result.DELETE_FAIL, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_Admin_LichSuHeThong_Xuat_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Hidden columns and checkbox columns are left out of the export.
            List<DataGridViewColumn> columns = dgvNhatKy.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && !(c is DataGridViewCheckBoxColumn)).ToList();
            foreach (DataGridViewColumn column in columns)
                dt.Columns.Add(column.HeaderText);
            foreach (DataGridViewRow row in dgvNhatKy.Rows)
                dt.Rows.Add(columns.Select(c => row.Cells[c.Index].Value).ToArray());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            // The table is built before the dialog opens, and cancelling throws it away.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Utility.ExportToExcel(ds, saveFileDialog1.FileName);
                    ActionLog.InsertLog(Constant.NhatKyHanhDong.EXPORT, Constant.NhatKyThongTin.NHATKY, int.Parse(UserLoginClass.Id));
                    MessageBox.Show(Constant.Result.EXPORT_SUCCESS, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    LogService.Service.Error(ex.Message, ex);
                    MessageBox.Show(Constant.Result.EXPORT_FAIL, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void dgvNhatKy_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Runs on every header click, after the grid may have re-sorted its rows.
            Utility.ReloadSTTInDataGridView(dgvNhatKy);
        }

        private void frmLichSuHeThong_KeyDown(object sender, KeyEventArgs e)
        {
            // Needs Ctrl alone with A; Ctrl+Shift+A and other combinations do nothing.
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.A)
                Utility.CheckAllItemInDataGridView(dgvNhatKy);
        }

        private void btn_Admin_LichSuHeThong_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
