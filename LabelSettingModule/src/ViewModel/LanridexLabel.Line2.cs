/*
 * Looks up how the second text line of a label is formatted for a given label sheet name, reading
 * saved per-sheet settings through each settings class's Default instance. Every public method
 * walks the same chain of exact, case-sensitive name comparisons and reads one setting, Line2Font
 * or Line2Color, from the matching sheet's settings. Line2Font yields a System.Drawing font. The
 * weight, style and decoration methods turn that same font's flags into plain strings, and
 * Line2Color turns the stored colour channels into a WPF brush. The methods keep no state of their
 * own and can be called in any order, but each returns a different value for an unlisted name.
 */
namespace LabelSettingModule.ViewModel
{
    public partial class LanridexLabel
    {
        /// <summary>
        /// Builds a new Font from the family, size and style of the stored Line2Font, so in the
        /// matched cases the caller gets its own Font object rather than the settings instance
        /// itself. The name must not be null, because calling Equals on a null reference throws
        /// NullReferenceException before any branch is tried. A name that matches no branch, for
        /// example lowercase "a4st1", returns SystemFonts.DefaultFont instead.
        /// </summary>
        public static System.Drawing.Font Line2Font(string LabelSheetName)
        {
            // String.Equals here is ordinal and case-sensitive, so only the exact spelling
            // matches. "A4ST1" does not match "A4ST10" or "A4ST12" because the whole string is
            // compared, not a prefix, so the order of the branches does not affect the result. The
            // Style passed along carries the bold, italic, underline and strikeout bits together,
            // the same flags the three string methods below read one at a time.
            if (LabelSheetName.Equals("A4ST1")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST1Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST1Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST1Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST4")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST4Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST4Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST4Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST6")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST6Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST6Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST6Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST8")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST8Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST8Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST8Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST10")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST10Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST10Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST10Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST10FD")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST12")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST12Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST12Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST12Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST12A")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST12ASettings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST12ASettings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST12ASettings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST14")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST14Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST14Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST14Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST16")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST16Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST16Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST16Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST18")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST18Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST18Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST18Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST18A")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST18ASettings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST18ASettings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST18ASettings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST21")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST21Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST21Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST21Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST24")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST24Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST24Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST24Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST36")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST36Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST36Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST36Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST40")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST40Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST40Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST40Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST56")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST56Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST56Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST56Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST65")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST65Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST65Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST65Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("A4ST84")) return new System.Drawing.Font(LabelSettingServiceModule.A4ST84Settings.Default.Line2Font.FontFamily, LabelSettingServiceModule.A4ST84Settings.Default.Line2Font.Size, LabelSettingServiceModule.A4ST84Settings.Default.Line2Font.Style);
            else if (LabelSheetName.Equals("Avery")) return new System.Drawing.Font(LabelSettingServiceModule.AverySettings.Default.Line2Font.FontFamily, LabelSettingServiceModule.AverySettings.Default.Line2Font.Size, LabelSettingServiceModule.AverySettings.Default.Line2Font.Style);
            else return System.Drawing.SystemFonts.DefaultFont;
        }

        /// <summary>
        /// Reports only whether the stored Line2Font is bold, as the word "Bold" or "Regular";
        /// size, family and the other style bits play no part. For a sheet whose Line2Font has
        /// Style Bold | Italic, the result is "Bold", and Line2FontStyle reports "Italic" for the
        /// same font. An unlisted name returns the empty string, unlike Line2Font, which falls back
        /// to a real font, so callers have to allow for three possible values.
        /// </summary>
        public static string Line2FontWeight(string LabelSheetName)
        {
            // Each branch reads the Bold flag straight from the named sheet's settings at call
            // time, so a value changed on the Default instance is seen on the next call; this
            // method caches nothing.
            if (LabelSheetName.Equals("A4ST1")) return LabelSettingServiceModule.A4ST1Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST4")) return LabelSettingServiceModule.A4ST4Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST6")) return LabelSettingServiceModule.A4ST6Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST8")) return LabelSettingServiceModule.A4ST8Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST10")) return LabelSettingServiceModule.A4ST10Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST10FD")) return LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST12")) return LabelSettingServiceModule.A4ST12Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST12A")) return LabelSettingServiceModule.A4ST12ASettings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST14")) return LabelSettingServiceModule.A4ST14Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST16")) return LabelSettingServiceModule.A4ST16Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST18")) return LabelSettingServiceModule.A4ST18Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST18A")) return LabelSettingServiceModule.A4ST18ASettings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST21")) return LabelSettingServiceModule.A4ST21Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST24")) return LabelSettingServiceModule.A4ST24Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST36")) return LabelSettingServiceModule.A4ST36Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST40")) return LabelSettingServiceModule.A4ST40Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST56")) return LabelSettingServiceModule.A4ST56Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST65")) return LabelSettingServiceModule.A4ST65Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST84")) return LabelSettingServiceModule.A4ST84Settings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("Avery")) return LabelSettingServiceModule.AverySettings.Default.Line2Font.Bold ? "Bold" : "Regular";
            else return "";
        }

        /// <summary>
        /// Mirrors Line2FontWeight but for the Italic flag, answering "Italic" or "Regular", and
        /// the empty string for a name outside the list. Bold and underline bits are ignored here,
        /// so a font styled Bold | Underline yields "Regular" from this method.
        /// </summary>
        public static string Line2FontStyle(string LabelSheetName)
        {
            // As in the other methods, a null name throws at this first comparison, while an empty
            // string fails every comparison and reaches the final empty-string return.
            if (LabelSheetName.Equals("A4ST1")) return LabelSettingServiceModule.A4ST1Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST4")) return LabelSettingServiceModule.A4ST4Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST6")) return LabelSettingServiceModule.A4ST6Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST8")) return LabelSettingServiceModule.A4ST8Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10")) return LabelSettingServiceModule.A4ST10Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10FD")) return LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12")) return LabelSettingServiceModule.A4ST12Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12A")) return LabelSettingServiceModule.A4ST12ASettings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST14")) return LabelSettingServiceModule.A4ST14Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST16")) return LabelSettingServiceModule.A4ST16Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18")) return LabelSettingServiceModule.A4ST18Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18A")) return LabelSettingServiceModule.A4ST18ASettings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST21")) return LabelSettingServiceModule.A4ST21Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST24")) return LabelSettingServiceModule.A4ST24Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST36")) return LabelSettingServiceModule.A4ST36Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST40")) return LabelSettingServiceModule.A4ST40Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST56")) return LabelSettingServiceModule.A4ST56Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST65")) return LabelSettingServiceModule.A4ST65Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST84")) return LabelSettingServiceModule.A4ST84Settings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("Avery")) return LabelSettingServiceModule.AverySettings.Default.Line2Font.Italic ? "Italic" : "Regular";
            else return "";
        }

        /// <summary>
        /// Turns the Underline and Strikeout flags of the stored Line2Font into one decoration
        /// word: "Underline", "Strikethrough" or the empty string. Only one word is ever returned,
        /// and underline is checked first. A font with both flags set, Style Underline | Strikeout,
        /// therefore gives "Underline", and its strikeout is not reported. The empty string means
        /// either no decoration or an unlisted sheet name, and a caller cannot tell those two apart
        /// from the result.
        /// </summary>
        public static string Line2TextDecoration(string LabelSheetName)
        {
            // Unlike the one-line branches in the other methods, each sheet here needs a block,
            // because the decoration is chosen by a second if/else chain on two flags.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // Underline is tested before Strikeout. For a Style of Strikeout alone, the first
                // test fails and the second returns "Strikethrough". With neither flag set, the
                // branch returns the empty string without going on to later sheet names.
                if (LabelSettingServiceModule.A4ST1Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST1Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                // Same two-step test for the A4ST4 settings; each block returns from inside
                // itself, so every path through the chain ends in exactly one return.
                if (LabelSettingServiceModule.A4ST4Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST4Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                // A4ST6 reads its own settings class, and each branch reads a different class, so
                // editing one sheet's font leaves the other sheets' decorations as they were.
                if (LabelSettingServiceModule.A4ST6Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST6Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                // For A4ST8, as for every sheet, the words "Underline" and "Strikethrough" are
                // fixed literals, so a caller comparing the result needs only these two words plus
                // the empty string.
                if (LabelSettingServiceModule.A4ST8Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST8Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                // A4ST10 must be spelled exactly; a trailing space, or the longer "A4ST10FD", does
                // not reach this branch, since the comparison covers the whole string.
                if (LabelSettingServiceModule.A4ST10Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST10Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                // A4ST10FD has its own settings class, separate from A4ST10, so the two sheets can
                // carry different decorations for line two.
                if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                // A4ST12 follows the same order: if its Line2Font has Underline set, its Strikeout
                // value is never read.
                if (LabelSettingServiceModule.A4ST12Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST12Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                // A4ST12A is matched only by the exact name with the trailing letter; "A4ST12"
                // stops at the previous branch and never reads these settings.
                if (LabelSettingServiceModule.A4ST12ASettings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST12ASettings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                // For A4ST14, the result depends only on the two decoration flags; bold and italic
                // in the same Style do not change the word returned.
                if (LabelSettingServiceModule.A4ST14Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST14Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                // For A4ST16, the Underline and Strikeout properties of a System.Drawing.Font
                // reflect the bits of its Style, the same Style value that Line2Font copies into a
                // new font.
                if (LabelSettingServiceModule.A4ST16Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST16Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                // A4ST18 here and A4ST18A below are separate names with separate settings classes,
                // told apart by full-string comparison.
                if (LabelSettingServiceModule.A4ST18Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST18Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                // For A4ST18A, an empty result means the stored font has neither flag. It looks
                // the same as the empty string an unknown name produces, so it cannot be taken as
                // a sign that the lookup failed.
                if (LabelSettingServiceModule.A4ST18ASettings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST18ASettings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                // A4ST21 follows the same pattern. A sheet missing from one method's chain would
                // get that method's fallback value, while the other methods still answer from its
                // settings, so the five chains have to list the same names.
                if (LabelSettingServiceModule.A4ST21Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST21Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                // For A4ST24, the setting is read through the settings class's Default instance on
                // every call, so nothing is held between calls.
                if (LabelSettingServiceModule.A4ST24Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST24Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                // For A4ST36 with Style Regular, both tests fail and the empty string is returned,
                // the same value an unknown sheet name gives.
                if (LabelSettingServiceModule.A4ST36Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST36Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                // For A4ST40, the three possible returns are fixed literals; no text is taken from
                // the settings themselves.
                if (LabelSettingServiceModule.A4ST40Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST40Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                // For A4ST56, Underline | Strikeout still yields "Underline", as for every other
                // sheet, since the first test returns before the second is reached.
                if (LabelSettingServiceModule.A4ST56Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST56Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                // The lookup is linear: a name near the end of the chain, such as A4ST65, is
                // compared against each earlier name before this branch is reached.
                if (LabelSettingServiceModule.A4ST65Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST65Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                // A4ST84 is the last of the A4ST names; the "Avery" comparison below is the only
                // one not of that form.
                if (LabelSettingServiceModule.A4ST84Settings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.A4ST84Settings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                // Avery is the last listed name. Anything not matched by this point falls to the
                // final else and gets the empty string, the same as a sheet with no decoration.
                if (LabelSettingServiceModule.AverySettings.Default.Line2Font.Underline) return "Underline"; else if (LabelSettingServiceModule.AverySettings.Default.Line2Font.Strikeout) return "Strikethrough"; else return "";
            }
            else return "";
        }

        /// <summary>
        /// Builds a new SolidColorBrush from the alpha, red, green and blue channels of the stored
        /// Line2Color, keeping its transparency: for A=128, R=255, G=0, B=0 the brush is
        /// half-transparent red. Each call returns a new brush object. An unlisted name gets opaque
        /// black, since FromRgb sets alpha to 255, so unlike the string methods this one returns a
        /// usable value for any non-null name.
        /// </summary>
        public static System.Windows.Media.Brush Line2Color(string LabelSheetName)
        {
            // The four channels are passed in FromArgb's order, alpha first; copying them channel
            // by channel builds the System.Windows.Media.Color that the brush constructor takes.
            if (LabelSheetName.Equals("A4ST1")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST1Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST1Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST1Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST1Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST4")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST4Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST4Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST4Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST4Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST6")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST6Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST6Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST6Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST6Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST8")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST8Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST8Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST8Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST8Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST10")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST10Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST10Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST10Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST10Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST10FD")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Color.A, LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Color.R, LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Color.G, LabelSettingServiceModule.A4ST10FDSettings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST12")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST12Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST12Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST12Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST12Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST12A")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST12ASettings.Default.Line2Color.A, LabelSettingServiceModule.A4ST12ASettings.Default.Line2Color.R, LabelSettingServiceModule.A4ST12ASettings.Default.Line2Color.G, LabelSettingServiceModule.A4ST12ASettings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST14")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST14Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST14Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST14Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST14Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST16")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST16Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST16Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST16Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST16Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST18")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST18Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST18Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST18Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST18Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST18A")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST18ASettings.Default.Line2Color.A, LabelSettingServiceModule.A4ST18ASettings.Default.Line2Color.R, LabelSettingServiceModule.A4ST18ASettings.Default.Line2Color.G, LabelSettingServiceModule.A4ST18ASettings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST21")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST21Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST21Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST21Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST21Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST24")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST24Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST24Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST24Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST24Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST36")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST36Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST36Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST36Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST36Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST40")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST40Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST40Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST40Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST40Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST56")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST56Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST56Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST56Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST56Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST65")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST65Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST65Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST65Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST65Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("A4ST84")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.A4ST84Settings.Default.Line2Color.A, LabelSettingServiceModule.A4ST84Settings.Default.Line2Color.R, LabelSettingServiceModule.A4ST84Settings.Default.Line2Color.G, LabelSettingServiceModule.A4ST84Settings.Default.Line2Color.B));
            else if (LabelSheetName.Equals("Avery")) return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromArgb(LabelSettingServiceModule.AverySettings.Default.Line2Color.A, LabelSettingServiceModule.AverySettings.Default.Line2Color.R, LabelSettingServiceModule.AverySettings.Default.Line2Color.G, LabelSettingServiceModule.AverySettings.Default.Line2Color.B));
            else return new System.Windows.Media.SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 0, 0));
        }
    }
}
