/*
 * Turns a label sheet name into the formatting of that sheet's first text line, reading the values
 * from per-sheet settings classes in LabelSettingServiceModule. Each of the five static methods
 * takes the same sheet name and compares it in turn against the same twenty names. On a match, it
 * reads that sheet's settings class through its Default instance. No state is kept between calls,
 * so the methods can be called in any order and each reflects the settings as they stand at that
 * moment. Stored font and colour values come back as a new System.Drawing Font, as plain strings
 * for weight, style and decoration, or as a new WPF brush, and names outside the list get a fixed
 * fallback rather than an error.
 */
using System;
using System.Windows.Media;
using System.Drawing;
using Brush = System.Windows.Media.Brush;
using Color = System.Windows.Media.Color;
namespace LabelSettingModule.ViewModel
{
    public partial class LanridexLabel
    {
        /// <summary>
        /// Copies the family, size and style of the matched sheet's stored Line1Font into a new
        /// Font, so the caller gets its own instance rather than the object held by the settings.
        /// The three-argument constructor used here takes no GraphicsUnit, so the new font's size
        /// is measured in points whatever unit the stored font had. Matching uses string.Equals,
        /// which is ordinal and case-sensitive: "a4st12" or " A4ST12" matches nothing and falls
        /// through to SystemFonts.DefaultFont. A null sheet name throws NullReferenceException at
        /// the first Equals call.
        /// </summary>
        public static Font Line1Font(string LabelSheetName)
        {
            // Branches are tried top to bottom and the first exact match returns. Because each
            // test compares the whole string, the order of similar names such as A4ST10 and
            // A4ST10FD, or A4ST12 and A4ST12A, does not change which branch is taken. For example,
            // "A4ST10FD" fails the A4ST10 test because the lengths differ, and matches only its
            // own branch further down.
            if (LabelSheetName.Equals("A4ST1"))
                return new Font(LabelSettingServiceModule.A4ST1Settings.Default.Line1Font.FontFamily,
                                                           LabelSettingServiceModule.A4ST1Settings.Default.Line1Font.Size,
                                                           LabelSettingServiceModule.A4ST1Settings.Default.Line1Font.Style);
            else
                if (LabelSheetName.Equals("A4ST4"))
                    return new Font(LabelSettingServiceModule.A4ST4Settings.Default.Line1Font.FontFamily,
                                                           LabelSettingServiceModule.A4ST4Settings.Default.Line1Font.Size,
                                                           LabelSettingServiceModule.A4ST4Settings.Default.Line1Font.Style);
                else
                    if (LabelSheetName.Equals("A4ST6"))
                        return new Font(LabelSettingServiceModule.A4ST6Settings.Default.Line1Font.FontFamily,
                                                               LabelSettingServiceModule.A4ST6Settings.Default.Line1Font.Size,
                                                               LabelSettingServiceModule.A4ST6Settings.Default.Line1Font.Style);
                    else
                        if (LabelSheetName.Equals("A4ST8"))
                            return new Font(LabelSettingServiceModule.A4ST8Settings.Default.Line1Font.FontFamily,
                                                                   LabelSettingServiceModule.A4ST8Settings.Default.Line1Font.Size,
                                                                   LabelSettingServiceModule.A4ST8Settings.Default.Line1Font.Style);
                        else
                            if (LabelSheetName.Equals("A4ST10"))
                                return new Font(LabelSettingServiceModule.A4ST10Settings.Default.Line1Font.FontFamily,
                                                                       LabelSettingServiceModule.A4ST10Settings.Default.Line1Font.Size,
                                                                       LabelSettingServiceModule.A4ST10Settings.Default.Line1Font.Style);
                            else
                                if (LabelSheetName.Equals("A4ST10FD"))
                                    return new Font(LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Font.FontFamily,
                                                                           LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Font.Size,
                                                                           LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Font.Style);
                                else
                                    if (LabelSheetName.Equals("A4ST12"))
                                        return new Font(LabelSettingServiceModule.A4ST12Settings.Default.Line1Font.FontFamily,
                                                                               LabelSettingServiceModule.A4ST12Settings.Default.Line1Font.Size,
                                                                               LabelSettingServiceModule.A4ST12Settings.Default.Line1Font.Style);
                                    else
                                        if (LabelSheetName.Equals("A4ST12A"))
                                            return new Font(LabelSettingServiceModule.A4ST12ASettings.Default.Line1Font.FontFamily,
                                                                                   LabelSettingServiceModule.A4ST12ASettings.Default.Line1Font.Size,
                                                                                   LabelSettingServiceModule.A4ST12ASettings.Default.Line1Font.Style);
                                        else
                                            if (LabelSheetName.Equals("A4ST14"))
                                                return new Font(LabelSettingServiceModule.A4ST14Settings.Default.Line1Font.FontFamily,
                                                                                       LabelSettingServiceModule.A4ST14Settings.Default.Line1Font.Size,
                                                                                       LabelSettingServiceModule.A4ST14Settings.Default.Line1Font.Style);
                                            else
                                                if (LabelSheetName.Equals("A4ST16"))
                                                    return new Font(LabelSettingServiceModule.A4ST16Settings.Default.Line1Font.FontFamily,
                                                                                           LabelSettingServiceModule.A4ST16Settings.Default.Line1Font.Size,
                                                                                           LabelSettingServiceModule.A4ST16Settings.Default.Line1Font.Style);
                                                else
                                                    if (LabelSheetName.Equals("A4ST18"))
                                                        return new Font(LabelSettingServiceModule.A4ST18Settings.Default.Line1Font.FontFamily,
                                                                                               LabelSettingServiceModule.A4ST18Settings.Default.Line1Font.Size,
                                                                                               LabelSettingServiceModule.A4ST18Settings.Default.Line1Font.Style);
                                                    else
                                                        if (LabelSheetName.Equals("A4ST18A"))
                                                            return new Font(LabelSettingServiceModule.A4ST18ASettings.Default.Line1Font.FontFamily,
                                                                                                   LabelSettingServiceModule.A4ST18ASettings.Default.Line1Font.Size,
                                                                                                   LabelSettingServiceModule.A4ST18ASettings.Default.Line1Font.Style);
                                                        else
                                                            if (LabelSheetName.Equals("A4ST21"))
                                                                return new Font(LabelSettingServiceModule.A4ST21Settings.Default.Line1Font.FontFamily,
                                                                                                       LabelSettingServiceModule.A4ST21Settings.Default.Line1Font.Size,
                                                                                                       LabelSettingServiceModule.A4ST21Settings.Default.Line1Font.Style);
                                                            else
                                                                if (LabelSheetName.Equals("A4ST24"))
                                                                    return new Font(LabelSettingServiceModule.A4ST24Settings.Default.Line1Font.FontFamily,
                                                                                                           LabelSettingServiceModule.A4ST24Settings.Default.Line1Font.Size,
                                                                                                           LabelSettingServiceModule.A4ST24Settings.Default.Line1Font.Style);
                                                                else
                                                                    if (LabelSheetName.Equals("A4ST36"))
                                                                        return new Font(LabelSettingServiceModule.A4ST36Settings.Default.Line1Font.FontFamily,
                                                                                                               LabelSettingServiceModule.A4ST36Settings.Default.Line1Font.Size,
                                                                                                               LabelSettingServiceModule.A4ST36Settings.Default.Line1Font.Style);
                                                                    else
                                                                        if (LabelSheetName.Equals("A4ST40"))
                                                                            return new Font(LabelSettingServiceModule.A4ST40Settings.Default.Line1Font.FontFamily,
                                                                                                                   LabelSettingServiceModule.A4ST40Settings.Default.Line1Font.Size,
                                                                                                                   LabelSettingServiceModule.A4ST40Settings.Default.Line1Font.Style);
                                                                        else
                                                                            if (LabelSheetName.Equals("A4ST56"))
                                                                                return new Font(LabelSettingServiceModule.A4ST56Settings.Default.Line1Font.FontFamily,
                                                                                                                       LabelSettingServiceModule.A4ST56Settings.Default.Line1Font.Size,
                                                                                                                       LabelSettingServiceModule.A4ST56Settings.Default.Line1Font.Style);
                                                                            else
                                                                                if (LabelSheetName.Equals("A4ST65"))
                                                                                    return new Font(LabelSettingServiceModule.A4ST65Settings.Default.Line1Font.FontFamily,
                                                                                                                           LabelSettingServiceModule.A4ST65Settings.Default.Line1Font.Size,
                                                                                                                           LabelSettingServiceModule.A4ST65Settings.Default.Line1Font.Style);
                                                                                else
                                                                                    if (LabelSheetName.Equals("A4ST84"))
                                                                                        return new Font(LabelSettingServiceModule.A4ST84Settings.Default.Line1Font.FontFamily,
                                                                                                                               LabelSettingServiceModule.A4ST84Settings.Default.Line1Font.Size,
                                                                                                                               LabelSettingServiceModule.A4ST84Settings.Default.Line1Font.Style);
                                                                                    else
                                                                                        if (LabelSheetName.Equals("Avery"))
                                                                                            return new Font(LabelSettingServiceModule.AverySettings.Default.Line1Font.FontFamily,
                                                                                                                                   LabelSettingServiceModule.AverySettings.Default.Line1Font.Size,
                                                                                                                                   LabelSettingServiceModule.AverySettings.Default.Line1Font.Style);
                                                                                        else
                                                                                            return SystemFonts.DefaultFont;
        }

        /// <summary>
        /// Reduces the matched sheet's Line1Font to a two-value weight string: "Bold" when the
        /// stored font's Bold flag is set, otherwise "Regular". Font.Bold reflects the Bold bit of
        /// the same Style value that Line1Font copies, so for any sheet the two methods agree. An
        /// unrecognised sheet name returns the empty string instead of "Regular", which lets a
        /// caller tell an unknown sheet from a known sheet with a non-bold font. A null name throws
        /// at the first Equals.
        /// </summary>
        public static string Line1FontWeight(string LabelSheetName)
        {
            // Example: if the A4ST1 settings hold a font whose Style is Bold | Italic, this
            // returns "Bold", Line1FontStyle returns "Italic", and Line1Font returns a font
            // carrying both bits. A sheet added to Line1Font but not to this chain would get the
            // empty string here instead of a weight, so all five chains have to list the same
            // names.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
            else
                if (LabelSheetName.Equals("A4ST4"))
                    return LabelSettingServiceModule.A4ST4Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                else
                    if (LabelSheetName.Equals("A4ST6"))
                        return LabelSettingServiceModule.A4ST6Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                    else
                        if (LabelSheetName.Equals("A4ST8"))
                            return LabelSettingServiceModule.A4ST8Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                        else
                            if (LabelSheetName.Equals("A4ST10"))
                                return LabelSettingServiceModule.A4ST10Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                            else
                                if (LabelSheetName.Equals("A4ST10FD"))
                                    return LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                else
                                    if (LabelSheetName.Equals("A4ST12"))
                                        return LabelSettingServiceModule.A4ST12Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                    else
                                        if (LabelSheetName.Equals("A4ST12A"))
                                            return LabelSettingServiceModule.A4ST12ASettings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                        else
                                            if (LabelSheetName.Equals("A4ST14"))
                                                return LabelSettingServiceModule.A4ST14Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                            else
                                                if (LabelSheetName.Equals("A4ST16"))
                                                    return LabelSettingServiceModule.A4ST16Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                else
                                                    if (LabelSheetName.Equals("A4ST18"))
                                                        return LabelSettingServiceModule.A4ST18Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                    else
                                                        if (LabelSheetName.Equals("A4ST18A"))
                                                            return LabelSettingServiceModule.A4ST18ASettings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                        else
                                                            if (LabelSheetName.Equals("A4ST21"))
                                                                return LabelSettingServiceModule.A4ST21Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                            else
                                                                if (LabelSheetName.Equals("A4ST24"))
                                                                    return LabelSettingServiceModule.A4ST24Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                                else
                                                                    if (LabelSheetName.Equals("A4ST36"))
                                                                        return LabelSettingServiceModule.A4ST36Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                                    else
                                                                        if (LabelSheetName.Equals("A4ST40"))
                                                                            return LabelSettingServiceModule.A4ST40Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                                        else
                                                                            if (LabelSheetName.Equals("A4ST56"))
                                                                                return LabelSettingServiceModule.A4ST56Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                                            else
                                                                                if (LabelSheetName.Equals("A4ST65"))
                                                                                    return LabelSettingServiceModule.A4ST65Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                                                else
                                                                                    if (LabelSheetName.Equals("A4ST84"))
                                                                                        return LabelSettingServiceModule.A4ST84Settings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                                                    else
                                                                                        if (LabelSheetName.Equals("Avery"))
                                                                                            return LabelSettingServiceModule.AverySettings.Default.Line1Font.Bold == true ? "Bold" : "Regular";
                                                                                        else
                                                                                            return "";
        }

        /// <summary>
        /// Uses the same pattern for slant: "Italic" when the stored font's Italic flag is set,
        /// otherwise "Regular". Italic is a separate bit of the font's Style from Bold, so a
        /// bold-only font gives "Regular" here even though Line1FontWeight reports "Bold". As with
        /// the weight method, an unknown sheet name yields "" rather than "Regular", and the
        /// comparison is ordinal and case-sensitive.
        /// </summary>
        public static string Line1FontStyle(string LabelSheetName)
        {
            // Example: an A4ST1 font with Style Regular gives "Regular" here and in
            // Line1FontWeight. With Style Italic | Underline it gives "Italic" here, while the
            // underline bit is reported only by Line1TextDecoration.
            if (LabelSheetName.Equals("A4ST1"))
                return LabelSettingServiceModule.A4ST1Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
            else
                if (LabelSheetName.Equals("A4ST4"))
                    return LabelSettingServiceModule.A4ST4Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                else
                    if (LabelSheetName.Equals("A4ST6"))
                        return LabelSettingServiceModule.A4ST6Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                    else
                        if (LabelSheetName.Equals("A4ST8"))
                            return LabelSettingServiceModule.A4ST8Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                        else
                            if (LabelSheetName.Equals("A4ST10"))
                                return LabelSettingServiceModule.A4ST10Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                            else
                                if (LabelSheetName.Equals("A4ST10FD"))
                                    return LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                else
                                    if (LabelSheetName.Equals("A4ST12"))
                                        return LabelSettingServiceModule.A4ST12Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                    else
                                        if (LabelSheetName.Equals("A4ST12A"))
                                            return LabelSettingServiceModule.A4ST12ASettings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                        else
                                            if (LabelSheetName.Equals("A4ST14"))
                                                return LabelSettingServiceModule.A4ST14Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                            else
                                                if (LabelSheetName.Equals("A4ST16"))
                                                    return LabelSettingServiceModule.A4ST16Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                else
                                                    if (LabelSheetName.Equals("A4ST18"))
                                                        return LabelSettingServiceModule.A4ST18Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                    else
                                                        if (LabelSheetName.Equals("A4ST18A"))
                                                            return LabelSettingServiceModule.A4ST18ASettings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                        else
                                                            if (LabelSheetName.Equals("A4ST21"))
                                                                return LabelSettingServiceModule.A4ST21Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                            else
                                                                if (LabelSheetName.Equals("A4ST24"))
                                                                    return LabelSettingServiceModule.A4ST24Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                                else
                                                                    if (LabelSheetName.Equals("A4ST36"))
                                                                        return LabelSettingServiceModule.A4ST36Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                                    else
                                                                        if (LabelSheetName.Equals("A4ST40"))
                                                                            return LabelSettingServiceModule.A4ST40Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                                        else
                                                                            if (LabelSheetName.Equals("A4ST56"))
                                                                                return LabelSettingServiceModule.A4ST56Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                                            else
                                                                                if (LabelSheetName.Equals("A4ST65"))
                                                                                    return LabelSettingServiceModule.A4ST65Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                                                else
                                                                                    if (LabelSheetName.Equals("A4ST84"))
                                                                                        return LabelSettingServiceModule.A4ST84Settings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                                                    else
                                                                                        if (LabelSheetName.Equals("Avery"))
                                                                                            return LabelSettingServiceModule.AverySettings.Default.Line1Font.Italic == true ? "Italic" : "Regular";
                                                                                        else
                                                                                            return "";
        }


        /// <summary>
        /// Reports at most one decoration for the matched sheet's Line1Font, even though a Font's
        /// Style can carry Underline and Strikeout together. Underline is tested first, so a font
        /// with both bits returns "Underline" and the strikeout goes unreported. The empty string
        /// comes back in two cases that look the same to a caller: a recognised sheet whose font
        /// has neither bit, and an unrecognised sheet name.
        /// </summary>
        public static string Line1TextDecoration(string LabelSheetName)
        {
            // Each branch here is a braced block with its own nested test, unlike the single
            // return statements in the other four methods, because the result depends on two font
            // flags rather than one.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // Example for A4ST1: Style Underline gives "Underline", Style Strikeout gives
                // "Strikethrough", Style Underline | Strikeout gives "Underline", and Style Bold
                // alone gives "".
                if (LabelSettingServiceModule.A4ST1Settings.Default.Line1Font.Underline == true)
                    return "Underline";
                else
                    if (LabelSettingServiceModule.A4ST1Settings.Default.Line1Font.Strikeout == true)
                        return "Strikethrough";
                    else
                        return "";

            }
            else
                if (LabelSheetName.Equals("A4ST4"))
                {
                    // Every path inside a matched block returns, so control never leaves a matched
                    // block to reach the final return. The outer else chain continues only when
                    // the name did not match.
                    if (LabelSettingServiceModule.A4ST4Settings.Default.Line1Font.Underline == true)
                        return "Underline";
                    else
                        if (LabelSettingServiceModule.A4ST4Settings.Default.Line1Font.Strikeout == true)
                            return "Strikethrough";
                        else
                            return "";
                }
                else
                    if (LabelSheetName.Equals("A4ST6"))
                    {
                        // The settings are read through Default on every call and nothing is
                        // cached in this class, so a change to A4ST6Settings.Default.Line1Font
                        // shows up on the next call.
                        if (LabelSettingServiceModule.A4ST6Settings.Default.Line1Font.Underline == true)
                            return "Underline";
                        else
                            if (LabelSettingServiceModule.A4ST6Settings.Default.Line1Font.Strikeout == true)
                                return "Strikethrough";
                            else
                                return "";
                    }
                    else
                        if (LabelSheetName.Equals("A4ST8"))
                        {
                            // The returned word differs from the Font flag it comes from: the
                            // Strikeout flag maps to "Strikethrough". Code that consumes this
                            // result must compare against "Strikethrough", not "Strikeout".
                            if (LabelSettingServiceModule.A4ST8Settings.Default.Line1Font.Underline == true)
                                return "Underline";
                            else
                                if (LabelSettingServiceModule.A4ST8Settings.Default.Line1Font.Strikeout == true)
                                    return "Strikethrough";
                                else
                                    return "";
                        }
                        else
                            if (LabelSheetName.Equals("A4ST10"))
                            {
                                // A name of exactly "A4ST10" reads only A4ST10Settings here. The
                                // A4ST10FD settings, which are a separate class, are reached only
                                // by their own name in the next block.
                                if (LabelSettingServiceModule.A4ST10Settings.Default.Line1Font.Underline == true)
                                    return "Underline";
                                else
                                    if (LabelSettingServiceModule.A4ST10Settings.Default.Line1Font.Strikeout == true)
                                        return "Strikethrough";
                                    else
                                        return "";
                            }
                            else
                                if (LabelSheetName.Equals("A4ST10FD"))
                                {
                                    // The Strikeout test is evaluated only when Underline is
                                    // false, so for an underlined A4ST10FD font the second
                                    // property read never happens.
                                    if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Font.Underline == true)
                                        return "Underline";
                                    else
                                        if (LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Font.Strikeout == true)
                                            return "Strikethrough";
                                        else
                                            return "";
                                }
                                else
                                    if (LabelSheetName.Equals("A4ST12"))
                                    {
                                        // Underline and Strikeout are independent of Bold and
                                        // Italic. An A4ST12 font styled Bold | Underline yields
                                        // "Bold" from Line1FontWeight and "Underline" here,
                                        // because each method reports a different slice of the
                                        // same Style value.
                                        if (LabelSettingServiceModule.A4ST12Settings.Default.Line1Font.Underline == true)
                                            return "Underline";
                                        else
                                            if (LabelSettingServiceModule.A4ST12Settings.Default.Line1Font.Strikeout == true)
                                                return "Strikethrough";
                                            else
                                                return "";
                                    }
                                    else
                                        if (LabelSheetName.Equals("A4ST12A"))
                                        {
                                            // A4ST12A has its own settings class separate from
                                            // A4ST12, so the two sheets can carry different
                                            // decorations. Only the exact seven-character name
                                            // reaches this block.
                                            if (LabelSettingServiceModule.A4ST12ASettings.Default.Line1Font.Underline == true)
                                                return "Underline";
                                            else
                                                if (LabelSettingServiceModule.A4ST12ASettings.Default.Line1Font.Strikeout == true)
                                                    return "Strikethrough";
                                                else
                                                    return "";
                                        }
                                        else
                                            if (LabelSheetName.Equals("A4ST14"))
                                            {
                                                // Any change to how decorations are reported, such
                                                // as the precedence or the returned words, has to be
                                                // made in every one of these twenty blocks.
                                                // Otherwise sheets with the same font flags will
                                                // report differently.
                                                if (LabelSettingServiceModule.A4ST14Settings.Default.Line1Font.Underline == true)
                                                    return "Underline";
                                                else
                                                    if (LabelSettingServiceModule.A4ST14Settings.Default.Line1Font.Strikeout == true)
                                                        return "Strikethrough";
                                                    else
                                                        return "";
                                            }
                                            else
                                                if (LabelSheetName.Equals("A4ST16"))
                                                {
                                                    // Example for A4ST16: a stored font whose Style is
                                                    // Strikeout | Italic returns "Strikethrough" here
                                                    // and "Italic" from Line1FontStyle, since neither
                                                    // method looks at the other's flag.
                                                    if (LabelSettingServiceModule.A4ST16Settings.Default.Line1Font.Underline == true)
                                                        return "Underline";
                                                    else
                                                        if (LabelSettingServiceModule.A4ST16Settings.Default.Line1Font.Strikeout == true)
                                                            return "Strikethrough";
                                                        else
                                                            return "";
                                                }
                                                else
                                                    if (LabelSheetName.Equals("A4ST18"))
                                                    {
                                                        // The last branch of each block returns "" rather
                                                        // than null, so callers can use the result directly
                                                        // as a string without a null check.
                                                        if (LabelSettingServiceModule.A4ST18Settings.Default.Line1Font.Underline == true)
                                                            return "Underline";
                                                        else
                                                            if (LabelSettingServiceModule.A4ST18Settings.Default.Line1Font.Strikeout == true)
                                                                return "Strikethrough";
                                                            else
                                                                return "";
                                                    }
                                                    else
                                                        if (LabelSheetName.Equals("A4ST18A"))
                                                        {
                                                            // A4ST18A, like A4ST12A, reads a settings class
                                                            // distinct from the unsuffixed sheet, so A4ST18 and
                                                            // A4ST18A can differ in underline and strikeout.
                                                            if (LabelSettingServiceModule.A4ST18ASettings.Default.Line1Font.Underline == true)
                                                                return "Underline";
                                                            else
                                                                if (LabelSettingServiceModule.A4ST18ASettings.Default.Line1Font.Strikeout == true)
                                                                    return "Strikethrough";
                                                                else
                                                                    return "";
                                                        }
                                                        else
                                                            if (LabelSheetName.Equals("A4ST21"))
                                                            {
                                                                if (LabelSettingServiceModule.A4ST21Settings.Default.Line1Font.Underline == true)
                                                                    return "Underline";
                                                                else
                                                                    if (LabelSettingServiceModule.A4ST21Settings.Default.Line1Font.Strikeout == true)
                                                                        return "Strikethrough";
                                                                    else
                                                                        return "";
                                                            }
                                                            else
                                                                if (LabelSheetName.Equals("A4ST24"))
                                                                {
                                                                    // The number in the sheet name plays no part in the
                                                                    // logic: A4ST24 is handled exactly like A4ST21,
                                                                    // apart from which settings class is read.
                                                                    if (LabelSettingServiceModule.A4ST24Settings.Default.Line1Font.Underline == true)
                                                                        return "Underline";
                                                                    else
                                                                        if (LabelSettingServiceModule.A4ST24Settings.Default.Line1Font.Strikeout == true)
                                                                            return "Strikethrough";
                                                                        else
                                                                            return "";
                                                                }
                                                                else
                                                                    if (LabelSheetName.Equals("A4ST36"))
                                                                    {
                                                                        // The lookup does no trimming or case folding. A
                                                                        // sheet name that comes from user input or a stored
                                                                        // value must already equal "A4ST36" exactly to reach
                                                                        // this block.
                                                                        if (LabelSettingServiceModule.A4ST36Settings.Default.Line1Font.Underline == true)
                                                                            return "Underline";
                                                                        else
                                                                            if (LabelSettingServiceModule.A4ST36Settings.Default.Line1Font.Strikeout == true)
                                                                                return "Strikethrough";
                                                                            else
                                                                                return "";
                                                                    }
                                                                    else
                                                                        if (LabelSheetName.Equals("A4ST40"))
                                                                        {
                                                                            // A Font returned earlier by Line1Font for A4ST40 is
                                                                            // a separate instance and does not follow later
                                                                            // changes to this sheet's stored font. This method,
                                                                            // by contrast, always reads the current setting.
                                                                            if (LabelSettingServiceModule.A4ST40Settings.Default.Line1Font.Underline == true)
                                                                                return "Underline";
                                                                            else
                                                                                if (LabelSettingServiceModule.A4ST40Settings.Default.Line1Font.Strikeout == true)
                                                                                    return "Strikethrough";
                                                                                else
                                                                                    return "";
                                                                        }
                                                                        else
                                                                            if (LabelSheetName.Equals("A4ST56"))
                                                                            {
                                                                                // Example for A4ST56: a stored font with Style
                                                                                // Regular gives "", the same answer as a sheet name
                                                                                // that is not recognised at all.
                                                                                if (LabelSettingServiceModule.A4ST56Settings.Default.Line1Font.Underline == true)
                                                                                    return "Underline";
                                                                                else
                                                                                    if (LabelSettingServiceModule.A4ST56Settings.Default.Line1Font.Strikeout == true)
                                                                                        return "Strikethrough";
                                                                                    else
                                                                                        return "";
                                                                            }
                                                                            else
                                                                                if (LabelSheetName.Equals("A4ST65"))
                                                                                {
                                                                                    if (LabelSettingServiceModule.A4ST65Settings.Default.Line1Font.Underline == true)
                                                                                        return "Underline";
                                                                                    else
                                                                                        if (LabelSettingServiceModule.A4ST65Settings.Default.Line1Font.Strikeout == true)
                                                                                            return "Strikethrough";
                                                                                        else
                                                                                            return "";
                                                                                }
                                                                                else
                                                                                    if (LabelSheetName.Equals("A4ST84"))
                                                                                    {
                                                                                        if (LabelSettingServiceModule.A4ST84Settings.Default.Line1Font.Underline == true)
                                                                                            return "Underline";
                                                                                        else
                                                                                            if (LabelSettingServiceModule.A4ST84Settings.Default.Line1Font.Strikeout == true)
                                                                                                return "Strikethrough";
                                                                                            else
                                                                                                return "";
                                                                                    }
                                                                                    else
                                                                                        if (LabelSheetName.Equals("Avery"))
                                                                                        {
                                                                                            // Avery is the only name without the A4ST prefix and
                                                                                            // is the last one tried. Any name not matched by
                                                                                            // this point, including the empty string, gets ""
                                                                                            // from the final else below.
                                                                                            if (LabelSettingServiceModule.AverySettings.Default.Line1Font.Underline == true)
                                                                                                return "Underline";
                                                                                            else
                                                                                                if (LabelSettingServiceModule.AverySettings.Default.Line1Font.Strikeout == true)
                                                                                                    return "Strikethrough";
                                                                                                else
                                                                                                    return "";
                                                                                        }
                                                                                        else
                                                                                            return "";
        }

        /// <summary>
        /// Converts the matched sheet's stored Line1Color into a new WPF SolidColorBrush. The Brush
        /// and Color aliases at the top select the WPF types, while the stored colour is used only
        /// through its A, R, G and B byte components. All four components are passed to
        /// Color.FromArgb, so transparency is kept: a stored colour with A = 128 gives a
        /// half-transparent brush. A new brush is built on every call, so one caller can modify or
        /// freeze it without affecting another. An unknown name gets Color.FromRgb(0, 0, 0), which
        /// sets alpha to 255 and gives opaque black.
        /// </summary>
        public static Brush Line1Color(string LabelSheetName)
        {
            // Example: if A4ST1's Line1Color is stored with A=255, R=0, G=0, B=255, the brush is
            // opaque blue. The property is read four times, once per channel, and each read goes
            // through A4ST1Settings.Default.
            if (LabelSheetName.Equals("A4ST1"))
                return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST1Settings.Default.Line1Color.A,LabelSettingServiceModule.A4ST1Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST1Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST1Settings.Default.Line1Color.B));
            else
                if (LabelSheetName.Equals("A4ST4"))
                    return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST4Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST4Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST4Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST4Settings.Default.Line1Color.B));
                else
                    if (LabelSheetName.Equals("A4ST6"))
                        return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST6Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST6Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST6Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST6Settings.Default.Line1Color.B));
                    else
                        if (LabelSheetName.Equals("A4ST8"))
                            return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST8Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST8Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST8Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST8Settings.Default.Line1Color.B));
                        else
                            if (LabelSheetName.Equals("A4ST10"))
                                return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST10Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST10Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST10Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST10Settings.Default.Line1Color.B));
                            else
                                if (LabelSheetName.Equals("A4ST10FD"))
                                    return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Color.A, LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Color.R, LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Color.G, LabelSettingServiceModule.A4ST10FDSettings.Default.Line1Color.B));
                                else
                                    if (LabelSheetName.Equals("A4ST12"))
                                        return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST12Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST12Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST12Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST12Settings.Default.Line1Color.B));
                                    else
                                        if (LabelSheetName.Equals("A4ST12A"))
                                            return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST12ASettings.Default.Line1Color.A, LabelSettingServiceModule.A4ST12ASettings.Default.Line1Color.R, LabelSettingServiceModule.A4ST12ASettings.Default.Line1Color.G, LabelSettingServiceModule.A4ST12ASettings.Default.Line1Color.B));
                                        else
                                            if (LabelSheetName.Equals("A4ST14"))
                                                return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST14Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST14Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST14Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST14Settings.Default.Line1Color.B));
                                            else
                                                if (LabelSheetName.Equals("A4ST16"))
                                                    return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST16Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST16Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST16Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST16Settings.Default.Line1Color.B));
                                                else
                                                    if (LabelSheetName.Equals("A4ST18"))
                                                        return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST18Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST18Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST18Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST18Settings.Default.Line1Color.B));
                                                    else
                                                        if (LabelSheetName.Equals("A4ST18A"))
                                                            return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST18ASettings.Default.Line1Color.A, LabelSettingServiceModule.A4ST18ASettings.Default.Line1Color.R, LabelSettingServiceModule.A4ST18ASettings.Default.Line1Color.G, LabelSettingServiceModule.A4ST18ASettings.Default.Line1Color.B));
                                                        else
                                                            if (LabelSheetName.Equals("A4ST21"))
                                                                return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST21Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST21Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST21Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST21Settings.Default.Line1Color.B));
                                                            else
                                                                if (LabelSheetName.Equals("A4ST24"))
                                                                    return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST24Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST24Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST24Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST24Settings.Default.Line1Color.B));
                                                                else
                                                                    if (LabelSheetName.Equals("A4ST36"))
                                                                        return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST36Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST36Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST36Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST36Settings.Default.Line1Color.B));
                                                                    else
                                                                        if (LabelSheetName.Equals("A4ST40"))
                                                                            return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST40Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST40Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST40Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST40Settings.Default.Line1Color.B));
                                                                        else
                                                                            if (LabelSheetName.Equals("A4ST56"))
                                                                                return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST56Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST56Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST56Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST56Settings.Default.Line1Color.B));
                                                                            else
                                                                                if (LabelSheetName.Equals("A4ST65"))
                                                                                    return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST65Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST65Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST65Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST65Settings.Default.Line1Color.B));
                                                                                else
                                                                                    if (LabelSheetName.Equals("A4ST84"))
                                                                                        return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.A4ST84Settings.Default.Line1Color.A, LabelSettingServiceModule.A4ST84Settings.Default.Line1Color.R, LabelSettingServiceModule.A4ST84Settings.Default.Line1Color.G, LabelSettingServiceModule.A4ST84Settings.Default.Line1Color.B));
                                                                                    else
                                                                                        if (LabelSheetName.Equals("Avery"))
                                                                                            return new SolidColorBrush(Color.FromArgb(LabelSettingServiceModule.AverySettings.Default.Line1Color.A, LabelSettingServiceModule.AverySettings.Default.Line1Color.R, LabelSettingServiceModule.AverySettings.Default.Line1Color.G, LabelSettingServiceModule.AverySettings.Default.Line1Color.B));
                                                                                        else
                                                                                            return new SolidColorBrush(Color.FromRgb(0, 0, 0));
        }
    }
}
