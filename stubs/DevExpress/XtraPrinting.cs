// Stand-in for DevExpress XtraPrinting export options (outside library, not available here): only the members Retail.Object calls.
namespace DevExpress.XtraPrinting
{
    /// <summary>Common base of the export settings; the subclasses carry plain settable properties.</summary>
    public abstract class ExportOptionsBase
    {
    }

    public class XlsxExportOptions : ExportOptionsBase
    {
        public string SheetName { get; set; } = "Sheet";
        public bool ShowGridLines { get; set; }
    }

    public class XlsExportOptions : ExportOptionsBase
    {
        public string SheetName { get; set; } = "Sheet";
        public bool ShowGridLines { get; set; }
    }

    public class PdfExportOptions : ExportOptionsBase
    {
        /// <summary>Pages to export, e.g. "1-3,5"; empty means all.</summary>
        public string PageRange { get; set; } = "";
    }

    public class TextExportOptions : ExportOptionsBase
    {
        public string Separator { get; set; } = "\t";
        public bool QuoteStringsWithSeparators { get; set; }
    }

    public class CsvExportOptions : ExportOptionsBase
    {
        public string Separator { get; set; } = ",";
        public bool QuoteStringsWithSeparators { get; set; } = true;
    }

    public class ImageExportOptions : ExportOptionsBase
    {
        /// <summary>Dots per inch.</summary>
        public int Resolution { get; set; } = 96;
        public string PageRange { get; set; } = "";
    }

    public class MhtExportOptions : ExportOptionsBase
    {
        public string Title { get; set; } = "";
        public bool SinglePage { get; set; } = true;
    }

    public class RtfExportOptions : ExportOptionsBase
    {
        public string PageRange { get; set; } = "";
    }

    public class XpsExportOptions : ExportOptionsBase
    {
        public string Title { get; set; } = "";
        public string PageRange { get; set; } = "";
    }
}
