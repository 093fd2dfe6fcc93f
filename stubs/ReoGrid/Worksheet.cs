// Stand-in for unvell.ReoGrid's worksheet model (grid library, not served): cells with their data,
// styles and borders, ranges, row and column sizes, all kept in memory until ReoGridControl.Save.
using System;
using System.Collections.Generic;
using System.Linq;
using unvell.ReoGrid.Graphics;

namespace unvell.ReoGrid
{
    public enum ReoGridHorAlign { General, Center }

    public enum TextWrapMode { NoWrap, WordBreak }

    public enum RangeBorderStyle { None, BlackSolid, BlackBoldSolid }

    public class Worksheet
    {
        internal const int DefaultColumnWidth = 64, DefaultRowHeight = 20;   // pixels
        internal readonly SortedDictionary<long, Cell> CellMap = new SortedDictionary<long, Cell>();
        internal readonly Dictionary<int, int> ColumnWidths = new Dictionary<int, int>();
        internal readonly Dictionary<int, int> RowHeights = new Dictionary<int, int>();

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new CellCollection(this);
            Ranges = new RangeCollection(this);
        }

        public string Name { get; set; }
        public CellCollection Cells { get; }
        public RangeCollection Ranges { get; }

        /// <summary>Sets the number of rows: rows from <paramref name="rows"/> on are dropped.</summary>
        public void SetRows(int rows)
        {
            // In ReoGrid, SetRows changes the sheet's row count, and a larger count adds rows.
            // Here the sheet has no row count, so a larger value changes nothing. A smaller one
            // only drops the cells and row heights at or past it: SetRows(10) removes rows 10 and
            // up, counted from 0.
            foreach (var cell in CellMap.Values.Where(c => c.Row >= rows).ToList())
                CellMap.Remove(Key(cell.Row, cell.Column));
            foreach (var row in RowHeights.Keys.Where(r => r >= rows).ToList())
                RowHeights.Remove(row);
        }

        /// <summary>Inserts <paramref name="count"/> empty rows at <paramref name="row"/>, moving the rows below down.</summary>
        public void InsertRows(int row, int count)
        {
            foreach (var cell in CellMap.Values.Where(c => c.Row >= row).OrderByDescending(c => c.Row).ToList())
            {
                CellMap.Remove(Key(cell.Row, cell.Column));
                cell.Row += count;
                CellMap[Key(cell.Row, cell.Column)] = cell;
            }
            foreach (var h in RowHeights.Where(h => h.Key >= row).OrderByDescending(h => h.Key).ToList())
            {
                RowHeights.Remove(h.Key);
                RowHeights[h.Key + count] = h.Value;
            }
        }

        public void SetColumnsWidth(int col, int count, int width)
        {
            for (int c = col; c < col + count; c++)
                ColumnWidths[c] = width;
        }

        public void SetRowsHeight(int row, int count, int height)
        {
            for (int r = row; r < row + count; r++)
                RowHeights[r] = height;
        }

        /// <summary>Sizes the column to its widest text; false when the column holds no text.</summary>
        public bool AutoFitColumnWidth(int col, bool byAction)
        {
            // The byAction argument is not read, and no undo step is recorded. ReoGrid measures
            // the text it draws, while here widths come from the estimate in TextWidth. For
            // example, "Total" in an 11pt cell that is not bold is ceil(5 * 11 * 0.66) + 8 = 45
            // pixels.
            var widths = CellMap.Values.Where(c => c.Column == col && c.Text.Length > 0).Select(c => c.TextWidth()).ToList();
            if (widths.Count == 0)
                return false;
            ColumnWidths[col] = widths.Max();
            return true;
        }

        internal int ColumnWidth(int col) => ColumnWidths.TryGetValue(col, out int w) ? w : DefaultColumnWidth;

        internal int RowHeight(int row) => RowHeights.TryGetValue(row, out int h) ? h : DefaultRowHeight;

        internal Cell GetCell(int row, int col)
        {
            if (row < 0 || col < 0 || col > 0xFFFF)
                throw new ArgumentOutOfRangeException(row < 0 ? nameof(row) : nameof(col));
            if (!CellMap.TryGetValue(Key(row, col), out Cell cell))
                CellMap[Key(row, col)] = cell = new Cell(this, row, col);
            return cell;
        }

        static long Key(int row, int col) => ((long)row << 16) | (long)col;
    }

    public class CellCollection
    {
        readonly Worksheet sheet;
        internal CellCollection(Worksheet sheet) { this.sheet = sheet; }
        public Cell this[int row, int col] => sheet.GetCell(row, col);
    }

    public class RangeCollection
    {
        readonly Worksheet sheet;
        internal RangeCollection(Worksheet sheet) { this.sheet = sheet; }

        /// <summary>A range by its A1 address, "B2:D9" or "B2" (letters in either case).</summary>
        public CellRange this[string address]
        {
            get
            {
                string[] ends = (address ?? "").Split(':');
                if (ends.Length > 2)
                    throw new ArgumentException("Invalid range address: " + address);
                int row, col, endRow, endCol;
                ParseCell(ends[0], address, out row, out col);
                if (ends.Length == 2) ParseCell(ends[1], address, out endRow, out endCol);
                else { endRow = row; endCol = col; }
                return new CellRange(sheet, Math.Min(row, endRow), Math.Min(col, endCol), Math.Max(row, endRow), Math.Max(col, endCol));
            }
        }

        /// <summary>The range from (row, col) to (endRow, endCol), both corners included.</summary>
        public CellRange this[int row, int col, int endRow, int endCol] => new CellRange(sheet, row, col, endRow, endCol);

        static void ParseCell(string text, string address, out int row, out int col)
        {
            string s = text.Trim().ToUpperInvariant();
            int i = 0;
            col = 0;
            while (i < s.Length && s[i] >= 'A' && s[i] <= 'Z')
                col = col * 26 + (s[i++] - 'A' + 1);
            string digits = s.Substring(i);
            if (i == 0 || i > 3 || digits.Length == 0 || !digits.All(char.IsDigit) || !int.TryParse(digits, out row) || row < 1)
                throw new ArgumentException("Invalid range address: " + address);
            row--;
            col--;
        }
    }

    public class CellRange
    {
        readonly Worksheet sheet;
        readonly int row, col, endRow, endCol;

        internal CellRange(Worksheet sheet, int row, int col, int endRow, int endCol)
        {
            if (row < 0 || col < 0 || endRow < row || endCol < col)
                throw new ArgumentOutOfRangeException(nameof(row), "Invalid range");
            this.sheet = sheet; this.row = row; this.col = col; this.endRow = endRow; this.endCol = endCol;
        }

        public CellStyle Style => new CellStyle(this);

        /// <summary>Borders every edge of every cell in the range.</summary>
        public RangeBorderStyle BorderAll
        {
            set { ForEach(c => c.Top = c.Bottom = c.Left = c.Right = value); }
        }

        /// <summary>Borders the outline of the range only.</summary>
        public RangeBorderStyle BorderOutside
        {
            set
            {
                ForEach(c =>
                {
                    if (c.Row == row) c.Top = value;
                    if (c.Row == endRow) c.Bottom = value;
                    if (c.Column == col) c.Left = value;
                    if (c.Column == endCol) c.Right = value;
                });
            }
        }

        internal Cell First => sheet.GetCell(row, col);

        internal void ForEach(Action<Cell> action)
        {
            for (int r = row; r <= endRow; r++)
                for (int c = col; c <= endCol; c++)
                    action(sheet.GetCell(r, c));
        }
    }

    /// <summary>The style of a cell or range: reading gives the first cell's, setting sets every cell's.</summary>
    public class CellStyle
    {
        readonly CellRange range;
        internal CellStyle(CellRange range) { this.range = range; }

        public SolidColor BackColor { get => range.First.BackColor; set => range.ForEach(c => c.BackColor = value); }
        public SolidColor TextColor { get => range.First.TextColor; set => range.ForEach(c => c.TextColor = value); }
        public bool Bold { get => range.First.Bold; set => range.ForEach(c => c.Bold = value); }
        public float FontSize { get => range.First.FontSize; set => range.ForEach(c => c.FontSize = value); }
        public ReoGridHorAlign HAlign { get => range.First.HAlign; set => range.ForEach(c => c.HAlign = value); }
        public TextWrapMode TextWrap { get => range.First.TextWrap; set => range.ForEach(c => c.TextWrap = value); }
    }

    public class Cell
    {
        internal readonly Worksheet Sheet;
        internal int Row;
        internal readonly int Column;
        internal SolidColor BackColor, TextColor;
        internal bool Bold;
        internal float FontSize = 11f;
        internal ReoGridHorAlign HAlign;
        internal TextWrapMode TextWrap;
        internal RangeBorderStyle Top, Bottom, Left, Right;

        internal Cell(Worksheet sheet, int row, int col) { Sheet = sheet; Row = row; Column = col; }

        public object Data { get; set; }

        public CellStyle Style => new CellStyle(new CellRange(Sheet, Row, Column, Row, Column));

        /// <summary>Widens the column (never narrows it) so that this cell's text fits on one line.</summary>
        public void ExpandColumnWidth()
        {
            int width = TextWidth();
            if (width > Sheet.ColumnWidth(Column))
                Sheet.ColumnWidths[Column] = width;
        }

        /// <summary>Heightens the row (never lowers it) to this cell's lines, wrapped at the column width when the cell wraps.</summary>
        public void ExpandRowHeight()
        {
            string[] lines = Text.Split('\n');
            int count = lines.Length;
            if (TextWrap == TextWrapMode.WordBreak)
                count = lines.Sum(l => Math.Max(1, (int)Math.Ceiling((double)LineWidth(l) / Sheet.ColumnWidth(Column))));
            // ReoGrid sizes the row from the text as drawn, but here the row height is estimated
            // from the line count. For example, two lines at 11pt give 2 * ceil(11 * 1.35) + 5 = 2
            // * 15 + 5 = 35 pixels, which replaces the default 20 only because it is larger.
            int height = count * (int)Math.Ceiling(FontSize * 1.35) + 5;
            if (height > Sheet.RowHeight(Row))
                Sheet.RowHeights[Row] = height;
        }

        internal string Text => Convert.ToString(Data) ?? "";

        // Pixel width of the text at the cell's font size (average character width, no font metrics).
        internal int TextWidth() => Text.Split('\n').Max(l => LineWidth(l)) + 8;

        int LineWidth(string line) => (int)Math.Ceiling(line.Length * FontSize * (Bold ? 0.72 : 0.66));
    }
}

namespace unvell.ReoGrid.Graphics
{
    /// <summary>A solid colour; System.Drawing colours convert to it. Color.Empty means none.</summary>
    public struct SolidColor
    {
        internal readonly System.Drawing.Color Color;
        SolidColor(System.Drawing.Color color) { Color = color; }
        public static implicit operator SolidColor(System.Drawing.Color color) => new SolidColor(color);
    }
}
