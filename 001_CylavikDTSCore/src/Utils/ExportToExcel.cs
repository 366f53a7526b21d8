/*
 * Exports tabular data to an Excel workbook by writing a tab-separated temporary text file and
 * letting Excel parse and save it. dataGridView2Excel takes a DataTable from the grid's
 * DataSource, converting an ArrayList through ArrayListToDataTable, and hands it with the grid to
 * dataTable2Excel. That method writes a header line and one line per row to the temporary file
 * under VB file number 1, closes it, and calls TextToExcel. TextToExcel opens the file in Excel
 * through interop, names and formats the sheet, replaces any existing target file and saves in the
 * xlExcel8 format. Its finally block shuts Excel down, restores the thread culture and deletes the
 * text file. readcell is a separate helper that reads a cell's displayed text.
 */
using System;
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Collections;
using DataTable = System.Data.DataTable;
using Application = System.Windows.Forms.Application;

namespace Cylavik.DTS.Core.Utils
{
    public class ExportToExcel
    {
        #region Public metod
        /// <summary>
        /// Which table is exported depends on the DataSource type: a DataSet gives its first table,
        /// or an empty one when it has none; a DataTable is used as is; an ArrayList is converted
        /// by reflection.
        /// </summary>
        public void dataGridView2Excel(System.Windows.Forms.DataGridView dataGridView, string pFullPath_toExport, string nameSheet)
        {
            // Any other DataSource, null included, keeps this table, which has no columns or rows,
            // so the text file gets a single empty line.
            var myDataTable = new System.Data.DataTable();

            if (dataGridView.DataSource is System.Data.DataSet)
            {
                if (((DataSet)dataGridView.DataSource).Tables.Count > 0)
                    myDataTable = ((DataSet)dataGridView.DataSource).Tables[0];
                else
                    myDataTable = new DataTable();
            }
            else if (dataGridView.DataSource is System.Data.DataTable)
            {
                myDataTable = (DataTable)dataGridView.DataSource;
            }
            else if (dataGridView.DataSource is System.Collections.ArrayList)
            {
                ArrayList myArray = (ArrayList)dataGridView.DataSource;
                myDataTable = ArrayListToDataTable(myArray);
            }

            
            // The grid is passed on so that only its columns are exported, under its header texts.
            this.dataTable2Excel(myDataTable, dataGridView, pFullPath_toExport, nameSheet);
        }

        /// <summary>
        /// With no grid, every column is written under its Caption. With a grid, only columns whose
        /// Caption matches a grid column name are written, and the header and data loops use the
        /// same test, so headers and values stay aligned.
        /// </summary>
        public void dataTable2Excel(System.Data.DataTable pDataTable, System.Windows.Forms.DataGridView dgv, string pFullPath_toExport, string nameSheet)
        {
            // GetTempFileName creates an empty file; file number 1 refers to it in every write
            // below until FileClose.
            string myFileName = System.IO.Path.GetTempFileName();
            Microsoft.VisualBasic.FileSystem.FileOpen(1, myFileName, Microsoft.VisualBasic.OpenMode.Output, Microsoft.VisualBasic.OpenAccess.Default, Microsoft.VisualBasic.OpenShare.Default, -1);

            string line = string.Empty;
            string colCaption;
            //print line for columns

            if (dgv != null)
            {
                foreach (DataColumn c in pDataTable.Columns)
                {
                    // DoEvents lets the window process its messages while a large table is
                    // written.
                    Application.DoEvents();
                    colCaption = string.Empty;
                    // The grid's column collection returns null for a name it does not hold, so
                    // such table columns are left out.
                    if (dgv.Columns[c.Caption] != null)
                    {
                        colCaption = dgv.Columns[c.Caption].HeaderText;
                        // Each caption is followed by a tab, so columns Id and Name give the line
                        // "Id\tName\t" with a trailing tab.
                        line += colCaption + '\t';
                    }
                }
            }
            else
            {
                foreach (DataColumn c in pDataTable.Columns)
                {
                    Application.DoEvents();
                    colCaption = c.Caption;
                    line += colCaption + '\t'; //add vào
                }
            }

            //Ghi dòng TIÊU ĐỀ
            Microsoft.VisualBasic.FileSystem.PrintLine(1, line); //In dòng này ra nơi khác. 

            //write row data to now file.
            int iColumn = 0;
            foreach (DataRow row in pDataTable.Rows)
            {
                Application.DoEvents();
                // The column counter restarts for each row and rises for every column, written or
                // not, so row[iColumn] stays aligned with the column being checked.
                iColumn = 0;
                line = string.Empty;
                foreach (DataColumn c in pDataTable.Columns)
                {
                    if (dgv != null && dgv.Columns[c.Caption] != null)
                    {
                        Application.DoEvents();
                        // DBNull becomes an empty cell; any other value goes through FormatCell.
                        line += (Microsoft.VisualBasic.Information.IsDBNull(row[iColumn]) ? string.Empty : this.FormatCell(row[iColumn])) + '\t';
                    }
                    else if (dgv == null)
                    {
                        Application.DoEvents();
                        line += (Microsoft.VisualBasic.Information.IsDBNull(row[iColumn]) ? string.Empty : this.FormatCell(row[iColumn])) + '\t';
                    }
                    iColumn += 1;
                }
                Microsoft.VisualBasic.FileSystem.PrintLine(1, line); //ghi DATA từng dòng vào
            }
            // The file is closed before Excel is asked to open it.
            Microsoft.VisualBasic.FileSystem.FileClose(1);

            // Load into Excel
            this.TextToExcel(myFileName, pFullPath_toExport, nameSheet);
        }

        #endregion Public metod
        #region Private metod

        /// <summary>
        /// Converts the value with the caller's culture, because the text file is written before
        /// TextToExcel switches it, and strips every comma; a value whose text is "1,234.5" becomes
        /// "1234.5".
        /// </summary>
        private string FormatCell(object cell)
        {
            string str = Convert.ToString(cell);
            return str.Replace(",", string.Empty);
        }

        private void TextToExcel(string pFileName, string pFullPath_toExport, string nameSheet)
        {
            System.Globalization.CultureInfo crrCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The thread culture is set to en-US for the Excel interop calls and set back to the
            // saved culture when this method ends, whether or not the export succeeded.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            Microsoft.Office.Interop.Excel.Application myExcelApplication = null;
            Microsoft.Office.Interop.Excel.Workbook myExcelWorkbook = null;
            Microsoft.Office.Interop.Excel.Worksheet myExcelWorksheet = null;
            try
            {
                myExcelApplication = new Microsoft.Office.Interop.Excel.Application();
                // Opens the text file as delimited from row 1, with no text qualifier and the tab
                // as delimiter, so quote characters in values are kept as plain text.
                myExcelApplication.Workbooks.OpenText(pFileName, Type.Missing, 1, XlTextParsingType.xlDelimited, XlTextQualifier.xlTextQualifierNone, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // The parsed text file becomes the active workbook, and its active sheet receives
                // the requested name.
                myExcelWorkbook = myExcelApplication.ActiveWorkbook;

                myExcelWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)myExcelWorkbook.ActiveSheet;
                // If Excel rejects the sheet name, the exception leaves through the finally block,
                // which still cleans up.
                myExcelWorksheet.Name = nameSheet;

                try
                {
                    // The range runs from A1 to the cell at the used range's row and column
                    // counts, and gets the Classic1 auto format; an error here is caught so the
                    // save still happens.
                    myExcelWorksheet.get_Range(myExcelWorksheet.Cells[1, 1], myExcelWorksheet.Cells[myExcelWorksheet.UsedRange.Rows.Count, myExcelWorksheet.UsedRange.Columns.Count]).AutoFormat(XlRangeAutoFormat.xlRangeAutoFormatClassic1, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                }
                catch (Exception)
                {
                    myExcelWorksheet.get_Range(myExcelWorksheet.Cells[1, 1], myExcelWorksheet.Cells[myExcelWorksheet.UsedRange.Rows.Count, myExcelWorksheet.UsedRange.Columns.Count]);
                }

                //Save Excel. Remove temp file
                string strXlsFilename = System.IO.Path.GetTempFileName();
                // This temporary file is not used for the save, so it is deleted again.
                System.IO.File.Delete(strXlsFilename);
                // An existing target file is removed so that SaveAs writes to a path that is free.
                if (System.IO.File.Exists(pFullPath_toExport))
                {
                    System.IO.File.Delete(pFullPath_toExport);
                }

                // xlExcel8 is the Excel 97-2003 workbook format.
                myExcelApplication.ActiveWorkbook.SaveAs(pFullPath_toExport, XlFileFormat.xlExcel8, null, null, null, null, XlSaveAsAccessMode.xlNoChange, null, null, null, null, null);
            }
            finally
            {
                // The workbooks are closed, the COM objects released (when Excel is reached through COM)
                // and Excel quit before the garbage is collected twice around the finalizer wait, so
                // the Excel process can exit; the text file is removed and the culture put back.
                if (myExcelApplication != null)
                {
                    // Closes every workbook open in this Excel instance before the references are
                    // released.
                    myExcelApplication.Workbooks.Close();
                    if (myExcelWorksheet != null && System.Runtime.InteropServices.Marshal.IsComObject(myExcelWorksheet))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(myExcelWorksheet);
                    myExcelWorksheet = null;

                    if (myExcelWorkbook != null && System.Runtime.InteropServices.Marshal.IsComObject(myExcelWorkbook))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(myExcelWorkbook);
                    myExcelWorkbook = null;
                    myExcelApplication.Quit();
                    if (System.Runtime.InteropServices.Marshal.IsComObject(myExcelApplication))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(myExcelApplication);
                    myExcelApplication = null;
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                    GC.Collect();
                }

                System.Threading.Thread.CurrentThread.CurrentCulture = crrCulture;
                // The text file is deleted even when the export threw.
                System.IO.File.Delete(pFileName);
            }
        }
        #endregion Private metod


        #region Function ext.Approval

        /// <summary>
        /// chuyển đổi từ 1 mảng (danh sách) thành DataTable
        /// </summary>
        /// <param name="array"></param>
        /// <returns></returns>
        public static System.Data.DataTable ArrayListToDataTable(System.Collections.ArrayList array)
        {
            // Columns come from the public properties of the first element, with their types; an
            // empty list gives a table with no columns and no rows.
            System.Data.DataTable dt = new System.Data.DataTable();
            if (array.Count > 0)
            {
                var first = array[0];
                foreach (var property in first.GetType().GetProperties())
                {
                    dt.Columns.Add(property.Name, property.PropertyType);
                }
            }

            // Each element is read through its own type, so an element lacking a member of a
            // column's name leaves that cell at its default value.
            foreach (var element in array)
            {
                var row = dt.NewRow();
                foreach (DataColumn column in dt.Columns)
                {
                    var elementType = element.GetType();
                    // GetMember looks the column name up among public members, and the first match
                    // decides how the value is read.
                    var members = elementType.GetMember(column.ColumnName);
                    object objvalue = null;
                    if (members.Length > 0)
                    {
                        switch (members[0].MemberType)
                        {
                            case System.Reflection.MemberTypes.Property:
                                {
                                    var pi = ((System.Reflection.PropertyInfo)(members[0]));
                                    try
                                    {
                                        // On failure the read is tried once more with a null index
                                        // argument.
                                        objvalue = pi.GetValue(element, new object[0]);
                                    }
                                    catch (Exception)
                                    {
                                        objvalue = pi.GetValue(element, null);
                                    }

                                    break;
                                }

                            case System.Reflection.MemberTypes.Field:
                                {
                                    var field = ((System.Reflection.FieldInfo)(members[0]));
                                    objvalue = field.GetValue(element);
                                    break;
                                }
                            default:
                                {
                                    // A match that is neither property nor field, such as a method
                                    // of that name on a later element's type, stops the conversion
                                    // with NotSupportedException.
                                    throw new NotSupportedException();
                                }
                        }

                        row[column] = objvalue;
                    }
                }

                dt.Rows.Add(row);
            }
            return dt;
        }


        /// <summary>
        /// hàm trả về string của 1 ô
        /// </summary>
        /// <param name="oRange"></param>
        /// <returns></returns>
        public static string readcell(Range oRange)
        {
            // A null range or a null Text gives an empty string; otherwise the text shown in the
            // cell is returned.
            string result = string.Empty;
            if (oRange != null)
            {
                if (oRange.Text != null)
                {
                    result = oRange.Text.ToString();
                }
            }
            return result;
        }
        #endregion
    }
}
