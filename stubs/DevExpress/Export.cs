// Stand-in for the DevExpress spreadsheet export API (Export, Export.Xl), built on System.Windows.Forms.
// No XLSX writer is served here: a document created by XlExport writes each sheet as plain comma-separated text into the stream it was
// given (UTF-8, no byte order mark): a line "# <sheet name>" before each sheet, then one line per row; formatting is kept on the objects only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
    public enum SheetAreaType { Header, DataArea, GroupHeader, GroupFooter, TotalFooter }

    public partial class CustomizeCellEventArgs : EventArgs
    {
        public string ColumnFieldName { get; set; } = "";
        public int RowHandle { get; set; }
        public object Value { get; set; }
        public DevExpress.Export.Xl.XlFormattingObject Formatting { get; set; } = new DevExpress.Export.Xl.XlFormattingObject();
        public bool Handled { get; set; }
        public SheetAreaType AreaType { get; set; }
    }
    public delegate void CustomizeCellEventHandler(CustomizeCellEventArgs e);
}

namespace DevExpress.XtraPrinting
{
    public partial class XlsxExportOptionsEx : XlsxExportOptions
    {
        public XlsxExportOptionsEx() { ExportType = DevExpress.Export.ExportType.DataAware; }
        public event DevExpress.Export.CustomizeCellEventHandler CustomizeCell;
        public void RaiseCustomizeCell(DevExpress.Export.CustomizeCellEventArgs e) => CustomizeCell?.Invoke(e);
    }
}

namespace DevExpress.Export.Xl
{
    public enum XlDocumentFormat { Xlsx, Xls, Csv }
    public enum XlThemeColor { None, Dark1, Light1, Dark2, Light2, Accent1, Accent2, Accent3, Accent4, Accent5, Accent6, Hyperlink, FollowedHyperlink }
    public enum XlFontSchemeStyles { None, Major, Minor }

    /// <summary>A colour given as RGB or as a theme colour (kept, not rendered).</summary>
    public partial class XlColor
    {
        public Color Rgb { get; private set; } = Color.Empty;
        public XlThemeColor ThemeColor { get; private set; }
        public double Tint { get; private set; }
        public static XlColor FromArgb(int r, int g, int b) => new XlColor { Rgb = Color.FromArgb(r, g, b) };
        public static XlColor FromArgb(int argb) => new XlColor { Rgb = Color.FromArgb(argb) };
        public static XlColor FromTheme(XlThemeColor themeColor, double tint) => new XlColor { ThemeColor = themeColor, Tint = tint };
        public static implicit operator XlColor(Color color) => new XlColor { Rgb = color };
        public static readonly XlColor Empty = new XlColor();
    }

    public partial class XlFont
    {
        public string Name { get; set; } = "Calibri";
        public double Size { get; set; } = 11;
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public XlColor Color { get; set; } = XlColor.Empty;
        public XlFontSchemeStyles SchemeStyle { get; set; }
    }

    public partial class XlFill
    {
        public XlColor BackColor { get; set; } = XlColor.Empty;
        public static XlFill SolidFill(XlColor color) => new XlFill { BackColor = color };
        public static XlFill NoFill() => new XlFill();
    }

    public partial class XlCellAlignment
    {
        public bool WrapText { get; set; }
    }

    public partial class XlCellFormatting
    {
        public XlFont Font { get; set; }
        public XlFill Fill { get; set; }
        public XlCellAlignment Alignment { get; set; }
        public string NumberFormat { get; set; } = "";
    }

    /// <summary>The formatting a CustomizeCell handler may change.</summary>
    public partial class XlFormattingObject
    {
        public Color BackColor { get; set; }
        public XlFont Font { get; set; } = new XlFont();
        public XlCellAlignment Alignment { get; set; } = new XlCellAlignment();
        public string FormatString { get; set; } = "";
    }

    public interface IXlTable
    {
        string Name { get; set; }
        IList<string> ColumnNames { get; }
    }
    public interface IXlCell
    {
        object Value { get; set; }
        int ColumnIndex { get; }
        void ApplyFormatting(XlCellFormatting formatting);
    }
    public interface IXlRow : IDisposable
    {
        int RowIndex { get; }
        IXlCell CreateCell();
        void BulkCells(IEnumerable values, XlCellFormatting formatting);
        IXlTable BeginTable(IEnumerable<string> columnNames, bool hasHeaderRow);
        IXlTable BeginTable(IEnumerable<string> columnNames, bool hasHeaderRow, XlCellFormatting headerRowFormatting);
        void EndTable(IXlTable table, bool hasTotalRow);
    }
    public interface IXlColumn : IDisposable
    {
        int WidthInPixels { get; set; }
    }
    public interface IXlSheet : IDisposable
    {
        string Name { get; set; }
        IXlRow CreateRow();
        IXlColumn CreateColumn();
    }
    public interface IXlDocument : IDisposable
    {
        IXlSheet CreateSheet();
    }
    public interface IXlExporter
    {
        IXlDocument CreateDocument(Stream stream);
    }

    public static partial class XlExport
    {
        /// <summary>
        /// The format argument is ignored, so every format gets the same comma-separated text
        /// writer, whereas DevExpress builds an exporter for the XLSX, XLS or CSV format it is
        /// asked for.
        /// </summary>
        public static IXlExporter CreateExporter(XlDocumentFormat format) => new TextXlExporter();
    }

    /// <summary>Writes sheets as comma-separated text (see the top of this file).</summary>
    internal sealed class TextXlExporter : IXlExporter
    {
        public IXlDocument CreateDocument(Stream stream) => new Document(stream);

        sealed class Table : IXlTable
        {
            public string Name { get; set; } = "";
            public IList<string> ColumnNames { get; } = new List<string>();
        }
        sealed class Cell : IXlCell
        {
            public object Value { get; set; }
            public int ColumnIndex { get; set; }
            /// <summary>
            /// The empty body drops the formatting, whereas a DevExpress cell applies the font,
            /// fill, alignment and number format to the written cell.
            /// </summary>
            public void ApplyFormatting(XlCellFormatting formatting) { }
        }
        /// <summary>
        /// The width is stored but never written to the stream, whereas DevExpress sets it as the
        /// sheet column's width.
        /// </summary>
        sealed class Column : IXlColumn { public int WidthInPixels { get; set; } public void Dispose() { } }
        sealed class Row : IXlRow
        {
            readonly Sheet sheet;
            readonly List<Cell> cells = new List<Cell>();
            public Row(Sheet sheet, int index) { this.sheet = sheet; RowIndex = index; }
            public int RowIndex { get; }
            public IXlCell CreateCell() { var c = new Cell { ColumnIndex = cells.Count }; cells.Add(c); return c; }
            /// <summary>
            /// The formatting argument is ignored, so bulk cells get only their values, whereas
            /// DevExpress applies it to each cell.
            /// </summary>
            public void BulkCells(IEnumerable values, XlCellFormatting formatting) { foreach (var v in values) CreateCell().Value = v; }
            public IXlTable BeginTable(IEnumerable<string> columnNames, bool hasHeaderRow) => BeginTable(columnNames, hasHeaderRow, null);
            public IXlTable BeginTable(IEnumerable<string> columnNames, bool hasHeaderRow, XlCellFormatting headerRowFormatting)
            {
                var t = new Table();
                foreach (var n in columnNames) t.ColumnNames.Add(n);
                if (hasHeaderRow) BulkCells(t.ColumnNames, headerRowFormatting);
                return t;
            }
            /// <summary>
            /// Nothing is done here, so no total row is written even when hasTotalRow is true,
            /// whereas DevExpress closes the table and, if asked, adds its total row.
            /// </summary>
            public void EndTable(IXlTable table, bool hasTotalRow) { }
            public void Dispose()
            {
                if (cells.Count > 0) sheet.WriteLine(DevExpress.XtraPrinting.TextExport.ToCsvLine(cells.Select(c => c.Value is DBNull ? "" : Convert.ToString(c.Value))));
            }
        }
        sealed class Sheet : IXlSheet
        {
            readonly Document doc;
            int rows;
            bool started;
            public Sheet(Document doc) { this.doc = doc; }
            public string Name { get; set; } = "Sheet";
            public IXlRow CreateRow() => new Row(this, rows++);
            public IXlColumn CreateColumn() => new Column();
            internal void WriteLine(string line)
            {
                WriteHeader();
                doc.Writer.WriteLine(line);
            }
            public void Dispose() { WriteHeader(); doc.Writer.Flush(); }
            /// <summary>Writes the "# name" line before the sheet's first line (or on disposing an empty sheet), once.</summary>
            void WriteHeader()
            {
                if (started) return;
                started = true;
                doc.Writer.WriteLine("# " + Name);
            }
        }
        sealed class Document : IXlDocument
        {
            internal readonly StreamWriter Writer;
            public Document(Stream stream) { Writer = new StreamWriter(stream, new UTF8Encoding(false), 4096, true); }
            public IXlSheet CreateSheet() => new Sheet(this);
            public void Dispose() { Writer.Flush(); Writer.Dispose(); }
        }
    }
}
