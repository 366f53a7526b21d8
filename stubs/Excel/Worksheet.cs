// Stand-in for an Excel worksheet: a grid of cell texts, rows and columns counted from 1.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Worksheet
    {
        private readonly Dictionary<long, string> cells = new Dictionary<long, string>();

        public string Name { get; set; }

        internal int LastRow { get; private set; }
        internal int LastColumn { get; private set; }
        internal bool AutoFormatted { get; set; }

        public Range Cells
        {
            get { return new Range(this, 1, 1, Math.Max(LastRow, 1), Math.Max(LastColumn, 1)); }
        }

        public Range UsedRange
        {
            // Always starts at A1, and on an empty sheet it spans zero rows and columns. Excel's
            // UsedRange starts at the first used cell and is A1 on an empty sheet.
            get { return new Range(this, 1, 1, LastRow, LastColumn); }
        }

        public Range get_Range(object Cell1, object Cell2)
        {
            var from = (Range)Cell1;
            var to = (Range)Cell2;
            return new Range(this, from.Row, from.Column, to.Row - from.Row + 1, to.Column - from.Column + 1);
        }

        internal string GetCell(int row, int col)
        {
            string text;
            return cells.TryGetValue(Key(row, col), out text) ? text : string.Empty;
        }

        internal void SetCell(int row, int col, string text)
        {
            if (string.IsNullOrEmpty(text))
                return;
            cells[Key(row, col)] = text;
            LastRow = Math.Max(LastRow, row);
            LastColumn = Math.Max(LastColumn, col);
        }

        private static long Key(int row, int col)
        {
            return ((long)row << 32) | (uint)col;
        }
    }
}
