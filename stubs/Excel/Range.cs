// Stand-in for an Excel Range: a block of cells of one worksheet.
using System;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        private readonly Worksheet sheet;
        private readonly int count;

        internal Range(Worksheet sheet, int row, int column, int rows, int columns)
            : this(sheet, row, column, rows, columns, rows * columns)
        {
        }

        private Range(Worksheet sheet, int row, int column, int rows, int columns, int count)
        {
            this.sheet = sheet;
            Row = row;
            Column = column;
            RowCount = rows;
            ColumnCount = columns;
            this.count = count;
        }

        internal int Row { get; private set; }
        internal int Column { get; private set; }
        internal int RowCount { get; private set; }
        internal int ColumnCount { get; private set; }

        /// <summary>The cell at the given position, counted from this range's first cell.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(sheet, Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1, 1, 1); }
        }

        public Range Rows
        {
            get { return new Range(sheet, Row, Column, RowCount, ColumnCount, RowCount); }
        }

        public Range Columns
        {
            get { return new Range(sheet, Row, Column, RowCount, ColumnCount, ColumnCount); }
        }

        public int Count
        {
            get { return count; }
        }

        /// <summary>A single cell's text; null for a block, as Excel gives for mixed contents.</summary>
        public object Text
        {
            get { return RowCount == 1 && ColumnCount == 1 ? sheet.GetCell(Row, Column) : null; }
        }

        public object AutoFormat(XlRangeAutoFormat Format, object Number, object Font, object Alignment, object Border,
            object Pattern, object Width)
        {
            sheet.AutoFormatted = true;
            return true;
        }
    }
}
