using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Cylavik.DTS.Core.Common;
using Cylavik.DTS.UI.Class;

namespace Cylavik.DTS.Core.Utils
{
    /// <summary>
    /// Helpers the forms share. The list grids keep the entity Id in their first column; the
    /// grids with a check box column (frmRole, frmForm, frmFunction) keep STT in the third, the
    /// history grids in the second.
    /// </summary>
    public static class Utility
    {
        #region Lưới dữ liệu

        /// <summary>
        /// Sets every row's check box to the state of the grid's header check box; without one it
        /// ticks every row, or clears them all when all are already ticked.
        /// </summary>
        public static void CheckAllItemInDataGridView(DataGridView dgv)
        {
            int column = CheckBoxColumn(dgv);
            if (column < 0)
                return;
            CheckBox header = dgv.Controls.OfType<CheckBox>().FirstOrDefault();
            bool check = header != null
                ? header.Checked
                : dgv.Rows.Cast<DataGridViewRow>().Any(r => !IsChecked(r.Cells[column].Value));
            foreach (DataGridViewRow row in dgv.Rows)
                row.Cells[column].Value = check;
            dgv.EndEdit();
        }

        /// <summary>Toggles the grid's header check box, when it has one.</summary>
        public static void CheckOrUnCheckCheckBoxHeaderInDataGridView(DataGridView dgv)
        {
            CheckBox header = dgv.Controls.OfType<CheckBox>().FirstOrDefault();
            if (header != null)
                header.Checked = !header.Checked;
        }

        /// <summary>The Ids (first column) of the ticked rows.</summary>
        public static List<string> GetEntitiesIdSelected(DataGridView dgv)
        {
            dgv.EndEdit();
            int column = CheckBoxColumn(dgv);
            return dgv.Rows.Cast<DataGridViewRow>()
                .Where(r => column >= 0 && IsChecked(r.Cells[column].Value) && r.Cells[0].Value != null)
                .Select(r => r.Cells[0].Value.ToString())
                .ToList();
        }

        /// <summary>Removes the rows with these Ids and numbers the rest again; true when all were found.</summary>
        public static bool DeleteRowsSelected(DataGridView dgv, List<string> ids)
        {
            List<DataGridViewRow> rows = dgv.Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells[0].Value != null && ids.Contains(r.Cells[0].Value.ToString()))
                .ToList();
            foreach (DataGridViewRow row in rows)
                dgv.Rows.Remove(row);
            ReloadSTTInDataGridView(dgv);
            return rows.Count == ids.Count;
        }

        /// <summary>Numbers the rows 1..n in display order in the STT column (third column).</summary>
        public static void ReloadSTTInDataGridView(DataGridView dgv)
        {
            ReloadSTT(dgv, 2);
        }

        /// <summary>Numbers the rows 1..n in display order in the STT column of a history grid (second column).</summary>
        public static void ReloadSTTInDataGridView2(DataGridView dgv)
        {
            ReloadSTT(dgv, 1);
        }

        private static void ReloadSTT(DataGridView dgv, int column)
        {
            if (dgv.Columns.Count <= column)
                return;
            for (int i = 0; i < dgv.Rows.Count; i++)
                dgv.Rows[i].Cells[column].Value = i + 1;
        }

        private static int CheckBoxColumn(DataGridView dgv)
        {
            DataGridViewColumn column = dgv.Columns.OfType<DataGridViewCheckBoxColumn>().FirstOrDefault();
            return column == null ? -1 : column.Index;
        }

        private static bool IsChecked(object value)
        {
            return value is bool && (bool)value;
        }

        #endregion

        #region Trạng thái, ngày, file

        /// <summary>The text of the status combo boxes: 1 is "Hoạt động", anything else "Không hoạt động".</summary>
        public static string TrangThaiFromInt(int trangthai)
        {
            return trangthai == Constant.TrangThai.HOATDONG ? "Hoạt động" : "Không hoạt động";
        }

        public static int StringToTrangThai(string trangthai)
        {
            return trangthai == "Hoạt động" ? Constant.TrangThai.HOATDONG : Constant.TrangThai.KHONGHOATDONG;
        }

        public static string ConvertDateTimeToDD_MM_YYYY(DateTime date)
        {
            return date.ToString("dd/MM/yyyy");
        }

        public static string ConvertDateTimeToDD_MM_YYYY_HH_MM(DateTime date)
        {
            return date.ToString("dd/MM/yyyy HH:mm");
        }

        /// <summary>The extension after the last dot, without the dot; empty when there is none.</summary>
        public static string getExtOfFile(string fileName)
        {
            int dot = fileName.LastIndexOf('.');
            return dot < 0 ? string.Empty : fileName.Substring(dot + 1);
        }

        /// <summary>The name before the last dot; the whole name when there is none.</summary>
        public static string getNameOfFile(string fileName)
        {
            int dot = fileName.LastIndexOf('.');
            return dot < 0 ? fileName : fileName.Substring(0, dot);
        }

        #endregion

        /// <summary>
        /// The value of a key inside a connection string of the program's config; for an Entity
        /// Framework string, inside its provider connection string. Empty when there is none.
        /// </summary>
        public static string GetValueByKeyInConnectionString(string connectionName, string key)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionName];
            if (settings == null)
                return string.Empty;
            var builder = new DbConnectionStringBuilder { ConnectionString = settings.ConnectionString };
            object inner;
            if (builder.TryGetValue("provider connection string", out inner))
                builder = new DbConnectionStringBuilder { ConnectionString = (string)inner };
            object value;
            return builder.TryGetValue(key, out value) ? (string)value : string.Empty;
        }

        /// <summary>Writes the first table of the data set as an Excel workbook.</summary>
        public static void ExportToExcel(DataSet ds, string fileName)
        {
            DataTable table = ds.Tables[0];
            new ExportToExcel().dataTable2Excel(table, null, fileName, string.IsNullOrEmpty(table.TableName) ? "Sheet1" : table.TableName);
        }

        /// <summary>
        /// This machine's key: the serial number of its first disk that has one, or the machine id
        /// when no disk reports a serial.
        /// </summary>
        public static string GetDTSKey()
        {
            var drives = new List<HardDrive>();
            if (Directory.Exists("/sys/block"))
            {
                foreach (string block in Directory.GetDirectories("/sys/block"))
                {
                    drives.Add(new HardDrive
                    {
                        Model = ReadLine(Path.Combine(block, "device/model")),
                        Type = ReadLine(Path.Combine(block, "removable")) == "1" ? "Removable" : "Fixed",
                        SerialNo = ReadLine(Path.Combine(block, "device/serial")) ?? ReadLine(Path.Combine(block, "device/wwid"))
                    });
                }
            }
            HardDrive drive = drives.FirstOrDefault(d => d.Type == "Fixed" && !string.IsNullOrEmpty(d.SerialNo));
            return drive != null ? drive.SerialNo : ReadLine("/etc/machine-id") ?? Environment.MachineName;
        }

        private static string ReadLine(string path)
        {
            return File.Exists(path) ? File.ReadAllText(path).Trim() : null;
        }
    }
}
