/*
 * Checks the ExportToExcel helpers by writing real files to the temp folder and reading them back
 * as XML Spreadsheet rows through ReadSheet. The shared two-row table has a non-ASCII name, a
 * decimal, a comma inside a value and a DBNull, so each export case can check all of them at once.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Cylavik.DTS.Core.Utils;
using Xunit;

namespace Cylavik.DTS.Tests
{
    public class ExportToExcelTests
    {
        /// <summary>
        /// The SpreadsheetML namespace; rows, cells and data are matched by qualified name, so a
        /// file written without it would read as no rows.
        /// </summary>
        private static readonly XNamespace Ss = "urn:schemas-microsoft-com:office:spreadsheet";

        /// <summary>The saved workbook's cells, row by row.</summary>
        internal static string[][] ReadSheet(string path)
        {
            // A cell without a Data element casts to null and becomes an empty string, which is
            // how the null Note reads as "".
            return XDocument.Load(path).Descendants(Ss + "Row")
                .Select(r => r.Elements(Ss + "Cell").Select(c => (string)c.Element(Ss + "Data") ?? "").ToArray())
                .ToArray();
        }

        private static DataTable Table()
        {
            var table = new DataTable();
            table.Columns.Add("Name");
            table.Columns.Add("Amount", typeof(decimal));
            table.Columns.Add("Note");
            table.Rows.Add("Hà Nội", 1234.5m, DBNull.Value);
            table.Rows.Add("a,b", 7m, "x");
            return table;
        }

        [Fact]
        public void TableWithoutGridKeepsCaptionsDropsCommasAndLeavesNullsEmpty()
        {
            // A GUID file name keeps runs apart; null in place of a grid makes the captions and
            // columns come from the table itself.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            new ExportToExcel().dataTable2Excel(Table(), null, path, "Sheet");
            var rows = ReadSheet(path);
            Assert.Equal(new[] { "Name", "Amount", "Note" }, rows[0]);
            Assert.Equal(new[] { "Hà Nội", "1234.5", "" }, rows[1]);
            // The value a,b is expected back as ab, and 1234.5 keeps its point.
            Assert.Equal(new[] { "ab", "7", "x" }, rows[2]);
            Assert.Equal(3, rows.Length);
        }

        [Fact]
        public void GridGivesHeadersAndOnlyItsColumns()
        {
            var grid = new DataGridView();
            grid.Columns.Add("Name", "Tên");
            grid.Columns.Add("Note", "Ghi chú");
            grid.DataSource = Table();
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            new ExportToExcel().dataGridView2Excel(grid, path, "Sheet");
            var rows = ReadSheet(path);
            // Only the grid's two columns come out, under their header texts, so Amount is left
            // out though the table has it.
            Assert.Equal(new[] { "Tên", "Ghi chú" }, rows[0]);
            Assert.Equal(new[] { "Hà Nội", "" }, rows[1]);
            Assert.Equal(new[] { "ab", "x" }, rows[2]);
        }

        [Fact]
        public void FailedSaveGivesTheCultureBack()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            try
            {
                // The GUID folder is never created, so the save throws; vi-VN must still be the
                // culture afterwards.
                string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "x.xls");
                Assert.ThrowsAny<Exception>(() => new ExportToExcel().dataTable2Excel(Table(), null, path, "Sheet"));
                Assert.Equal("vi-VN", System.Threading.Thread.CurrentThread.CurrentCulture.Name);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        private class Item
        {
            public string Name { get; set; }
            public int Size { get; set; }
        }

        [Fact]
        public void ArrayListBecomesTableOfTheFirstElementsProperties()
        {
            // Columns follow the first element's properties, Name then Size, with their types; an
            // empty list gives no columns.
            var table = ExportToExcel.ArrayListToDataTable(new ArrayList { new Item { Name = "a", Size = 1 }, new Item { Name = "b", Size = 2 } });
            Assert.Equal(new[] { "Name", "Size" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(typeof(int), table.Columns["Size"].DataType);
            Assert.Equal("b", table.Rows[1]["Name"]);
            Assert.Empty(ExportToExcel.ArrayListToDataTable(new ArrayList()).Columns);
        }
    }
}
