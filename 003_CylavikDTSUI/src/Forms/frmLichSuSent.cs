/*
 * Shows the file-transfer history for a range of days, a process and a direction, and lets the
 * user open one transfer or export the grid. Load fills the process list and defaults, then runs a
 * search. Searches always go through the static TimKiem, which picks the data-layer queries and
 * merges their results. The results are kept in listLog and copied cell by cell into dgvLichSu.
 * Cell 0 of each row holds the transfer id, which the double-click handler reads back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmLichSuSent : Form
    {
        /// <summary>Direction filter: the index of cmbLoai.</summary>
        public const int TatCa = 0;
        public const int Gui = 1;
        public const int Nhan = 2;

        private readonly ProcessBO processBo = new ProcessBO();
        /// <summary>
        /// Holds the result of the latest search; it is replaced on every search.
        /// </summary>
        private List<DTS_LOG_TRANSFER> listLog = new List<DTS_LOG_TRANSFER>();

        public frmLichSuSent()
        {
            InitializeComponent();
            this.Activated += new EventHandler(FrmChild_Activated);
        }

        /// <summary>
        /// Maximizes the form each time it is activated, but only when it is hosted inside a parent
        /// form.
        /// </summary>
        private void FrmChild_Activated(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }

        private void frmLichSuSent_Load(object sender, EventArgs e)
        {
            try
            {
                // The first entry, with Id 0, stands for "all processes", which TimKiem reads as
                // processId 0.
                List<DTS_PROCESS> processes = new List<DTS_PROCESS> { new DTS_PROCESS { Id = 0, Ten = "Tất cả" } };
                List<DTS_PROCESS> list = processBo.GetAll();
                // A null result from GetAll leaves only the "all" entry.
                if (list != null)
                    processes.AddRange(list);
                cmbNghiepVu.DataSource = processes;
                cmbNghiepVu.DisplayMember = "Ten";
                cmbNghiepVu.ValueMember = "Id";
                cmbLoai.SelectedIndex = TatCa;
                dtpTuNgay.Value = DateTime.Today;
                dtpDenNgay.Value = DateTime.Today;
                // Searches today's transfers of every process in both directions; any exception
                // here is only logged.
                TimKiem();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void btn_Admin_LichSuSent_TimKiem_Click(object sender, EventArgs e)
        {
            // Only the day parts are compared, so equal days with different times still pass.
            if (dtpTuNgay.Value.Date > dtpDenNgay.Value.Date)
            {
                MessageBox.Show(string.Format(Constant.Require.VALIDATEGREATOREQUAL, "Đến ngày", "Từ ngày"), "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            TimKiem();
        }

        private void TimKiem()
        {
            try
            {
                // SelectedValue must hold an int Id, which the binding in Load provides.
                listLog = TimKiem(dtpTuNgay.Value, dtpDenNgay.Value, (int)cmbNghiepVu.SelectedValue, cmbLoai.SelectedIndex);
                LoadDataToDataGridView(listLog);
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// The transfers from the start of the first day to the end of the last, of one process
        /// (0: all) and one direction (TatCa, Gui, Nhan), newest first; empty when there are none.
        /// </summary>
        public static List<DTS_LOG_TRANSFER> TimKiem(DateTime tuNgay, DateTime denNgay, int processId, int loai)
        {
            LogTransferBO bo = new LogTransferBO();
            DateTime start = tuNgay.Date;
            // The end is one tick before midnight after the last day, so the whole last day is
            // included. Example: if both pickers show day D at 14:30, the range runs from 00:00 on
            // D to 23:59:59.9999999 on D.
            DateTime end = denNgay.Date.AddDays(1).AddTicks(-1);
            List<DTS_LOG_TRANSFER> sent = null, received = null;
            // With every process and both directions, one query covers everything and its order is
            // returned as it comes; only the merged path below is sorted here.
            if (processId == 0 && loai == TatCa)
                return bo.GetAllLogTransfer(start, end) ?? new List<DTS_LOG_TRANSFER>();
            // Sent rows are fetched for TatCa and Gui, received rows for TatCa and Nhan. For
            // example, Gui with process 5 runs only GetAllSent_Process.
            if (loai != Nhan)
                sent = processId == 0 ? bo.GetAllSent(start, end) : bo.GetAllSent_Process(start, end, processId);
            if (loai != Gui)
                received = processId == 0 ? bo.GetAllReceive(start, end) : bo.GetAllReceive_Process(start, end, processId);
            // Null results count as empty lists. Descending order on the nullable StartDate puts
            // rows without a start date last.
            return (sent ?? new List<DTS_LOG_TRANSFER>()).Concat(received ?? new List<DTS_LOG_TRANSFER>())
                .OrderByDescending(l => l.StartDate).ToList();
        }

        private void LoadDataToDataGridView(List<DTS_LOG_TRANSFER> list)
        {
            // Clearing first keeps rows from an earlier search out of an empty result.
            dgvLichSu.Rows.Clear();
            if (list.Count == 0)
                return;
            dgvLichSu.RowCount = list.Count;
            for (int i = 0; i < list.Count; i++)
            {
                dgvLichSu.Rows[i].Cells[0].Value = list[i].Id;
                // Cell 1 is a 1-based running number in result order.
                dgvLichSu.Rows[i].Cells[1].Value = i + 1;
                dgvLichSu.Rows[i].Cells[2].Value = list[i].FileName;
                long size;
                // A size that parses is stored as a long; otherwise the raw text is kept.
                dgvLichSu.Rows[i].Cells[3].Value = long.TryParse(list[i].FileSize, out size) ? (object)size : list[i].FileSize;
                // Type 1 is shown as received, and any other value as sent.
                dgvLichSu.Rows[i].Cells[4].Value = list[i].Type == 1 ? "Nhận về" : "Gửi đi";
                // A null status is shown as 0, the error label.
                dgvLichSu.Rows[i].Cells[5].Value = returnStatus(list[i].Status ?? 0);
                dgvLichSu.Rows[i].Cells[6].Value = list[i].StartDate.HasValue ? Utility.ConvertDateTimeToDD_MM_YYYY_HH_MM(list[i].StartDate.Value) : string.Empty;
                dgvLichSu.Rows[i].Cells[7].Value = list[i].EndDate.HasValue ? Utility.ConvertDateTimeToDD_MM_YYYY_HH_MM(list[i].EndDate.Value) : string.Empty;
            }
            // Removes the selection that filling the grid leaves on the current row.
            if (dgvLichSu.CurrentRow != null)
                dgvLichSu.Rows[dgvLichSu.CurrentRow.Index].Selected = false;
        }

        private string returnStatus(int s)
        {
            // Only statuses 0 to 3 have labels; any other value gives an empty string.
            if (s == 0) return "Lỗi";
            else if (s == 1) return "Thành công";
            else if (s == 2) return "File không toàn vẹn";
            else if (s == 3) return "Đang truyền";
            else return "";
        }

        private void dgvLichSu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has row index -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            try
            {
                // Cell 0 holds the transfer id. A parse failure or an error in the detail form is
                // only logged.
                frmLogTransferDetail frmDetail = new frmLogTransferDetail(int.Parse(dgvLichSu.Rows[e.RowIndex].Cells[0].Value.ToString()));
                frmDetail.ShowDialog();
                frmDetail.Dispose();
            }
            catch (Exception ex)
            {
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void dgvLichSu_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Called after every header click, including the click that sorts a column.
            Utility.ReloadSTTInDataGridView2(dgvLichSu);
        }

        private void btn_Admin_LichSuSent_Xuat_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            // Only visible columns are exported, in the order of the Columns collection, with
            // their header texts as names.
            foreach (DataGridViewColumn column in dgvLichSu.Columns)
            {
                if (column.Visible)
                    dt.Columns.Add(column.HeaderText);
            }
            foreach (DataGridViewRow row in dgvLichSu.Rows)
                dt.Rows.Add(row.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => c.Value).ToArray());
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            // The table is built before the dialog opens; if the user cancels, it is discarded.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Utility.ExportToExcel(ds, saveFileDialog1.FileName);
                    // The action is logged only after the export succeeds; any failure goes to the
                    // error message.
                    ActionLog.InsertLog(Constant.NhatKyHanhDong.EXPORT, "Lịch sử truyền nhận File", int.Parse(UserLoginClass.Id));
                    MessageBox.Show(Constant.Result.EXPORT_SUCCESS, "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    LogService.Service.Error(ex.Message, ex);
                    MessageBox.Show(Constant.Result.EXPORT_FAIL, "Lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btn_Admin_LichSuSent_Thoat_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
