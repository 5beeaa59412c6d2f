// Stand-in for Office's Excel interop (Microsoft.Office.Interop.Excel): a worksheet, its ranges and
// their formats, page setup and vertical page breaks. Formats are kept and change nothing else.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlRgbColor
    {
        rgbGray = 8421504,
        rgbWhite = 16777215
    }

    public enum XlPageOrientation
    {
        xlPortrait = 1,
        xlLandscape = 2
    }

    public class Worksheet
    {
        /// <summary>
        /// How many characters of the standard font fit across a portrait page between its margins.
        /// </summary>
        internal const double PortraitWidth = 90;

        internal readonly int usedColumns;

        /// <summary>
        /// One width, in characters, for every column of the sheet; Excel's standard is 8.43.
        /// </summary>
        internal double columnWidth = 8.43;

        private readonly PageSetup pageSetup = new PageSetup();

        internal Worksheet(int usedColumns)
        {
            this.usedColumns = usedColumns;
        }

        /// <summary>
        /// The whole sheet; its indexer gives the range between two cells.
        /// </summary>
        public Range Range
        {
            get { return new Range(this); }
        }

        public PageSetup PageSetup
        {
            get { return pageSetup; }
        }

        public VPageBreaks VPageBreaks
        {
            get { return new VPageBreaks(this); }
        }
    }

    public class Range
    {
        private readonly Worksheet sheet;
        private readonly Interior interior = new Interior();
        private readonly Font font = new Font();
        private readonly Style style = new Style();

        internal Range(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        public Range this[object Cell1, object Cell2]
        {
            get { return new Range(sheet); }
        }

        public Range EntireRow
        {
            get { return new Range(sheet); }
        }

        public Range EntireColumn
        {
            get { return new Range(sheet); }
        }

        public Interior Interior
        {
            get { return interior; }
        }

        public Font Font
        {
            get { return font; }
        }

        public Style Style
        {
            get { return style; }
        }

        /// <summary>
        /// Sets the width of the sheet's columns, in characters.
        /// </summary>
        public object ColumnWidth
        {
            get { return sheet.columnWidth; }
            set { sheet.columnWidth = System.Convert.ToDouble(value); }
        }
    }

    public class Interior
    {
        public object Color { get; set; }
    }

    public class Font
    {
        public object Color { get; set; }

        public object Bold { get; set; }

        public object Size { get; set; }
    }

    public class Style
    {
        public object WrapText { get; set; }
    }

    public class PageSetup
    {
        public string PrintTitleRows { get; set; }

        public XlPageOrientation Orientation { get; set; } = XlPageOrientation.xlPortrait;
    }

    public class VPageBreaks
    {
        private readonly Worksheet sheet;

        internal VPageBreaks(Worksheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// The automatic breaks of a portrait page: one each time the used columns run past a
        /// page's width.
        /// </summary>
        public int Count
        {
            get { return System.Math.Max(0, (int)System.Math.Ceiling(sheet.usedColumns * sheet.columnWidth / Worksheet.PortraitWidth) - 1); }
        }
    }
}
