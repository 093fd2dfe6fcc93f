// Stand-in for unvell.ReoGrid's grid control (grid library, not served): a plain Control holding
// a workbook of Worksheets; Save hands the sheets on to ClosedXML to write a real .xlsx file.
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using unvell.ReoGrid.IO;

namespace unvell.ReoGrid
{
    public class ReoGridControl : Control
    {
        public ReoGridControl()
        {
            NewWorksheet();
        }

        /// <summary>The sheets in file order; a new control holds one empty sheet.</summary>
        public List<Worksheet> Worksheets { get; } = new List<Worksheet>();

        /// <summary>Appends a sheet; without a name it gets the first free "SheetN".</summary>
        public Worksheet NewWorksheet(string name = null)
        {
            if (name == null)
            {
                int n = 1;
                while (Worksheets.Exists(s => s.Name == "Sheet" + n))
                    n++;
                name = "Sheet" + n;
            }
            var sheet = new Worksheet(name);
            Worksheets.Add(sheet);
            return sheet;
        }

        /// <summary>Writes every sheet, in order, to <paramref name="path"/> whatever its extension.</summary>
        public void Save(string path, FileFormat format)
        {
            // The format argument is never read, so every call writes an .xlsx workbook through
            // ClosedXML, whatever the path's extension. ReoGrid's own FileFormat also offers other
            // formats, such as CSV, and its Save writes the chosen one.
            using (var book = new XLWorkbook())
            {
                foreach (var sheet in Worksheets)
                    Write(sheet, book.Worksheets.Add(sheet.Name));
                using (var file = File.Create(path))
                    book.SaveAs(file);
            }
        }

        static void Write(Worksheet sheet, IXLWorksheet target)
        {
            foreach (var cell in sheet.CellMap.Values)
            {
                var xc = target.Cell(cell.Row + 1, cell.Column + 1);
                if (cell.Data is string)
                    xc.SetValue((string)cell.Data);
                else if (cell.Data != null)
                    xc.Value = cell.Data;
                var style = xc.Style;
                if (!cell.BackColor.Color.IsEmpty)
                    style.Fill.BackgroundColor = XLColor.FromColor(cell.BackColor.Color);
                if (!cell.TextColor.Color.IsEmpty)
                    style.Font.FontColor = XLColor.FromColor(cell.TextColor.Color);
                if (cell.Bold)
                    style.Font.Bold = true;
                if (cell.FontSize != style.Font.FontSize)
                    style.Font.FontSize = cell.FontSize;
                if (cell.HAlign == ReoGridHorAlign.Center)
                    style.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
                if (cell.TextWrap == TextWrapMode.WordBreak)
                    style.Alignment.WrapText = true;
                SetBorder(style.Border, cell);
            }
            foreach (var w in sheet.ColumnWidths)
                target.Column(w.Key + 1).Width = System.Math.Max(0, (w.Value - 5) / 7.0);   // pixels to characters
            foreach (var h in sheet.RowHeights)
                target.Row(h.Key + 1).Height = h.Value * 0.75;                               // pixels to points
        }

        static void SetBorder(IXLBorder border, Cell cell)
        {
            if (cell.Top != RangeBorderStyle.None) { border.TopBorder = Line(cell.Top); border.TopBorderColor = XLColor.Black; }
            if (cell.Bottom != RangeBorderStyle.None) { border.BottomBorder = Line(cell.Bottom); border.BottomBorderColor = XLColor.Black; }
            if (cell.Left != RangeBorderStyle.None) { border.LeftBorder = Line(cell.Left); border.LeftBorderColor = XLColor.Black; }
            if (cell.Right != RangeBorderStyle.None) { border.RightBorder = Line(cell.Right); border.RightBorderColor = XLColor.Black; }
        }

        static XLBorderStyleValues Line(RangeBorderStyle style) =>
            style == RangeBorderStyle.BlackBoldSolid ? XLBorderStyleValues.Medium : XLBorderStyleValues.Thin;
    }
}

namespace unvell.ReoGrid.IO
{
    public enum FileFormat { Excel2007 }
}
