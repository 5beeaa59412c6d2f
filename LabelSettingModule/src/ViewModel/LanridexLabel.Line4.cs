/*
 * Maps a label sheet name to the Line4 formatting stored in that sheet's settings class, and turns
 * each System.Drawing value into a form a WPF view can use: a GDI+ Font, strings naming the
 * weight, style and decoration, and a WPF brush. Each of the five static methods runs the same
 * chain of exact string comparisons over the same twenty names, A4ST1 through A4ST84 plus Avery,
 * and reads the matching settings class's Default instance when it is called. Nothing is cached or
 * shared between the methods, so they can be called in any order, and each call reads the settings
 * as they stand at that moment. A name outside the list does not throw; each method returns its
 * own fallback instead: the system default font, an empty string, or opaque black. To support
 * another sheet, add a branch to all five methods, or that sheet silently gets the fallbacks.
 */
using InterfaceProject;
using System;
using System.Drawing;
using System.Windows.Media;
using Unity;
using LabelSettingServiceModule;


namespace LabelSettingModule.ViewModel
{
    public partial class LanridexLabel
    {
        /// <summary>
        /// Builds a new GDI+ Font from the selected sheet's stored Line4Font by copying its
        /// FontFamily, Size and Style. Style is the FontStyle flag set, so bold, italic, underline
        /// and strikeout all carry over into this font together, while the three string methods
        /// below each report one part of it. The three-argument constructor measures Size in
        /// points, so a stored font whose Unit is something else comes back with the same number
        /// read as points. Each matched call creates a fresh Font for the caller. An unmatched name
        /// returns SystemFonts.DefaultFont instead of a constructed font.
        /// </summary>
        public static System.Drawing.Font Line4Font(string LabelSheetName)
        {
            // String.Equals here is ordinal and case-sensitive, so "a4st1", or "A4ST1" with a
            // trailing space, falls through to the fallback. A null LabelSheetName throws
            // NullReferenceException because Equals is called on it. Each test compares the whole
            // string, so "A4ST10" never matches "A4ST10FD", and the order of the branches does not
            // change which one wins.
            if (LabelSheetName.Equals("A4ST1"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST1Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST1Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST1Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST4"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST4Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST4Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST4Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST6"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST6Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST6Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST6Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST8"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST8Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST8Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST8Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST10"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST10Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST10Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST10Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST10FD"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST12"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST12Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST12Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST12Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST12A"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST12ASettings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST12ASettings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST12ASettings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST14"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST14Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST14Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST14Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST16"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST16Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST16Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST16Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST18"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST18Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST18Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST18Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST18A"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST18ASettings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST18ASettings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST18ASettings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST21"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST21Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST21Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST21Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST24"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST24Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST24Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST24Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST36"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST36Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST36Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST36Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST40"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST40Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST40Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST40Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST56"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST56Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST56Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST56Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST65"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST65Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST65Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST65Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("A4ST84"))
                return new System.Drawing.Font(LabelSettingServiceModule.A4ST84Settings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.A4ST84Settings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.A4ST84Settings.Default.Line4Font.Style);
            else if (LabelSheetName.Equals("Avery"))
                return new System.Drawing.Font(LabelSettingServiceModule.AverySettings.Default.Line4Font.FontFamily,
                                                          LabelSettingServiceModule.AverySettings.Default.Line4Font.Size,
                                                          LabelSettingServiceModule.AverySettings.Default.Line4Font.Style);
            else
                return System.Drawing.SystemFonts.DefaultFont;
        }
        /// <summary>
        /// Returns "Bold" when the selected sheet's Line4Font has the Bold flag in its Style, and
        /// "Regular" otherwise. Both words are names that WPF's FontWeights defines, so the result
        /// can be turned into a FontWeight by name. No other weight can come out, because a GDI+
        /// font carries only the bold flag and not a numeric weight. An unknown sheet name returns
        /// an empty string, which a caller can tell apart from "Regular".
        /// </summary>
        public static string Line4FontWeight(string LabelSheetName)
        {
            // Example: if A4ST1Settings.Default.Line4Font has Style Bold | Italic, Bold is true
            // and this returns "Bold"; the italic part is reported only by Line4FontStyle.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.Line4Font.Bold ? "Bold" : "Regular";
            else
                return "";
        }
        /// <summary>
        /// Reports the italic flag of the selected sheet's Line4Font as "Italic", or "Regular" when
        /// the flag is clear, and returns an empty string for an unknown sheet name. Only
        /// Font.Italic is read, so a font stored as Bold alone still gives "Regular" here.
        /// </summary>
        public static string Line4FontStyle(string LabelSheetName)
        {
            // For A4ST1 with Style Italic | Underline, Italic is true and the result is "Italic";
            // the underline is reported separately by Line4TextDecoration.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.Line4Font.Italic ? "Italic" : "Regular";
            else
                return "";
        }
        /// <summary>
        /// Turns the underline and strikeout flags of the selected sheet's Line4Font into one
        /// decoration keyword: "Underline", "Strikethrough", or an empty string when neither flag
        /// is set or the sheet name is unknown. "Strikethrough" is the spelling WPF uses in
        /// TextDecorations, not the GDI+ name Strikeout it is read from. The method returns only
        /// one keyword, so a font with both flags loses one of them here, while the Font from
        /// Line4Font still carries both in its Style.
        /// </summary>
        public static string Line4TextDecoration(string LabelSheetName)
        {
            // Each sheet branch holds its own nested test and returns from inside its block on
            // every path. The empty string at the very end is reached only for names outside the
            // list.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // Underline is tested before Strikeout, and that order sets the priority. With
                // Style Underline | Strikeout the result is "Underline", with Strikeout alone it
                // is "Strikethrough", and with neither flag (for example Bold only) it is an empty
                // string.
                if (LabelSettingServiceModule.A4ST1Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST1Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                // The remaining blocks differ only in the settings class they read. The sheet
                // names are tested in the same order as in the other four methods, so a name that
                // reaches a branch here reaches the matching branch in all of them.
                if (LabelSettingServiceModule.A4ST4Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST4Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                if (LabelSettingServiceModule.A4ST6Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST6Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                if (LabelSettingServiceModule.A4ST8Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST8Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                if (LabelSettingServiceModule.A4ST10Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST10Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                // A4ST10FD has its own class, A4ST10FDSettings, separate from A4ST10Settings. The
                // two names share a prefix, but exact matching keeps their decoration flags apart.
                if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                if (LabelSettingServiceModule.A4ST12Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST12Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                // A4ST12A reads A4ST12ASettings, not A4ST12Settings, so setting underline or
                // strikeout on one of these sheets never shows up on the other.
                if (LabelSettingServiceModule.A4ST12ASettings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST12ASettings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                if (LabelSettingServiceModule.A4ST14Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST14Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                if (LabelSettingServiceModule.A4ST16Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST16Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                if (LabelSettingServiceModule.A4ST18Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST18Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                // A4ST18A is the third suffixed name, after A4ST10FD and A4ST12A, and like them it
                // is backed by a settings class of its own and not by the class of the unsuffixed
                // sheet.
                if (LabelSettingServiceModule.A4ST18ASettings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST18ASettings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                if (LabelSettingServiceModule.A4ST21Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST21Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                if (LabelSettingServiceModule.A4ST24Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST24Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                if (LabelSettingServiceModule.A4ST36Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST36Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                if (LabelSettingServiceModule.A4ST40Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST40Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                if (LabelSettingServiceModule.A4ST56Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST56Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                if (LabelSettingServiceModule.A4ST65Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST65Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                if (LabelSettingServiceModule.A4ST84Settings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST84Settings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                // Avery is the only name in the chain without the A4ST prefix and has its own
                // AverySettings class. It is also the last name tested, so any string that fails
                // this comparison ends in the empty-string fallback below.
                if (LabelSettingServiceModule.AverySettings.Default.Line4Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.AverySettings.Default.Line4Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else
                return "";
        }
        /// <summary>
        /// Converts the selected sheet's stored Line4Color, a System.Drawing.Color, into a WPF
        /// SolidColorBrush by copying its alpha, red, green and blue bytes one to one through
        /// Color.FromArgb. Alpha is kept, so a partly transparent stored color stays transparent in
        /// the brush. Example: a stored color with A 255, R 0, G 128, B 0 gives a brush of
        /// #FF008000. Each call creates a new brush that is not frozen, so under WPF's Freezable
        /// rules it can still be changed and belongs to the thread that created it. An unknown
        /// sheet name returns opaque black, because Color.FromRgb sets alpha to 255.
        /// </summary>
        public static System.Windows.Media.Brush Line4Color(string LabelSheetName)
        {
            // Each channel is a byte in both color types, so no scaling or rounding happens. A
            // stored named color such as Red is reduced to its ARGB values, since the WPF Color
            // keeps no name.
            if (LabelSheetName.Equals("A4ST1"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST1Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST1Settings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST1Settings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST1Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST4"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST4Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST4Settings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST4Settings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST4Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST6"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST6Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST6Settings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST6Settings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST6Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST8"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST8Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST8Settings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST8Settings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST8Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST10"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST10Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST10Settings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST10Settings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST10Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST10FD"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST10FDSettings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST12"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST12Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST12Settings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST12Settings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST12Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST12A"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST12ASettings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST12ASettings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST12ASettings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST12ASettings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST14"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST14Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST14Settings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST14Settings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST14Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST16"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST16Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST16Settings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST16Settings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST16Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST18"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST18Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST18Settings.Default.Line4Color.R, 
                                                                    LabelSettingServiceModule.A4ST18Settings.Default.Line4Color.G, 
                                                                    LabelSettingServiceModule.A4ST18Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST18A"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST18ASettings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST18ASettings.Default.Line4Color.R,
                                                                    LabelSettingServiceModule.A4ST18ASettings.Default.Line4Color.G,
                                                                    LabelSettingServiceModule.A4ST18ASettings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST21"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST21Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST21Settings.Default.Line4Color.R,
                                                                    LabelSettingServiceModule.A4ST21Settings.Default.Line4Color.G,
                                                                    LabelSettingServiceModule.A4ST21Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST24"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST24Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST24Settings.Default.Line4Color.R,
                                                                    LabelSettingServiceModule.A4ST24Settings.Default.Line4Color.G,
                                                                    LabelSettingServiceModule.A4ST24Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST36"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST36Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST36Settings.Default.Line4Color.R,
                                                                    LabelSettingServiceModule.A4ST36Settings.Default.Line4Color.G,
                                                                    LabelSettingServiceModule.A4ST36Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST40"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST40Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST40Settings.Default.Line4Color.R,
                                                                    LabelSettingServiceModule.A4ST40Settings.Default.Line4Color.G,
                                                                    LabelSettingServiceModule.A4ST40Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST56"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST56Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST56Settings.Default.Line4Color.R,
                                                                    LabelSettingServiceModule.A4ST56Settings.Default.Line4Color.G,
                                                                    LabelSettingServiceModule.A4ST56Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST65"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST65Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST65Settings.Default.Line4Color.R,
                                                                    LabelSettingServiceModule.A4ST65Settings.Default.Line4Color.G,
                                                                    LabelSettingServiceModule.A4ST65Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("A4ST84"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST84Settings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.A4ST84Settings.Default.Line4Color.R,
                                                                    LabelSettingServiceModule.A4ST84Settings.Default.Line4Color.G,
                                                                    LabelSettingServiceModule.A4ST84Settings.Default.Line4Color.B));
            else if (LabelSheetName.Equals("Avery"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.AverySettings.Default.Line4Color.A,
                                                                    LabelSettingServiceModule.AverySettings.Default.Line4Color.R,
                                                                    LabelSettingServiceModule.AverySettings.Default.Line4Color.G,
                                                                    LabelSettingServiceModule.AverySettings.Default.Line4Color.B));
            else
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
        }
        
    }
}
