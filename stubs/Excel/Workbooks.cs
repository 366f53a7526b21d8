// Stand-in for Excel's Workbooks collection: OpenText reads a delimited text file into a new sheet.
using System;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        internal Workbook Active { get; private set; }

        public void OpenText(string Filename, object Origin, object StartRow, object DataType, object TextQualifier,
            object ConsecutiveDelimiter, object Tab, object Semicolon, object Comma, object Space, object Other,
            object OtherChar, object FieldInfo, object TextVisualLayout, object DecimalSeparator,
            object ThousandsSeparator, object TrailingMinusNumbers, object Local)
        {
            var delimiters = new StringBuilder();
            // As in Excel, a delimiter left out is off.
            if (Flag(Tab, false)) delimiters.Append('\t');
            if (Flag(Semicolon, false)) delimiters.Append(';');
            if (Flag(Comma, false)) delimiters.Append(',');
            if (Flag(Space, false)) delimiters.Append(' ');
            int firstLine = StartRow is int ? (int)StartRow : 1;

            var sheet = new Worksheet { Name = Path.GetFileNameWithoutExtension(Filename) };
            string[] lines = File.ReadAllLines(Filename, Encoding.Default);
            for (int i = firstLine - 1; i < lines.Length; i++)
            {
                // Unlike Excel, this splits on every delimiter with no text qualifier, so a quoted
                // field that holds a delimiter is cut apart; Other, OtherChar,
                // ConsecutiveDelimiter and FieldInfo are ignored.
                string[] fields = lines[i].Split(delimiters.ToString().ToCharArray());
                for (int j = 0; j < fields.Length; j++)
                    sheet.SetCell(i - firstLine + 2, j + 1, fields[j]);
            }
            Active = new Workbook(sheet);
        }

        public void Close()
        {
            Active = null;
        }

        private static bool Flag(object value, bool whenMissing)
        {
            return value is bool ? (bool)value : whenMissing;
        }
    }
}
