/*
 * Shows the packet records logged for one file transfer, found by the id passed to the
 * constructor. On Load, LoadInfoFile fills the header labels from the transfer record, then the
 * detail rows are fetched into listLog and written cell by cell into the grid. Export turns
 * listLog into a DataTable, looking up branch and user names for each record, and saves it as an
 * .xls file. Delete removes each listed record through the detail BO and then empties the list and
 * the grid.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Cylavik.DTS.Core.Utils;
using Cylavik.DTS.Data.BO;
using Cylavik.DTS.Data.Model;

#endregion

namespace Cylavik.DTS.UI.Forms
{
    public partial class frmLogTransferDetail : Form
    {
        #region PROPERTIES

        private LogTransferBO logtransferbo = new LogTransferBO();
        private LogTransferDetailBO logtransferdetailbo = new LogTransferDetailBO();
        private UserBO userbo = new UserBO();
        private BranchBO branchBO = new BranchBO();
        private int _logTransferId;

        public int LogTransferId
        {
            get { return _logTransferId; }
            set { _logTransferId = value; }
        }

        /// <summary>
        /// This holds the rows loaded in Load. Export and delete both work from this list, which
        /// is emptied, with the grid, once the rows are deleted.
        /// </summary>
        private List<DTS_LOG_TRANFER_DETAIL> listLog = new List<DTS_LOG_TRANFER_DETAIL>();

        #endregion

        #region VARIABLE

        /// <summary>
        /// These serve the name lookups in ListToDataTable, while LoadInfoFile uses branchBO above.
        /// </summary>
        private readonly BranchBO _branchBo = new BranchBO();
        private readonly UserBO _userBo = new UserBO();

        #endregion

        #region Constructor

        /// <summary>
        /// The id is only stored here; nothing is read until the Load event, which uses it for both
        /// the header and the grid.
        /// </summary>
        public frmLogTransferDetail(int logTransferId)
        {
            InitializeComponent();
            LogTransferId = logTransferId;
        }

        #endregion

        private void frmLogTransferDetail_Load(object sender, EventArgs e)
        {
            LoadInfoFile();
            // A transfer without detail rows (a sent file has none) gives an empty list, which
            // export and delete then take as it is.
            listLog = logtransferdetailbo.GetByTranferLogId(LogTransferId) ?? new List<DTS_LOG_TRANFER_DETAIL>();
            LoadDataToDataGridView(listLog);
        }

        private void LoadDataToDataGridView(List<DTS_LOG_TRANFER_DETAIL> list)
        {
            try
            {
                // Clearing DataSource keeps the grid unbound, which setting RowCount and filling
                // cells by hand needs.
                dgvLichSu.DataSource = null;
                if (list != null && list.Count > 0)
                {
                    // Cells are filled by position in the designer's column order: number, packet
                    // size, position, start, end, sender, status.
                    dgvLichSu.RowCount = list.Count;
                    for (int i = 0; i < list.Count; i++)
                    {
                        // The row number is 1-based, so a list of three records shows 1, 2 and 3.
                        dgvLichSu.Rows[i].Cells[0].Value = i + 1;
                        dgvLichSu.Rows[i].Cells[1].Value = list[i].BufferSize;
                        dgvLichSu.Rows[i].Cells[2].Value = list[i].OffSet;
                        // A null StartDate, EndDate or Status makes .Value throw; the catch below
                        // logs it, and rows after that one stay empty.
                        dgvLichSu.Rows[i].Cells[3].Value =
                            Utility.ConvertDateTimeToDD_MM_YYYY_HH_MM(list[i].StartDate.Value);
                        dgvLichSu.Rows[i].Cells[4].Value =
                            Utility.ConvertDateTimeToDD_MM_YYYY_HH_MM(list[i].EndDate.Value);
                        // The sender is loaded on demand the first time, so DTS_USER is filled
                        // before its Username is read.
                        if (!list[i].DTS_USERReference.IsLoaded)
                            list[i].DTS_USERReference.Load();
                        dgvLichSu.Rows[i].Cells[5].Value = list[i].DTS_USER.Username;
                        // On screen, 0 reads "Thất bại" and any other value reads "Thành công".
                        dgvLichSu.Rows[i].Cells[6].Value = returnStatus(list[i].Status.Value);
                    }
                    // The grid scrolls to the last record, then the current row is deselected so
                    // no row is highlighted.
                    dgvLichSu.FirstDisplayedScrollingRowIndex = dgvLichSu.RowCount - 1;
                    if (dgvLichSu.CurrentRow != null)
                        dgvLichSu.Rows[dgvLichSu.CurrentRow.Index].Selected =
                            false;
                }
                else
                {
                    // A null or empty list leaves an empty grid.
                    dgvLichSu.Rows.Clear();
                }
            }
            catch (Exception ex)
            {
                // Errors are written to the log only; the user sees no message.
                LogService.Service.Error(ex.Message, ex);
            }
        }

        private void btn_Admin_LichSuHeThong_Thoat_UnCheckRole_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Admin_LichSuHeThong_Xuat_Click(object sender, EventArgs e)
        {
            // Export works from listLog, so after a delete it writes a table with headers and no
            // rows.
            DataTable dt = ListToDataTable(listLog);
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);

            SaveFileDialog savefiledialog = new SaveFileDialog();
            savefiledialog.Filter = "Excel File|*.xls";
            savefiledialog.Title = "Save an Excel File";
            if (savefiledialog.ShowDialog() == DialogResult.OK)
            {
                Utility.ExportToExcel(ds, savefiledialog.FileName);
                MessageBox.Show("Export thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The dialog is disposed whether or not a file was saved.
            savefiledialog.Dispose();
        }

        /// <summary>
        /// Builds nine string columns; each record costs two branch lookups and one user lookup by
        /// id.
        /// </summary>
        public DataTable ListToDataTable(List<DTS_LOG_TRANFER_DETAIL> list)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("BranchSent", Type.GetType("System.String"));
            dt.Columns.Add("BranchReceive", Type.GetType("System.String"));
            dt.Columns.Add("StartDate", Type.GetType("System.String"));
            dt.Columns.Add("EndDate", Type.GetType("System.String"));
            dt.Columns.Add("FileName", Type.GetType("System.String"));
            dt.Columns.Add("BufferSize", Type.GetType("System.String"));
            dt.Columns.Add("Offset", Type.GetType("System.String"));
            dt.Columns.Add("User", Type.GetType("System.String"));
            dt.Columns.Add("Status", Type.GetType("System.String"));
            for (int i = 0; i < list.Count; i++)
            {
                // The row is added first and then filled by index i, which matches because the
                // table starts empty.
                dt.Rows.Add(dt.NewRow());
                dt.Rows[i][0] = _branchBo.GetBranchById(list[i].BranchId_Sent.Value).Name;
                dt.Rows[i][1] = _branchBo.GetBranchById(list[i].BranchId_Receive.Value).Name;
                // A null date gives an empty string here instead of throwing.
                dt.Rows[i][2] = list[i].StartDate.ToString();
                dt.Rows[i][3] = list[i].EndDate.ToString();
                dt.Rows[i][4] = list[i].FileName;
                dt.Rows[i][5] = list[i].BufferSize;
                dt.Rows[i][6] = list[i].OffSet;
                dt.Rows[i][7] = _userBo.GetUserById(list[i].User.Value).Name;
                dt.Rows[i][8] = ReturnStatus(list[i].Status.Value);
            }
            return dt;
        }

        /// <summary>
        /// In the exported file, 0 reads "Lỗi", which is worded differently from the grid's
        /// returnStatus.
        /// </summary>
        string ReturnStatus(int s)
        {
            if (s == 0)
                return "Lỗi";
            return "Thành công";
        }

        private void btn_Admin_LichSuHeThong_Xoa_Click(object sender, EventArgs e)
        {
            try
            {
                // Answering No leaves the records, the list and the grid unchanged.
                if (MessageBox.Show("Bạn chắc chắn muốn xóa hết log chi tiết?", "Thông báo", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) ==
                    DialogResult.Yes)
                {
                    for (int i = 0; i < listLog.Count; i++)
                    {
                        // One Delete call is made for each record; if one throws, the catch shows
                        // the message and the list is not cleared, so records already deleted stay
                        // in listLog and the grid.
                        logtransferdetailbo.Delete(listLog[i]);
                    }
                    // The deleted rows leave the list and the grid, so a second delete or an
                    // export no longer sees them.
                    listLog.Clear();
                    LoadDataToDataGridView(listLog);
                    MessageBox.Show("Xóa thành công!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void LoadInfoFile()
        {
            // The header comes from the transfer record itself, not from its detail rows.
            DTS_LOG_TRANSFER logtransfer = logtransferbo.GetById(LogTransferId);
            lblTenFile.Text = "Tên file: " + logtransfer.FileName;
            lblKichCo.Text = "Kích cỡ: " + logtransfer.FileSize;
            lblSoGoiTin.Text = "Số gói tin: " + logtransfer.Number;
            // Branch names are looked up by the sending and receiving ids; a null id makes .Value
            // throw.
            lblChiNhanhGui.Text = "Chi nhánh gửi: " + branchBO.GetBranchById(logtransfer.BranchId_Sent.Value).Name;
            lblChiNhanhNhan.Text = "Chi nhánh nhận: " + branchBO.GetBranchById(logtransfer.BranchId_Receive.Value).Name;
        }

        private string returnStatus(int s)
        {
            return (s == 0) ? "Thất bại" : "Thành công";
        }
    }
}
