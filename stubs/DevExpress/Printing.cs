// Stand-in for the DevExpress printing and export area (XtraPrinting), built on System.Windows.Forms.
// No package served here writes XLSX, XLS or PDF, so every export (ExportToXlsx/Xls/Pdf/Csv/Text/Html/Rtf/Docx, PrintingSystem,
// PrintableComponentLink) writes the shown rows as plain comma-separated text (UTF-8, no byte order mark, RFC 4180 quoting; the
// first line holds the column captions) into the file or stream asked for, whatever its extension.
// Print/ShowPrintPreview write the same text to a new file under Path.GetTempPath()/velrevex-print/ and return its path.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;

namespace DevExpress.XtraPrinting
{
    /// <summary>Writes tables of display texts as comma-separated text.</summary>
    public static partial class TextExport
    {
        static readonly Encoding Utf8 = new UTF8Encoding(false);
        /// <summary>The folder print output goes to.</summary>
        public static string PrintFolder => Path.Combine(Path.GetTempPath(), "velrevex-print");

        public static string ToCsvLine(IEnumerable<string> cells) => string.Join(",", cells.Select(Quote));
        static string Quote(string s)
        {
            s = s ?? "";
            return s.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s;
        }
        public static void WriteTable(List<string[]> table, TextWriter writer) { foreach (var row in table) writer.WriteLine(ToCsvLine(row)); }
        public static void WriteTable(List<string[]> table, string path)
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            using (var w = new StreamWriter(path, false, Utf8)) WriteTable(table, w);
        }
        public static void WriteTable(List<string[]> table, Stream stream)
        {
            using (var w = new StreamWriter(stream, Utf8, 4096, true)) WriteTable(table, w);
        }
        /// <summary>Writes a print job to a new file in PrintFolder and returns its path.</summary>
        public static string WritePrintTable(List<string[]> table, string name)
        {
            Directory.CreateDirectory(PrintFolder);
            string safe = new string((string.IsNullOrEmpty(name) ? "print" : name).Select(c => char.IsLetterOrDigit(c) || c == '-' || c == '_' ? c : '_').ToArray());
            string path = Path.Combine(PrintFolder, safe + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + ".txt");
            WriteTable(table, path);
            LastPrintFile = path;
            return path;
        }
        /// <summary>The file the last print or preview wrote.</summary>
        public static string LastPrintFile { get; private set; }

        /// <summary>The display table of a grid, grid view, tree list, pivot grid or DataGridView (empty for anything else).</summary>
        public static List<string[]> TableOf(object component)
        {
            switch (component)
            {
                case DevExpress.XtraGrid.GridControl g: return g.MainView.GetExportTable();
                case DevExpress.XtraGrid.Views.Base.BaseView v: return v.GetExportTable();
                case DevExpress.XtraTreeList.TreeList t: return t.GetExportTable();
                case DevExpress.XtraPivotGrid.PivotGridControl p: return p.GetExportTable();
                case System.Windows.Forms.DataGridView d:
                    var cols = d.Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                    var table = new List<string[]> { cols.Select(c => c.HeaderText).ToArray() };
                    foreach (System.Windows.Forms.DataGridViewRow r in d.Rows) table.Add(cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)).ToArray());
                    return table;
                default: return new List<string[]>();
            }
        }
        public static void WriteFile(object component, string path) => WriteTable(TableOf(component), path);
        public static void WriteStream(object component, Stream stream) => WriteTable(TableOf(component), stream);
        public static string WritePrintFile(object component, string name) => WritePrintTable(TableOf(component), name);
    }

    public enum TextExportMode { Value, Text }
    public enum XlsxExportMode { SingleFile, SingleFilePageByPage, DifferentFiles }

    public partial class ExportOptionsBase
    {
        public bool ExportHyperlinks { get; set; } = true;
    }
    public partial class XlExportOptionsBase : ExportOptionsBase
    {
        public string SheetName { get; set; } = "";
        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; } = true;
        public DevExpress.Export.ExportType ExportType { get; set; }
    }
    public partial class XlsxExportOptions : XlExportOptionsBase
    {
        public XlsxExportOptions() { }
        public XlsxExportOptions(TextExportMode mode) { TextExportMode = mode; }
        public XlsxExportMode ExportMode { get; set; }
    }
    public partial class XlsExportOptions : XlExportOptionsBase
    {
        public XlsExportOptions() { }
        public XlsExportOptions(TextExportMode mode) { TextExportMode = mode; }
    }
    public partial class CsvExportOptions : ExportOptionsBase
    {
        public string Separator { get; set; } = ",";
        public Encoding Encoding { get; set; } = Encoding.UTF8;
    }
    public partial class PdfExportOptions : ExportOptionsBase
    {
        public string PageRange { get; set; } = "";
        public bool ConvertImagesToJpeg { get; set; }
        public bool ShowPrintDialogOnOpen { get; set; }
    }

    public partial class XtraPageSettings
    {
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
    }

    /// <summary>A print job: links create its content; export writes the content as text (see the top of this file).</summary>
    public partial class PrintingSystemBase : Component
    {
        /// <summary>The table the last Build was given (empty before the first).</summary>
        List<string[]> content = new List<string[]>();
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        public bool ShowPrintStatusDialog { get; set; }
        public bool ShowMarginsWarning { get; set; }
        public event EventHandler BeforeBuildPages;
        public event EventHandler AfterBuildPages;
        internal void Build(List<string[]> table)
        {
            BeforeBuildPages?.Invoke(this, EventArgs.Empty);
            content = table;
            AfterBuildPages?.Invoke(this, EventArgs.Empty);
        }
        public void ExportToPdf(string path) => TextExport.WriteTable(content, path);
        public void ExportToPdf(string path, PdfExportOptions options) => TextExport.WriteTable(content, path);
        public void ExportToPdf(Stream stream) => TextExport.WriteTable(content, stream);
        public void ExportToXlsx(string path) => TextExport.WriteTable(content, path);
        public void ExportToXlsx(string path, XlsxExportOptions options) => TextExport.WriteTable(content, path);
        public void ExportToXls(string path) => TextExport.WriteTable(content, path);
        public void ExportToCsv(string path) => TextExport.WriteTable(content, path);
        public void ExportToText(string path) => TextExport.WriteTable(content, path);
        public string Print() => TextExport.WritePrintTable(content, "print");
        public string PrintDlg() => Print();
        public string PreviewFormEx() => Print();
    }
    public partial class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }
    }

    /// <summary>Marks a component that can be printed (GridControl, TreeList, PivotGridControl).</summary>
    public interface IPrintable { }

    /// <summary>Prints a component (a grid, tree list, pivot grid or DataGridView) through a PrintingSystem.</summary>
    public partial class PrintableComponentLink : Component
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystemBase ps) { PrintingSystem = ps; }
        public object Component { get; set; }
        public PrintingSystemBase PrintingSystem { get; set; }
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public void CreateDocument() => CreateDocument(PrintingSystem ?? (PrintingSystem = new PrintingSystem()));
        public void CreateDocument(PrintingSystemBase ps) { PrintingSystem = ps; ps.Build(TextExport.TableOf(Component)); }
        public string ShowPreview() { CreateDocument(); return PrintingSystem.Print(); }
        public string ShowPreviewDialog() => ShowPreview();
        public string Print() => ShowPreview();
        public void ExportToPdf(string path) { CreateDocument(); PrintingSystem.ExportToPdf(path); }
        public void ExportToXlsx(string path) { CreateDocument(); PrintingSystem.ExportToXlsx(path); }
    }
}
