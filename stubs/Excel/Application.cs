// Stand-in for Microsoft Excel (a host program driven through COM, which this machine has not):
// only the members that Cylavik.DTS.Core's ExportToExcel calls. It opens the tab-separated text
// that ExportToExcel writes and saves the sheet as a SpreadsheetML 2003 workbook.
namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        public Workbook ActiveWorkbook
        {
            get { return workbooks.Active; }
        }

        public void Quit()
        {
            workbooks.Close();
        }
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public enum XlRangeAutoFormat
    {
        xlRangeAutoFormatClassic1 = 1
    }
}
