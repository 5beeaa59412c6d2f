/*
 * Maps a label sheet name to the styling of the fifth text line by reading the stored per-sheet
 * settings objects and turning them into values a WPF view can use: a GDI+ Font, weight and style
 * words, a decoration word and a WPF brush. Each of the five public static methods runs the same
 * ordered chain of case-sensitive string comparisons over the same twenty sheet names, A4ST1
 * through A4ST84 plus Avery, and reads the matching settings class's Default instance. The class
 * keeps no state, and every call reads the settings again, so a change made to a sheet's Line5
 * values is seen by the next call. A name outside the list falls through to a fixed default in
 * each method, and a null name throws a NullReferenceException at the first comparison, because
 * Equals is called on the name itself.
 */
using System;
using System.Windows.Media;
using System.Drawing;
using System.Windows;

namespace LabelSettingModule.ViewModel
{
    public partial class LanridexLabel
    {
        /// <summary>
        /// Builds a new System.Drawing.Font for the fifth line from the named sheet's stored
        /// Line5Font, copying only its family, size and style. The three-argument constructor
        /// measures size in points, so a stored font saved in another unit comes back with its
        /// number read as points. Each call for a listed sheet creates a fresh disposable Font that
        /// the caller holds. An unlisted name, such as "A4ST2" or "a4st1", returns
        /// SystemFonts.DefaultFont instead of a sheet font.
        /// </summary>
        public static System.Drawing.Font Line5Font(string LabelSheetName)
        {
            // string.Equals here is ordinal and case-sensitive, and the name is not trimmed, so it
            // must match exactly; " A4ST1" or "A4ST1 " falls through to the default. The order of
            // the tests does not change the result, because whole strings are compared and the
            // twenty names are distinct.
            if (LabelSheetName.Equals("A4ST1"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST1Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST1Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST1Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST4"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST4Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST4Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST4Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST6"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST6Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST6Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST6Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST8"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST8Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST8Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST8Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST10"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST10Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST10Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST10Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST10FD"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST12"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST12Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST12Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST12Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST12A"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST12ASettings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST12ASettings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST12ASettings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST14"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST14Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST14Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST14Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST16"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST16Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST16Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST16Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST18"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST18Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST18Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST18Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST18A"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST18ASettings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST18ASettings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST18ASettings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST21"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST21Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST21Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST21Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST24"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST24Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST24Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST24Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST36"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST36Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST36Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST36Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST40"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST40Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST40Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST40Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST56"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST56Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST56Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST56Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST65"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST65Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST65Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST65Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("A4ST84"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST84Settings.Default.Line5Font.FontFamily, LabelSettingServiceModule.A4ST84Settings.Default.Line5Font.Size, LabelSettingServiceModule.A4ST84Settings.Default.Line5Font.Style);
            else if (LabelSheetName.Equals("Avery"))
                return new System.Drawing.Font(LabelSettingServiceModule.AverySettings.Default.Line5Font.FontFamily, LabelSettingServiceModule.AverySettings.Default.Line5Font.Size, LabelSettingServiceModule.AverySettings.Default.Line5Font.Style);
            else
                return System.Drawing.SystemFonts.DefaultFont;
        }

        /// <summary>
        /// Reduces the sheet's stored Line5Font to a weight word: "Bold" when its Bold flag is set,
        /// otherwise "Regular". Only that flag is read, so the family, size and other style bits do
        /// not affect the result. An unlisted name gives an empty string rather than "Regular", so
        /// a caller that parses the result also sees an empty value for unknown sheets.
        /// </summary>
        public static string Line5FontWeight(string LabelSheetName)
        {
            // Example: for "A4ST21", whose stored font has the style Bold | Italic, the chain
            // reaches the A4ST21 branch and returns "Bold". Line5FontStyle returns "Italic" for
            // the same sheet, so the two flags are reported independently.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.Line5Font.Bold ? "Bold" : "Regular";
            else
                return "";
        }

        /// <summary>
        /// Performs the same lookup as Line5FontWeight but reads the Italic flag, giving "Italic"
        /// or "Regular", and an empty string for an unlisted name. Weight, style and decoration are
        /// split across three methods, so a caller that wants the full look of the line calls all
        /// three with the same sheet name, and each call repeats the name matching.
        /// </summary>
        public static string Line5FontStyle(string LabelSheetName)
        {
            // A stored font without the Italic flag, such as plain Bold, yields "Regular" here
            // even though Line5FontWeight returns "Bold" for it; "Regular" in this method only
            // means "not italic".
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.Line5Font.Italic ? "Italic" : "Regular";
            else
                return "";
        }

        /// <summary>
        /// Reports at most one decoration for the fifth line as a word: "Underline",
        /// "Strikethrough" or an empty string. Each sheet branch tests Underline before Strikeout,
        /// so a stored font with both flags set yields only "Underline", and the strikeout is not
        /// reported. An unlisted name also yields an empty string, so a caller cannot tell an
        /// unknown sheet from a known sheet with no decoration.
        /// </summary>
        public static string Line5TextDecoration(string LabelSheetName)
        {
            // The outer chain picks the settings class by sheet name, and the inner test in each
            // branch then picks the decoration. Every inner path returns, so once a name matches,
            // no later branch of the outer chain is examined.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // A4ST1 trace: Underline true with Strikeout true gives "Underline"; Underline
                // false with Strikeout true gives "Strikethrough"; both false give the empty
                // string.
                if (LabelSettingServiceModule.A4ST1Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST1Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                // A4ST4 follows the same precedence, and both flags are read from the A4ST4
                // settings' Line5Font, never from another sheet's font.
                if (LabelSettingServiceModule.A4ST4Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST4Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                // Default.Line5Font is read again for each flag test, so the A4ST6 font is fetched
                // up to twice in one call, once for Underline and once for Strikeout.
                if (LabelSettingServiceModule.A4ST6Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST6Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                // For A4ST8, Strikeout is consulted only when Underline is false, so changing the
                // stored Strikeout flag has no visible effect while Underline stays set.
                if (LabelSettingServiceModule.A4ST8Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST8Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                if (LabelSettingServiceModule.A4ST10Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST10Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                // The name A4ST10FD reaches this branch only because Equals compares whole
                // strings; the earlier "A4ST10" test does not match it as a prefix, so the two
                // sheets keep separate decoration settings.
                if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                if (LabelSettingServiceModule.A4ST12Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST12Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                // A4ST12A is likewise kept apart from A4ST12 and reads its own A4ST12ASettings,
                // even though the two names share a prefix.
                if (LabelSettingServiceModule.A4ST12ASettings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST12ASettings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                if (LabelSettingServiceModule.A4ST14Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST14Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                // For A4ST16, the result depends only on the two decoration flags; the font's
                // family, size, Bold and Italic values play no part here, since the other methods
                // report those.
                if (LabelSettingServiceModule.A4ST16Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST16Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                if (LabelSettingServiceModule.A4ST18Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST18Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                // A4ST18A is the third suffixed name, alongside A4ST10FD and A4ST12A. Adding
                // another suffixed sheet needs its own branch here and in the other four methods,
                // because no prefix matching takes place.
                if (LabelSettingServiceModule.A4ST18ASettings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST18ASettings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                if (LabelSettingServiceModule.A4ST21Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST21Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                // The returned words are plain strings, not decoration objects, so turning
                // "Underline" or "Strikethrough" into an actual text decoration is left to the
                // caller.
                if (LabelSettingServiceModule.A4ST24Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST24Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                if (LabelSettingServiceModule.A4ST36Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST36Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                if (LabelSettingServiceModule.A4ST40Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST40Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                if (LabelSettingServiceModule.A4ST56Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST56Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                if (LabelSettingServiceModule.A4ST65Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST65Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                // A4ST84 is the last numbered sheet in the chain. An unmatched name passes all
                // twenty tests before it reaches the empty default, which is the longest path
                // through the method.
                if (LabelSettingServiceModule.A4ST84Settings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST84Settings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                // Avery is the only listed name outside the A4ST pattern and forms the last
                // branch. Anything not matched above, including an empty string, goes to the final
                // else.
                if (LabelSettingServiceModule.AverySettings.Default.Line5Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.AverySettings.Default.Line5Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else
                return "";
        }

        /// <summary>
        /// Converts the sheet's stored Line5Color into a new WPF SolidColorBrush by copying its
        /// alpha, red, green and blue channels one by one, which carries the stored colour into
        /// System.Windows.Media. Each call makes a fresh, unfrozen brush, so a caller can change it
        /// without affecting other callers. An unlisted name gives an opaque black brush, because
        /// FromRgb sets alpha to 255.
        /// </summary>
        public static System.Windows.Media.Brush Line5Color(string LabelSheetName)
        {          
            // Example: a stored A4ST1 colour with A=128, R=255, G=0, B=0 becomes a
            // half-transparent red brush with the same four bytes. Alpha is copied as well, so a
            // stored colour with A=0 draws nothing, unlike the opaque fallback.
            if (LabelSheetName.Equals("A4ST1"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST1Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST1Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST1Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST1Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST4"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST4Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST4Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST4Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST4Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST6"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST6Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST6Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST6Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST6Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST8"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST8Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST8Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST8Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST8Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST10"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST10Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST10Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST10Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST10Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST10FD"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Color.A, LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Color.R, LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Color.G, LabelSettingServiceModule.A4ST10FDSettings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST12"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST12Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST12Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST12Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST12Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST12A"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST12ASettings.Default.Line5Color.A, LabelSettingServiceModule.A4ST12ASettings.Default.Line5Color.R, LabelSettingServiceModule.A4ST12ASettings.Default.Line5Color.G, LabelSettingServiceModule.A4ST12ASettings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST14"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST14Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST14Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST14Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST14Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST16"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST16Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST16Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST16Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST16Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST18"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST18Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST18Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST18Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST18Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST18A"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST18ASettings.Default.Line5Color.A, LabelSettingServiceModule.A4ST18ASettings.Default.Line5Color.R, LabelSettingServiceModule.A4ST18ASettings.Default.Line5Color.G, LabelSettingServiceModule.A4ST18ASettings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST21"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST21Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST21Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST21Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST21Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST24"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST24Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST24Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST24Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST24Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST36"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST36Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST36Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST36Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST36Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST40"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST40Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST40Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST40Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST40Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST56"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST56Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST56Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST56Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST56Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST65"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST65Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST65Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST65Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST65Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("A4ST84"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST84Settings.Default.Line5Color.A, LabelSettingServiceModule.A4ST84Settings.Default.Line5Color.R, LabelSettingServiceModule.A4ST84Settings.Default.Line5Color.G, LabelSettingServiceModule.A4ST84Settings.Default.Line5Color.B));
            else if (LabelSheetName.Equals("Avery"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.AverySettings.Default.Line5Color.A, LabelSettingServiceModule.AverySettings.Default.Line5Color.R, LabelSettingServiceModule.AverySettings.Default.Line5Color.G, LabelSettingServiceModule.AverySettings.Default.Line5Color.B));
            else
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
        }
    }
}
