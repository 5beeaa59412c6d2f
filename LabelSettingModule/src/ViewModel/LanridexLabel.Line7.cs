/*
 * Maps a label sheet name to that sheet's settings class and reads one stored value from it. The
 * Line7 font and color come back as objects a view can use, while alignment, text direction and
 * the four cell margins come back as the stored strings. Every method walks the same chain of
 * twenty exact, case-sensitive name comparisons, from A4ST1 to Avery, so adding a sheet means
 * adding a branch to each of the eleven methods. Nothing is cached: each call reads the settings
 * class's Default instance, so a value changed there is seen by the next call. An unknown name
 * falls through to a per-method default (the system font, an empty string, a black brush or null),
 * and no method calls another, so they can be used in any order.
 */
using System;
using System.Drawing;


namespace LabelSettingModule.ViewModel
{
    public partial class LanridexLabel
    {
        #region Static Methods
        /// <summary>
        /// Builds a new System.Drawing.Font from the sheet's stored Line7Font by passing its
        /// FontFamily, Size and Style to the three-argument constructor. That constructor measures
        /// the size in points, so Size is copied as a bare number: a stored Size of 12 yields a
        /// 12-point font whatever Unit the stored font used. Each call for a known sheet creates a
        /// fresh Font, which the caller holds and may dispose. An unrecognised sheet name returns
        /// SystemFonts.DefaultFont instead of throwing.
        /// </summary>
        public static Font Line7Font(string LabelSheetName)
        {
            // string.Equals makes an ordinal, case-sensitive, whole-string comparison, so "a4st1"
            // or "A4ST1 " skip every branch and get the default font. Because whole strings are
            // matched, branch order does not decide the result, and "A4ST10" can never catch
            // "A4ST10FD". The (Single) cast does not change the value, because Font.Size is
            // already a float.
            if (LabelSheetName.Equals("A4ST1"))
                return new Font(LabelSettingServiceModule.A4ST1Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST1Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST1Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST4"))
                return new Font(LabelSettingServiceModule.A4ST4Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST4Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST4Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST6"))
                return new Font(LabelSettingServiceModule.A4ST6Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST6Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST6Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST8"))
                return new Font(LabelSettingServiceModule.A4ST8Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST8Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST8Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST10"))
                return new Font(LabelSettingServiceModule.A4ST10Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST10Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST10Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST10FD"))
                return new Font(LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST12"))
                return new Font(LabelSettingServiceModule.A4ST12Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST12Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST12Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST12A"))
                return new Font(LabelSettingServiceModule.A4ST12ASettings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST12ASettings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST12ASettings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST14"))
                return new Font(LabelSettingServiceModule.A4ST14Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST14Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST14Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST16"))
                return new Font(LabelSettingServiceModule.A4ST16Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST16Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST16Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST18"))
                return new Font(LabelSettingServiceModule.A4ST18Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST18Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST18Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST18A"))
                return new Font(LabelSettingServiceModule.A4ST18ASettings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST18ASettings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST18ASettings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST21"))
                return new Font(LabelSettingServiceModule.A4ST21Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST21Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST21Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST24"))
                return new Font(LabelSettingServiceModule.A4ST24Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST24Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST24Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST36"))
                return new Font(LabelSettingServiceModule.A4ST36Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST36Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST36Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST40"))
                return new Font(LabelSettingServiceModule.A4ST40Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST40Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST40Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST56"))
                return new Font(LabelSettingServiceModule.A4ST56Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST56Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST56Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST65"))
                return new Font(LabelSettingServiceModule.A4ST65Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST65Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST65Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("A4ST84"))
                return new Font(LabelSettingServiceModule.A4ST84Settings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.A4ST84Settings.Default.Line7Font.Size, LabelSettingServiceModule.A4ST84Settings.Default.Line7Font.Style);
            else if (LabelSheetName.Equals("Avery"))
                return new Font(LabelSettingServiceModule.AverySettings.Default.Line7Font.FontFamily, (Single)LabelSettingServiceModule.AverySettings.Default.Line7Font.Size, LabelSettingServiceModule.AverySettings.Default.Line7Font.Style);
            else
                return SystemFonts.DefaultFont;
        }

        /// <summary>
        /// Reduces the stored Line7Font to a two-valued weight string: "Bold" when the font's Bold
        /// flag is set, otherwise "Regular". Only the Bold flag is read, so italic, underline or
        /// strikeout on the same font have no effect here, and no weight other than these two can
        /// come out. For an unknown sheet this returns an empty string, whereas GetAlignment and
        /// the margin getters return null in the same case.
        /// </summary>
        public static string Line7FontWeight(string LabelSheetName)
        {
            // For example, if the A4ST1 settings font is stored with Style Bold | Italic, this
            // branch returns "Bold"; with Style Regular it returns "Regular". The same exact
            // comparison used in Line7Font decides which settings class is read.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.Line7Font.Bold ? "Bold" : "Regular";
            else
                return "";
        }

        /// <summary>
        /// Works like Line7FontWeight but reads the Italic flag, returning "Italic" when it is set,
        /// "Regular" otherwise, and an empty string for an unknown sheet. A stored bold italic font
        /// therefore yields "Bold" from Line7FontWeight and "Italic" from this method, so a caller
        /// that needs the whole style has to combine both results.
        /// </summary>
        public static string Line7FontStyle(string LabelSheetName)
        {
            // The A4ST1 branch reads Italic from the settings font on every call. A stored Style
            // of Italic | Underline gives "Italic" here, and the underline is reported separately
            // by Line7TextDecoration.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.Line7Font.Italic ? "Italic" : "Regular";
            else
                return "";
        }

        /// <summary>
        /// Turns the stored font's Underline and Strikeout flags into one decoration name:
        /// "Underline", "Strikethrough" or an empty string. Every sheet branch holds the same inner
        /// if-chain, and the outer chain also ends in an empty string for unknown names. An empty
        /// result can therefore mean either "no decoration" or "sheet not recognised", and a caller
        /// cannot tell these apart from the value alone.
        /// </summary>
        public static string Line7TextDecoration(string LabelSheetName)
        {
            // Each branch in this method uses a braced block because it needs two flag tests and
            // three possible returns, not a single return expression.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // Underline is tested before Strikeout, so a font stored with Style Underline |
                // Strikeout returns only "Underline". The strikeout in that case is not reported
                // by any method in this file, because the weight and style methods read only Bold
                // and Italic.
                if (LabelSettingServiceModule.A4ST1Settings.Default.Line7Font.Underline)
                    return "Underline";
                else  if (LabelSettingServiceModule.A4ST1Settings.Default.Line7Font.Strikeout)
                return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                // A4ST4 keeps the same precedence. Underline alone gives "Underline", Strikeout
                // alone gives "Strikethrough", and neither flag gives an empty string.
                if (LabelSettingServiceModule.A4ST4Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST4Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                // Bold and Italic are not read in this chain, so a bold italic A4ST6 font with
                // neither line flag still returns an empty string.
                if (LabelSettingServiceModule.A4ST6Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST6Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                // For A4ST8, as for every branch, the result is one of exactly three strings. No
                // combined value naming both decorations is ever built.
                if (LabelSettingServiceModule.A4ST8Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST8Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                // Because Equals compares whole strings, this branch is reached only for the name
                // "A4ST10" itself. "A4ST10FD" fails this test and is matched by the next branch.
                if (LabelSettingServiceModule.A4ST10Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST10Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                // A4ST10FD reads its own class, A4ST10FDSettings, so its decoration is set
                // independently of A4ST10's.
                if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                // A4ST12 and the following A4ST12A branch likewise read separate settings classes,
                // so changing the stored font of one leaves the other's result unchanged.
                if (LabelSettingServiceModule.A4ST12Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST12Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                // A4ST12A is matched only by that exact spelling. A lowercase "a4st12a" falls
                // through every branch to the final empty string.
                if (LabelSettingServiceModule.A4ST12ASettings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST12ASettings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                // As in every branch, A4ST14Settings.Default is read at the moment of the call, so
                // a flag changed on that Default instance shows up on the next call with no
                // refresh step.
                if (LabelSettingServiceModule.A4ST14Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST14Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                // Worked case: for A4ST16 with Style Strikeout only, Underline is false, the
                // second test succeeds, and "Strikethrough" is returned.
                if (LabelSettingServiceModule.A4ST16Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST16Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                // For A4ST18 with Style Underline only, the first test succeeds and "Underline" is
                // returned without reading Strikeout.
                if (LabelSettingServiceModule.A4ST18Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST18Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                // A4ST18A has its own branch and its own settings class, separate from A4ST18
                // above, and is reached only by its exact name.
                if (LabelSettingServiceModule.A4ST18ASettings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST18ASettings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                // For A4ST21 with Style Regular, both tests fail and the inner else returns an
                // empty string, the same value the outer else gives for an unknown sheet.
                if (LabelSettingServiceModule.A4ST21Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST21Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                // A4ST24 uses the same Underline-first order. Keeping the twenty inner chains
                // identical is what makes every sheet report decorations the same way, so a change
                // to the order or the strings has to be made in all of them.
                if (LabelSettingServiceModule.A4ST24Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST24Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                // The flags here come straight from A4ST36Settings.Default.Line7Font, not from the
                // Font object that Line7Font builds, though both start from the same stored value.
                if (LabelSettingServiceModule.A4ST36Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST36Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                // For A4ST40 with Style Bold | Underline, Bold is ignored here and "Underline" is
                // returned. The weight is reported by Line7FontWeight instead.
                if (LabelSettingServiceModule.A4ST40Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST40Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                // For A4ST56, strikeout is reported only when the stored font is not also
                // underlined.
                if (LabelSettingServiceModule.A4ST56Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST56Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                // The A4ST65 branch gives the same three possible results as every other sheet,
                // read from A4ST65Settings.
                if (LabelSettingServiceModule.A4ST65Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST65Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                // A4ST84 is the last A4ST name tested. Since the names are distinct and matched in
                // full, branch order only changes how many comparisons run before a match, not
                // which branch matches.
                if (LabelSettingServiceModule.A4ST84Settings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.A4ST84Settings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                // Avery is the final named sheet. Any other name skips this block and ends at the
                // outer else, which returns an empty string.
                if (LabelSettingServiceModule.AverySettings.Default.Line7Font.Underline)
                    return "Underline";
                else if (LabelSettingServiceModule.AverySettings.Default.Line7Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else
                return "";
        }

        /// <summary>
        /// Converts the stored System.Drawing.Color Line7Color into a new WPF SolidColorBrush by
        /// passing its A, R, G and B bytes to Color.FromArgb, so transparency is kept. For example,
        /// a stored color of A=128, R=255, G=0, B=0 gives a half-transparent red brush. A new brush
        /// is built on every call. An unknown sheet gets an opaque black brush, because FromRgb
        /// sets alpha to 255.
        /// </summary>
        public static System.Windows.Media.Brush Line7Color(string LabelSheetName)
        {
            // The four components are read through four separate accesses to
            // A4ST1Settings.Default.Line7Color. For a stored Color.Blue the bytes are A=255, R=0,
            // G=0, B=255, which gives an opaque blue brush.
            if (LabelSheetName.Equals("A4ST1"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST1Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST1Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST1Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST1Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST4"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST4Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST4Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST4Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST4Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST6"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST6Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST6Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST6Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST6Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST8"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST8Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST8Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST8Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST8Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST10"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST10Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST10Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST10Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST10Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST10FD"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Color.A, LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Color.R, LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Color.G, LabelSettingServiceModule.A4ST10FDSettings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST12"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST12Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST12Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST12Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST12Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST12A"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST12ASettings.Default.Line7Color.A, LabelSettingServiceModule.A4ST12ASettings.Default.Line7Color.R, LabelSettingServiceModule.A4ST12ASettings.Default.Line7Color.G, LabelSettingServiceModule.A4ST12ASettings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST14"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST14Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST14Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST14Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST14Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST16"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST16Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST16Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST16Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST16Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST18"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST18Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST18Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST18Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST18Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST18A"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST18ASettings.Default.Line7Color.A, LabelSettingServiceModule.A4ST18ASettings.Default.Line7Color.R, LabelSettingServiceModule.A4ST18ASettings.Default.Line7Color.G, LabelSettingServiceModule.A4ST18ASettings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST21"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST21Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST21Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST21Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST21Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST24"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST24Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST24Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST24Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST24Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST36"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST36Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST36Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST36Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST36Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST40"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST40Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST40Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST40Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST40Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST56"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST56Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST56Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST56Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST56Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST65"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST65Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST65Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST65Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST65Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("A4ST84"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST84Settings.Default.Line7Color.A, LabelSettingServiceModule.A4ST84Settings.Default.Line7Color.R, LabelSettingServiceModule.A4ST84Settings.Default.Line7Color.G, LabelSettingServiceModule.A4ST84Settings.Default.Line7Color.B));
            else if (LabelSheetName.Equals("Avery"))
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.AverySettings.Default.Line7Color.A, LabelSettingServiceModule.AverySettings.Default.Line7Color.R, LabelSettingServiceModule.AverySettings.Default.Line7Color.G, LabelSettingServiceModule.AverySettings.Default.Line7Color.B));
            else
                return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
        }

        /// <summary>
        /// Returns the sheet's LabelAlignment setting string unchanged, with no parsing or
        /// checking, so whatever text is stored reaches the caller. An unknown sheet gives null,
        /// while the Line7 string methods give an empty string in that case, so a caller must check
        /// for null before using the result.
        /// </summary>
        public static string GetAlignment(string LabelSheetName)
        {
            // LabelAlignment is a property of the sheet's settings class itself, not part of
            // Line7Font or Line7Color, and it is read afresh from Default on every call.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.LabelAlignment;
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.LabelAlignment;
            else
                return null;
        }

        /// <summary>
        /// Returns the sheet's LabelTextDirection setting as stored, a LabelTextDirectionEnum member
        /// name, or null for an unknown sheet, as GetAlignment does.
        /// </summary>
        public static string GetTextDirection(string LabelSheetName)
        {
            // Sheets are matched with the same exact, case-sensitive comparisons as the other
            // methods. A sheet added elsewhere but not to this chain would still get fonts and
            // colors, but its text direction would come back null.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.LabelTextDirection;
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.LabelTextDirection;
            else
                return null;
        }

        /// <summary>
        /// Returns the sheet's CellLeftMargin setting as stored, or null for an unknown sheet.
        /// </summary>
        public static string GetLeftMargin(string LabelSheetName)
        {
            // The margin is handed back as the stored string with no conversion. Parsing it into a
            // number, and handling the null that an unknown sheet produces, is left to the caller.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.CellLeftMargin;
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.CellLeftMargin;
            else
                return null;
        }

        /// <summary>
        /// Returns the sheet's CellRightMargin setting as stored, or null for an unknown sheet.
        /// </summary>
        public static string GetRightMargin(string LabelSheetName)
        {
            // The four margin getters do not depend on each other and repeat the same twenty-name
            // chain. A sheet added to only some of them would return null from the rest.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.CellRightMargin;
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.CellRightMargin;
            else
                return null;
        }

        /// <summary>
        /// Returns the sheet's CellTopMargin setting as stored, or null for an unknown sheet.
        /// </summary>
        public static string GetTopMargin(string LabelSheetName)
        {
            // A null LabelSheetName throws NullReferenceException at this first Equals call
            // instead of returning null, because Equals is called on the argument itself. The same
            // holds for the first comparison in every method in this file.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.CellTopMargin;
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.CellTopMargin;
            else
                return null;
        }

        /// <summary>
        /// Returns the sheet's CellBottomMargin setting as stored, or null for an unknown sheet.
        /// </summary>
        public static string GetBottomMargin(string LabelSheetName)
        {
            // CellBottomMargin completes the set read by the four margin getters. Each getter
            // reads one property per call, so a caller that wants all four margins makes four
            // calls and four passes through the name chain.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST4"))
                return LabelSettingServiceModule.A4ST4Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST6"))
                return LabelSettingServiceModule.A4ST6Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST8"))
                return LabelSettingServiceModule.A4ST8Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST10"))
                return LabelSettingServiceModule.A4ST10Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST10FD"))
                return LabelSettingServiceModule.A4ST10FDSettings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST12"))
                return LabelSettingServiceModule.A4ST12Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST12A"))
                return LabelSettingServiceModule.A4ST12ASettings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST14"))
                return LabelSettingServiceModule.A4ST14Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST16"))
                return LabelSettingServiceModule.A4ST16Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST18"))
                return LabelSettingServiceModule.A4ST18Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST18A"))
                return LabelSettingServiceModule.A4ST18ASettings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST21"))
                return LabelSettingServiceModule.A4ST21Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST24"))
                return LabelSettingServiceModule.A4ST24Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST36"))
                return LabelSettingServiceModule.A4ST36Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST40"))
                return LabelSettingServiceModule.A4ST40Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST56"))
                return LabelSettingServiceModule.A4ST56Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST65"))
                return LabelSettingServiceModule.A4ST65Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("A4ST84"))
                return LabelSettingServiceModule.A4ST84Settings.Default.CellBottomMargin;
            else if (LabelSheetName.Equals("Avery"))
                return LabelSettingServiceModule.AverySettings.Default.CellBottomMargin;
            else
                return null;
        }
        #endregion
    }
}
