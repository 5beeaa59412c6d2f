/*
 * Reads the formatting of the sixth text line for a named label sheet layout from that layout's
 * settings object (each sheet name has its own Default instance, such as A4ST12Settings.Default)
 * and returns it in forms the label view can use: a System.Drawing font, plain strings for weight,
 * style and decoration, and a WPF brush for colour. The five methods keep no state, share no
 * fields and can be called in any order. Each one repeats the same chain of twenty exact name
 * checks, so a new sheet layout must be added as a branch to all five, or it silently gets the
 * fallback values.
 */
using System;
using System.Drawing;
using System.Windows.Media;
using LabelSettingServiceModule;

namespace LabelSettingModule.ViewModel
{
    public partial class LanridexLabel
    {

        /// <summary>
        /// Returns the line-6 font for a sheet by building a new System.Drawing.Font from the
        /// family, size and style of the font stored in that sheet's settings. For example, a
        /// stored 10-point Arial with Bold and Italic style yields a new 10-point Arial font that
        /// is both bold and italic. That constructor measures size in points, so a stored font in
        /// another unit keeps its size number but not its unit. Each matched call creates a new
        /// Font object. A name matching no branch gets SystemFonts.DefaultFont instead of a newly
        /// built font.
        /// </summary>
        public static Font Line6Font(string LabelSheetName)
        {
            // Names are compared with string.Equals, which is ordinal and case-sensitive, so
            // "a4st1" or "A4ST1 " with a trailing space reaches the fallback. A null name throws
            // NullReferenceException here, because Equals is called on the argument itself. The
            // branches test "A4ST10" and "A4ST10FD" as whole strings, so their order does not
            // matter for correctness.
            if (LabelSheetName.Equals("A4ST1")) return new System.Drawing.Font(A4ST1Settings.Default.Line6Font.FontFamily, A4ST1Settings.Default.Line6Font.Size, A4ST1Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST4")) return new System.Drawing.Font(A4ST4Settings.Default.Line6Font.FontFamily, A4ST4Settings.Default.Line6Font.Size, A4ST4Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST6")) return new System.Drawing.Font(A4ST6Settings.Default.Line6Font.FontFamily, A4ST6Settings.Default.Line6Font.Size, A4ST6Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST8")) return new System.Drawing.Font(A4ST8Settings.Default.Line6Font.FontFamily, A4ST8Settings.Default.Line6Font.Size, A4ST8Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST10")) return new System.Drawing.Font(A4ST10Settings.Default.Line6Font.FontFamily, A4ST10Settings.Default.Line6Font.Size, A4ST10Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST10FD")) return new System.Drawing.Font(A4ST10FDSettings.Default.Line6Font.FontFamily, A4ST10FDSettings.Default.Line6Font.Size, A4ST10FDSettings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST12")) return new System.Drawing.Font(A4ST12Settings.Default.Line6Font.FontFamily, A4ST12Settings.Default.Line6Font.Size, A4ST12Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST12A")) return new System.Drawing.Font(A4ST12ASettings.Default.Line6Font.FontFamily, A4ST12ASettings.Default.Line6Font.Size, A4ST12ASettings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST14")) return new System.Drawing.Font(A4ST14Settings.Default.Line6Font.FontFamily, A4ST14Settings.Default.Line6Font.Size, A4ST14Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST16")) return new System.Drawing.Font(A4ST16Settings.Default.Line6Font.FontFamily, A4ST16Settings.Default.Line6Font.Size, A4ST16Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST18")) return new System.Drawing.Font(A4ST18Settings.Default.Line6Font.FontFamily, A4ST18Settings.Default.Line6Font.Size, A4ST18Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST18A")) return new System.Drawing.Font(A4ST18ASettings.Default.Line6Font.FontFamily, A4ST18ASettings.Default.Line6Font.Size, A4ST18ASettings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST21")) return new System.Drawing.Font(A4ST21Settings.Default.Line6Font.FontFamily, A4ST21Settings.Default.Line6Font.Size, A4ST21Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST24")) return new System.Drawing.Font(A4ST24Settings.Default.Line6Font.FontFamily, A4ST24Settings.Default.Line6Font.Size, A4ST24Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST36")) return new System.Drawing.Font(A4ST36Settings.Default.Line6Font.FontFamily, A4ST36Settings.Default.Line6Font.Size, A4ST36Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST40")) return new System.Drawing.Font(A4ST40Settings.Default.Line6Font.FontFamily, A4ST40Settings.Default.Line6Font.Size, A4ST40Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST56")) return new System.Drawing.Font(A4ST56Settings.Default.Line6Font.FontFamily, A4ST56Settings.Default.Line6Font.Size, A4ST56Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST65")) return new System.Drawing.Font(A4ST65Settings.Default.Line6Font.FontFamily, A4ST65Settings.Default.Line6Font.Size, A4ST65Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("A4ST84")) return new System.Drawing.Font(A4ST84Settings.Default.Line6Font.FontFamily, A4ST84Settings.Default.Line6Font.Size, A4ST84Settings.Default.Line6Font.Style);
            else if (LabelSheetName.Equals("Avery")) return new System.Drawing.Font(AverySettings.Default.Line6Font.FontFamily, AverySettings.Default.Line6Font.Size, AverySettings.Default.Line6Font.Style);

            else return System.Drawing.SystemFonts.DefaultFont;
        }
        /// <summary>
        /// Reduces the stored line-6 font's weight to one of two strings: "Bold" when the font's
        /// Bold flag is set, otherwise "Regular". No other weight can come from this method,
        /// because System.Drawing style flags only record whether the font is bold. A stored font
        /// with Bold and Underline set returns "Bold". The underline is reported separately by
        /// Line6TextDecoration.
        /// </summary>
        public static string Line6FontWeight(string LabelSheetName)
        {
            // The sheet is chosen by the same exact, case-sensitive comparisons used in Line6Font,
            // and a null name throws here in the same way. A name that matches no branch returns
            // an empty string rather than "Regular". A caller can therefore tell an unknown sheet
            // apart from a regular-weight font, but it must be ready to receive an empty weight
            // value.
            if (LabelSheetName.Equals("A4ST1")) return (A4ST1Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST4")) return (A4ST4Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST6")) return (A4ST6Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST8")) return (A4ST8Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST10")) return (A4ST10Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST10FD")) return (A4ST10FDSettings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST12")) return (A4ST12Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST12A")) return (A4ST12ASettings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST14")) return (A4ST14Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST16")) return (A4ST16Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST18")) return (A4ST18Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST18A")) return (A4ST18ASettings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST21")) return (A4ST21Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST24")) return (A4ST24Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST36")) return (A4ST36Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST40")) return (A4ST40Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST56")) return (A4ST56Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST65")) return (A4ST65Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("A4ST84")) return (A4ST84Settings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else if (LabelSheetName.Equals("Avery")) return (AverySettings.Default.Line6Font.Bold ? "Bold" : "Regular");
            else return "";
        }
        /// <summary>
        /// Reduces the stored line-6 font's slant to "Italic" when its Italic flag is set,
        /// otherwise "Regular". The Bold flag plays no part here. A font stored as Bold plus Italic
        /// returns "Italic" from this method and "Bold" from Line6FontWeight, so a caller needs
        /// both methods to rebuild the full style. A font stored as Bold alone returns "Regular"
        /// from this method and "Bold" from Line6FontWeight.
        /// </summary>
        public static string Line6FontStyle(string LabelSheetName)
        {
            // This uses the same twenty sheet names in the same order as the other methods. An
            // unmatched name returns an empty string, and a null name throws before any branch is
            // chosen. Keep this list in step with the other four methods when sheets are added or
            // removed, or the sheets will disagree on which names they know.
            if (LabelSheetName.Equals("A4ST1")) return (A4ST1Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST4")) return (A4ST4Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST6")) return (A4ST6Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST8")) return (A4ST8Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST10")) return (A4ST10Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST10FD")) return (A4ST10FDSettings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST12")) return (A4ST12Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST12A")) return (A4ST12ASettings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST14")) return (A4ST14Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST16")) return (A4ST16Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST18")) return (A4ST18Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST18A")) return (A4ST18ASettings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST21")) return (A4ST21Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST24")) return (A4ST24Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST36")) return (A4ST36Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST40")) return (A4ST40Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST56")) return (A4ST56Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST65")) return (A4ST65Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("A4ST84")) return (A4ST84Settings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else if (LabelSheetName.Equals("Avery")) return (AverySettings.Default.Line6Font.Italic ? "Italic" : "Regular");
            else return "";
        }
        public static string Line6TextDecoration(string LabelSheetName)
        {
            // An empty string comes back in two separate cases: a known sheet whose font has
            // neither underline nor strikeout, and a sheet name that matches no branch. The caller
            // cannot tell these two cases apart from the result. Each branch reads only its own
            // sheet's settings object, so the flags of one sheet never affect another sheet's
            // result.
            if (LabelSheetName.Equals("A4ST1"))
            {
                //text settings.
                if (A4ST1Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST1Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                //text settings.
                if (A4ST4Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST4Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                //text settings.
                if (A4ST6Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST6Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                //text settings.
                if (A4ST8Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST8Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                //text settings.
                if (A4ST10Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST10Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                //text settings.
                if (A4ST10FDSettings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST10FDSettings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                //text settings.
                if (A4ST12Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST12Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                //text settings.
                if (A4ST12ASettings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST12ASettings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                //text settings.
                if (A4ST14Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST14Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                //text settings.
                if (A4ST16Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST16Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                //text settings.
                if (A4ST18Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST18Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                //text settings.
                if (A4ST18ASettings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST18ASettings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                //text settings.
                if (A4ST21Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST21Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                //text settings.
                if (A4ST24Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST24Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                //text settings.
                if (A4ST36Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST36Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                //text settings.
                if (A4ST40Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST40Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                //text settings.
                if (A4ST56Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST56Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                //text settings.
                if (A4ST65Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST65Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                //text settings.
                if (A4ST84Settings.Default.Line6Font.Underline) return "Underline";
                else if (A4ST84Settings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                //text settings.
                if (AverySettings.Default.Line6Font.Underline) return "Underline";
                else if (AverySettings.Default.Line6Font.Strikeout) return "Strikethrough";
                else return "";
            }
            else return "";
        }
        /// <summary>
        /// Converts the stored line-6 colour into a WPF SolidColorBrush by copying its alpha, red,
        /// green and blue channels unchanged into System.Windows.Media.Color.FromArgb. For example,
        /// stored channels A=255, R=0, G=128, B=255 give a brush of #FF0080FF. An alpha of 0 in the
        /// settings produces a fully transparent brush, and the text becomes invisible. A new brush
        /// is created on every call.
        /// </summary>
        public static System.Windows.Media.Brush Line6Color(string LabelSheetName)
        {
            // The sheet is matched with the same exact, case-sensitive comparisons as in the other
            // methods, and a null name throws. An unmatched name falls to the final branch, which
            // builds opaque black through FromRgb. That call sets alpha to 255, so the fallback
            // colour is always visible, unlike a stored colour whose alpha may be lower.
            if (LabelSheetName.Equals("A4ST1")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST1Settings.Default.Line6Color.A, A4ST1Settings.Default.Line6Color.R, A4ST1Settings.Default.Line6Color.G, A4ST1Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST4")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST4Settings.Default.Line6Color.A, A4ST4Settings.Default.Line6Color.R, A4ST4Settings.Default.Line6Color.G, A4ST4Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST6")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST6Settings.Default.Line6Color.A, A4ST6Settings.Default.Line6Color.R, A4ST6Settings.Default.Line6Color.G, A4ST6Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST8")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST8Settings.Default.Line6Color.A, A4ST8Settings.Default.Line6Color.R, A4ST8Settings.Default.Line6Color.G, A4ST8Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST10")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST10Settings.Default.Line6Color.A, A4ST10Settings.Default.Line6Color.R, A4ST10Settings.Default.Line6Color.G, A4ST10Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST10FD")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST10FDSettings.Default.Line6Color.A, A4ST10FDSettings.Default.Line6Color.R, A4ST10FDSettings.Default.Line6Color.G, A4ST10FDSettings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST12")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST12Settings.Default.Line6Color.A, A4ST12Settings.Default.Line6Color.R, A4ST12Settings.Default.Line6Color.G, A4ST12Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST12A")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST12ASettings.Default.Line6Color.A, A4ST12ASettings.Default.Line6Color.R, A4ST12ASettings.Default.Line6Color.G, A4ST12ASettings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST14")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST14Settings.Default.Line6Color.A, A4ST14Settings.Default.Line6Color.R, A4ST14Settings.Default.Line6Color.G, A4ST14Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST16")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST16Settings.Default.Line6Color.A, A4ST16Settings.Default.Line6Color.R, A4ST16Settings.Default.Line6Color.G, A4ST16Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST18")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST18Settings.Default.Line6Color.A, A4ST18Settings.Default.Line6Color.R, A4ST18Settings.Default.Line6Color.G, A4ST18Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST18A")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST18ASettings.Default.Line6Color.A, A4ST18ASettings.Default.Line6Color.R, A4ST18ASettings.Default.Line6Color.G, A4ST18ASettings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST21")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST21Settings.Default.Line6Color.A, A4ST21Settings.Default.Line6Color.R, A4ST21Settings.Default.Line6Color.G, A4ST21Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST24")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST24Settings.Default.Line6Color.A, A4ST24Settings.Default.Line6Color.R, A4ST24Settings.Default.Line6Color.G, A4ST24Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST36")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST36Settings.Default.Line6Color.A, A4ST36Settings.Default.Line6Color.R, A4ST36Settings.Default.Line6Color.G, A4ST36Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST40")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST40Settings.Default.Line6Color.A, A4ST40Settings.Default.Line6Color.R, A4ST40Settings.Default.Line6Color.G, A4ST40Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST56")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST56Settings.Default.Line6Color.A, A4ST56Settings.Default.Line6Color.R, A4ST56Settings.Default.Line6Color.G, A4ST56Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST65")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST65Settings.Default.Line6Color.A, A4ST65Settings.Default.Line6Color.R, A4ST65Settings.Default.Line6Color.G, A4ST65Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("A4ST84")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(A4ST84Settings.Default.Line6Color.A, A4ST84Settings.Default.Line6Color.R, A4ST84Settings.Default.Line6Color.G, A4ST84Settings.Default.Line6Color.B));
            else if (LabelSheetName.Equals("Avery")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(AverySettings.Default.Line6Color.A, AverySettings.Default.Line6Color.R, AverySettings.Default.Line6Color.G, AverySettings.Default.Line6Color.B));
            else return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
        }
    }
}
