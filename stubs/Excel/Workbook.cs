// Stand-in for an Excel workbook of one sheet: SaveAs writes it as SpreadsheetML 2003 XML, which
// Excel and LibreOffice open.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbook
    {
        private const string Ss = "urn:schemas-microsoft-com:office:spreadsheet";
        private readonly Worksheet sheet;

        internal Workbook(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public object ActiveSheet
        {
            get { return sheet; }
        }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // Excel refuses a format code it does not know. The workbook formats it knows for .xls
            // (normal -4143, Excel 97-2003 56, XML spreadsheet 46) are all written as SpreadsheetML.
            int format = FileFormat == null ? -4143 : Convert.ToInt32(FileFormat);
            if (format != -4143 && format != 56 && format != 46)
                throw new COMException("SaveAs method of Workbook class failed");
            // Excel writes the binary Excel 97-2003 format for codes -4143 and 56, but this SaveAs
            // writes XML for all three, and it ignores Password, WriteResPassword, CreateBackup,
            // AccessMode and the other remaining arguments.
            using (XmlWriter w = XmlWriter.Create((string)Filename, new XmlWriterSettings { Indent = true }))
            {
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("", "Workbook", Ss);
                w.WriteAttributeString("xmlns", "ss", null, Ss);
                // AutoFormat survives only as a flag, which becomes a bold first row here rather
                // than the table format Excel would apply.
                if (sheet.AutoFormatted)
                {
                    w.WriteStartElement("", "Styles", Ss);
                    w.WriteStartElement("", "Style", Ss);
                    w.WriteAttributeString("ss", "ID", Ss, "Header");
                    w.WriteStartElement("", "Font", Ss);
                    w.WriteAttributeString("ss", "Bold", Ss, "1");
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteStartElement("", "Worksheet", Ss);
                w.WriteAttributeString("ss", "Name", Ss, sheet.Name);
                w.WriteStartElement("", "Table", Ss);
                for (int row = 1; row <= sheet.LastRow; row++)
                {
                    w.WriteStartElement("", "Row", Ss);
                    for (int col = 1; col <= sheet.LastColumn; col++)
                    {
                        w.WriteStartElement("", "Cell", Ss);
                        if (row == 1 && sheet.AutoFormatted)
                            w.WriteAttributeString("ss", "StyleID", Ss, "Header");
                        string text = sheet.GetCell(row, col);
                        if (text.Length > 0)
                        {
                            double number;
                            bool isNumber = double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
                            w.WriteStartElement("", "Data", Ss);
                            w.WriteAttributeString("ss", "Type", Ss, isNumber ? "Number" : "String");
                            w.WriteString(text);
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
        }
    }
}
