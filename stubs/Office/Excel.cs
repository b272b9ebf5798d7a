// Stand-in for Microsoft.Office.Interop.Excel (Office COM interop), written from the program's calls in
// BaseFunctions.ExportDataSetToExcel. It needs no Excel: the workbook is a ClosedXML workbook and SaveAs
// writes a real .xlsx file (also when the name ends in .xls, as ClosedXML cannot write the old format).
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }
    public enum XlFileFormat { xlWorkbookNormal = -4143, xlOpenXMLWorkbook = 51 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();
        public bool DisplayAlerts { get; set; } = true;
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>A new workbook with one empty sheet, as Workbooks.Add(1) gives.</summary>
        public Workbook Add(object template) { return new Workbook(); }
    }

    public class Workbook
    {
        internal readonly XLWorkbook Book = new XLWorkbook();
        public Workbook() { Book.AddWorksheet("Sheet1"); Sheets = new Sheets(this); }
        public Sheets Sheets { get; }
        public Sheets Worksheets { get { return Sheets; } }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
            object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage,
            object TextVisualLayout, object Local)
        {
            using (var fs = File.Create((string)Filename)) Book.SaveAs(fs);
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook) { Book.Dispose(); }
    }

    public class Sheets : IEnumerable
    {
        readonly Workbook wb;
        internal Sheets(Workbook workbook) { wb = workbook; }
        public int Count { get { return wb.Book.Worksheets.Count; } }

        /// <summary>Sheet by 1-based position or by name.</summary>
        public object this[object index]
        {
            get { return new Worksheet(index is string ? wb.Book.Worksheet((string)index) : wb.Book.Worksheet(Convert.ToInt32(index))); }
        }

        public Worksheet Add(object Before, object After, object Count, object Type)
        {
            int pos = After is Worksheet ? ((Worksheet)After).Sheet.Position + 1 : Before is Worksheet ? ((Worksheet)Before).Sheet.Position : 1;
            int n = this.Count + 1;
            while (wb.Book.Worksheets.Contains("Sheet" + n)) n++;
            return new Worksheet(wb.Book.AddWorksheet("Sheet" + n, pos));
        }

        public IEnumerator GetEnumerator() { return wb.Book.Worksheets.Select(s => new Worksheet(s)).GetEnumerator(); }
    }

    public interface _Worksheet { void Activate(); }

    public class Worksheet : _Worksheet
    {
        internal readonly IXLWorksheet Sheet;
        internal Worksheet(IXLWorksheet sheet) { Sheet = sheet; }
        public string Name { get { return Sheet.Name; } set { Sheet.Name = value; } }
        public Range Cells { get { return new Range(Sheet, null); } }
        public RangeSelector Range { get { return new RangeSelector(Sheet); } }
        public Columns Columns { get { return new Columns(Sheet); } }
        public void Delete() { Sheet.Delete(); }
        public void Activate() { Sheet.SetTabActive(); }
    }

    /// <summary>Worksheet.Range[cell1, cell2]: the block between two cells.</summary>
    public class RangeSelector
    {
        readonly IXLWorksheet ws;
        internal RangeSelector(IXLWorksheet sheet) { ws = sheet; }
        public Range this[object cell1, object cell2]
        {
            get
            {
                var a = ((Range)cell1).Block.RangeAddress.FirstAddress; var b = ((Range)cell2).Block.RangeAddress.LastAddress;
                return new Range(ws, ws.Range(a.RowNumber, a.ColumnNumber, b.RowNumber, b.ColumnNumber));
            }
        }
    }

    /// <summary>A block of cells, or (Block null) the whole sheet as Worksheet.Cells.</summary>
    public class Range
    {
        readonly IXLWorksheet ws;
        internal readonly IXLRange Block;
        internal Range(IXLWorksheet sheet, IXLRange block) { ws = sheet; Block = block; }
        IXLStyle Style { get { return Block != null ? Block.Style : ws.Style; } }

        /// <summary>Cells[row, column]: reads as a one-cell Range, writes the cell's value.</summary>
        public object this[object row, object column]
        {
            get { int r = Convert.ToInt32(row), c = Convert.ToInt32(column); return new Range(ws, ws.Range(r, c, r, c)); }
            set { ws.Cell(Convert.ToInt32(row), Convert.ToInt32(column)).Value = XLCellValue.FromObject(value); }
        }

        public Font Font { get { return new Font(Style.Font); } }
        public Interior Interior { get { return new Interior(Style.Fill); } }
        public XlHAlign HorizontalAlignment
        {
            get { var h = Style.Alignment.Horizontal; return h == XLAlignmentHorizontalValues.Center ? XlHAlign.xlHAlignCenter : h == XLAlignmentHorizontalValues.Right ? XlHAlign.xlHAlignRight : XlHAlign.xlHAlignLeft; }
            set { Style.Alignment.Horizontal = value == XlHAlign.xlHAlignCenter ? XLAlignmentHorizontalValues.Center : value == XlHAlign.xlHAlignRight ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.Left; }
        }
    }

    public class Font
    {
        readonly IXLFont f;
        internal Font(IXLFont font) { f = font; }
        public string Name { get { return f.FontName; } set { f.FontName = value; } }
        public double Size { get { return f.FontSize; } set { f.FontSize = value; } }
        public bool Bold { get { return f.Bold; } set { f.Bold = value; } }
        public bool Italic { get { return f.Italic; } set { f.Italic = value; } }
    }

    public class Interior
    {
        readonly IXLFill fill;
        internal Interior(IXLFill f) { fill = f; }
        /// <summary>OLE colour, as ColorTranslator.ToOle gives.</summary>
        public int Color { get { return ColorTranslator.ToOle(fill.BackgroundColor.Color); } set { fill.BackgroundColor = XLColor.FromColor(ColorTranslator.FromOle(value)); } }
    }

    public class Columns
    {
        readonly IXLWorksheet ws;
        internal Columns(IXLWorksheet sheet) { ws = sheet; }
        public void AutoFit() { ws.ColumnsUsed().AdjustToContents(); }
    }
}
