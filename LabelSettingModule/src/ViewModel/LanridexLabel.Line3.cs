/*
 * Answers per-sheet formatting questions for the third text line of a label. Each static method
 * matches a sheet name to a settings class and turns its stored Line3Font or Line3Color into
 * something a view can use. Line3Font returns a System.Drawing font, and three methods reduce the
 * same stored font to short words for its weight, style and decoration. Line3Color converts the
 * stored colour channels into a WPF brush. All five methods test the same twenty names in the same
 * order, so a new sheet must be added to each method or it gets that method's default.
 */
using System;
using LabelSettingServiceModule;
using System.Windows.Media;
using System.Drawing;
using Color = System.Windows.Media.Color;

namespace LabelSettingModule.ViewModel
{
    public partial class LanridexLabel
    {
       

        /// <summary>
        /// Builds a new System.Drawing font from the family, size and style stored for the named
        /// sheet. Nothing is cached, so every call reads the settings' Default instance again and
        /// picks up values changed at run time. Each call allocates a new Font, which holds GDI
        /// resources, so the caller owns it and should dispose it. The three-argument constructor
        /// treats the size as points, so the stored size is read as points whatever unit the stored
        /// font was created with.
        /// </summary>
        public static System.Drawing.Font Line3Font(string LabelSheetName)
        {

            // Names are matched with an exact, case-sensitive ordinal comparison, so "a4st1" or
            // "A4ST1 " falls through to the default, and a null name throws NullReferenceException
            // here. "A4ST10" and "A4ST10FD" do not clash, because Equals compares whole strings,
            // not prefixes.
            if (LabelSheetName.Equals("A4ST1"))
                return new Font(A4ST1Settings.Default.Line3Font.FontFamily, A4ST1Settings.Default.Line3Font.Size, A4ST1Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST4"))
                return new Font(A4ST4Settings.Default.Line3Font.FontFamily, A4ST4Settings.Default.Line3Font.Size, A4ST4Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST6"))
                return new Font(A4ST6Settings.Default.Line3Font.FontFamily, A4ST6Settings.Default.Line3Font.Size, A4ST6Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST8"))
                return new Font(A4ST8Settings.Default.Line3Font.FontFamily, A4ST8Settings.Default.Line3Font.Size, A4ST8Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST10"))
                return new Font(A4ST10Settings.Default.Line3Font.FontFamily, A4ST10Settings.Default.Line3Font.Size, A4ST10Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST10FD"))
                return new Font(A4ST10FDSettings.Default.Line3Font.FontFamily, A4ST10FDSettings.Default.Line3Font.Size, A4ST10FDSettings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST12"))
                return new Font(A4ST12Settings.Default.Line3Font.FontFamily, A4ST12Settings.Default.Line3Font.Size, A4ST12Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST12A"))
                return new Font(A4ST12ASettings.Default.Line3Font.FontFamily, A4ST12ASettings.Default.Line3Font.Size, A4ST12ASettings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST14"))
                return new Font(A4ST14Settings.Default.Line3Font.FontFamily, A4ST14Settings.Default.Line3Font.Size, A4ST14Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST16"))
                return new Font(A4ST16Settings.Default.Line3Font.FontFamily, A4ST16Settings.Default.Line3Font.Size, A4ST16Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST18"))
                return new Font(A4ST18Settings.Default.Line3Font.FontFamily, A4ST18Settings.Default.Line3Font.Size, A4ST18Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST18A"))
                return new Font(A4ST18ASettings.Default.Line3Font.FontFamily, A4ST18ASettings.Default.Line3Font.Size, A4ST18ASettings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST21"))
                return new Font(A4ST21Settings.Default.Line3Font.FontFamily, A4ST21Settings.Default.Line3Font.Size, A4ST21Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST24"))
                return new Font(A4ST24Settings.Default.Line3Font.FontFamily, A4ST24Settings.Default.Line3Font.Size, A4ST24Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST36"))
                return new Font(A4ST36Settings.Default.Line3Font.FontFamily, A4ST36Settings.Default.Line3Font.Size, A4ST36Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST40"))
                return new Font(A4ST40Settings.Default.Line3Font.FontFamily, A4ST40Settings.Default.Line3Font.Size, A4ST40Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST56"))
                return new Font(A4ST56Settings.Default.Line3Font.FontFamily, A4ST56Settings.Default.Line3Font.Size, A4ST56Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST65"))
                return new Font(A4ST65Settings.Default.Line3Font.FontFamily, A4ST65Settings.Default.Line3Font.Size, A4ST65Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("A4ST84"))
                return new Font(A4ST84Settings.Default.Line3Font.FontFamily, A4ST84Settings.Default.Line3Font.Size, A4ST84Settings.Default.Line3Font.Style);
            else if (LabelSheetName.Equals("Avery"))
                return new Font(AverySettings.Default.Line3Font.FontFamily, AverySettings.Default.Line3Font.Size, AverySettings.Default.Line3Font.Style);
            
            // Reached for any name not in the list, including the empty string. The caller gets
            // the system default font rather than null, so no null check is needed, but an unknown
            // sheet renders in that font without any error.
            return SystemFonts.DefaultFont;
        }
        /// <summary>
        /// Reports the stored font's Bold flag as the word "Bold" or "Regular". Only Bold is
        /// consulted, so an italic or underlined font that is not bold still yields "Regular".
        /// Example: a stored font with style Bold | Italic gives "Bold" here and "Italic" from
        /// Line3FontStyle.
        /// </summary>
        public static string Line3FontWeight(string LabelSheetName)
        {

            // Uses the same sheet list and exact matching as Line3Font, so a null name throws here
            // as well.
            if (LabelSheetName.Equals("A4ST1"))
                return A4ST1Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST4"))
                return A4ST4Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
            else if (LabelSheetName.Equals("A4ST6"))
                return A4ST6Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST8"))
                 return A4ST8Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST10"))
                 return A4ST10Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST10FD"))
                 return A4ST10FDSettings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST12"))
                 return A4ST12Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST12A"))
                 return A4ST12ASettings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST14"))
                 return A4ST14Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST16"))
                 return A4ST16Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST18"))
                 return A4ST18Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST18A"))
                 return A4ST18ASettings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST21"))
                 return A4ST21Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST24"))
                 return A4ST24Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST36"))
                 return A4ST36Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST40"))
                 return A4ST40Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST56"))
                 return A4ST56Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST65"))
                 return A4ST65Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("A4ST84"))
                 return A4ST84Settings.Default.Line3Font.Bold ? "Bold" : "Regular";
             else if (LabelSheetName.Equals("Avery"))
                 return AverySettings.Default.Line3Font.Bold ? "Bold" : "Regular";
             // Unknown names give an empty string, not "Regular". A caller that parses or compares
             // the result has to handle the empty string as its own case.
             return "";
        }

        /// <summary>
        /// Reports the stored font's Italic flag as "Italic" or "Regular", independent of weight
        /// and decoration. Example: a bold, non-italic font gives "Regular" here while
        /// Line3FontWeight gives "Bold".
        /// </summary>
        public static string Line3FontStyle(string LabelSheetName)
        {

            // Each branch returns at the first matching name, so for a known sheet the final
            // return below is never reached.
            if (LabelSheetName.Equals("A4ST1"))
                return A4ST1Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST4"))
                return A4ST4Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST6"))
                return A4ST6Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST8"))
                return A4ST8Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10"))
                return A4ST10Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST10FD"))
                return A4ST10FDSettings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12"))
                return A4ST12Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST12A"))
                return A4ST12ASettings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST14"))
                return A4ST14Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST16"))
                return A4ST16Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18"))
                return A4ST18Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST18A"))
                return A4ST18ASettings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST21"))
                return A4ST21Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST24"))
                return A4ST24Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST36"))
                return A4ST36Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST40"))
                return A4ST40Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST56"))
                return A4ST56Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST65"))
                return A4ST65Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("A4ST84"))
                return A4ST84Settings.Default.Line3Font.Italic ? "Italic" : "Regular";
            else if (LabelSheetName.Equals("Avery"))
                return AverySettings.Default.Line3Font.Italic ? "Italic" : "Regular";
            // An unknown sheet gets the empty string, which differs from the "Regular" returned
            // for a known sheet whose font is not italic.
            return "";
        }

        /// <summary>
        /// Reduces the stored font's Underline and Strikeout flags to a single word: "Underline",
        /// "Strikethrough" or the empty string. Unlike the weight and style methods, the empty
        /// string is also a normal result for a known sheet. The caller therefore cannot tell from
        /// the result alone whether the name matched.
        /// </summary>
        public static string Line3TextDecoration(string LabelSheetName)
        {

            // Each sheet gets a braced block because two flags are tested in turn. Every path
            // inside the block returns, so control never reaches the final return once a name
            // matches.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // Underline is tested first and wins. A stored font with both Underline and
                // Strikeout set yields only "Underline", and the strikeout is not reported.
                // Strikeout alone gives "Strikethrough", and neither flag gives the empty string.
                if (A4ST1Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST1Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                // Each later branch repeats the A4ST1 pattern against its own settings class. A
                // branch reads only that sheet's settings, so an edit to one branch affects only
                // that sheet.
                if (A4ST4Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST4Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                if (A4ST6Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST6Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                if (A4ST8Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST8Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                if (A4ST10Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST10Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                if (A4ST10FDSettings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST10FDSettings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                if (A4ST12Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST12Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                if (A4ST12ASettings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST12ASettings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                if (A4ST14Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST14Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                if (A4ST16Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST16Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                if (A4ST18Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST18Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                if (A4ST18ASettings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST18ASettings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                if (A4ST21Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST21Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                if (A4ST24Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST24Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                if (A4ST36Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST36Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                if (A4ST40Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST40Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                if (A4ST56Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST56Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                if (A4ST65Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST65Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                if (A4ST84Settings.Default.Line3Font.Underline)
                    return "Underline";
                else if (A4ST84Settings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                if (AverySettings.Default.Line3Font.Underline)
                    return "Underline";
                else if (AverySettings.Default.Line3Font.Strikeout)
                    return "Strikethrough";
                else
                    return "";
            }
            // Reached only when no sheet name matched. It returns the same empty string that a
            // matched sheet with no decoration returns.
            return "";
        }

        /// <summary>
        /// Converts the stored colour for the named sheet into a new WPF SolidColorBrush. It copies
        /// the alpha, red, green and blue bytes into System.Windows.Media.Color.FromArgb, which the
        /// Color alias selects over the System.Drawing type. Alpha is copied too, so a stored
        /// colour with A = 128 gives a half-transparent brush rather than an opaque one. A new
        /// brush is created on every call, so changing one returned brush does not affect another.
        /// </summary>
        public static System.Windows.Media.Brush Line3Color(string LabelSheetName)
        {

            // Channels are passed in A, R, G, B order to match FromArgb's parameters. Example: a
            // stored colour with A 255, R 0, G 0, B 255 yields an opaque blue brush.
            if (LabelSheetName.Equals("A4ST1"))
                return new SolidColorBrush(Color.FromArgb(A4ST1Settings.Default.Line3Color.A, A4ST1Settings.Default.Line3Color.R, A4ST1Settings.Default.Line3Color.G, A4ST1Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST4"))
                return new SolidColorBrush(Color.FromArgb(A4ST4Settings.Default.Line3Color.A, A4ST4Settings.Default.Line3Color.R, A4ST4Settings.Default.Line3Color.G, A4ST4Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST6"))
                return new SolidColorBrush(Color.FromArgb(A4ST6Settings.Default.Line3Color.A, A4ST6Settings.Default.Line3Color.R, A4ST6Settings.Default.Line3Color.G, A4ST6Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST8"))
                return new SolidColorBrush(Color.FromArgb(A4ST8Settings.Default.Line3Color.A, A4ST8Settings.Default.Line3Color.R, A4ST8Settings.Default.Line3Color.G, A4ST8Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST10"))
                return new SolidColorBrush(Color.FromArgb(A4ST10Settings.Default.Line3Color.A, A4ST10Settings.Default.Line3Color.R, A4ST10Settings.Default.Line3Color.G, A4ST10Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST10FD"))
                return new SolidColorBrush(Color.FromArgb(A4ST10FDSettings.Default.Line3Color.A, A4ST10FDSettings.Default.Line3Color.R, A4ST10FDSettings.Default.Line3Color.G, A4ST10FDSettings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST12"))
                return new SolidColorBrush(Color.FromArgb(A4ST12Settings.Default.Line3Color.A, A4ST12Settings.Default.Line3Color.R, A4ST12Settings.Default.Line3Color.G, A4ST12Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST12A"))
                return new SolidColorBrush(Color.FromArgb(A4ST12ASettings.Default.Line3Color.A, A4ST12ASettings.Default.Line3Color.R, A4ST12ASettings.Default.Line3Color.G, A4ST12ASettings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST14"))
                return new SolidColorBrush(Color.FromArgb(A4ST14Settings.Default.Line3Color.A, A4ST14Settings.Default.Line3Color.R, A4ST14Settings.Default.Line3Color.G, A4ST14Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST16"))
                return new SolidColorBrush(Color.FromArgb(A4ST16Settings.Default.Line3Color.A, A4ST16Settings.Default.Line3Color.R, A4ST16Settings.Default.Line3Color.G, A4ST16Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST18"))
                return new SolidColorBrush(Color.FromArgb(A4ST18Settings.Default.Line3Color.A, A4ST18Settings.Default.Line3Color.R, A4ST18Settings.Default.Line3Color.G, A4ST18Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST18A"))
                return new SolidColorBrush(Color.FromArgb(A4ST18ASettings.Default.Line3Color.A, A4ST18ASettings.Default.Line3Color.R, A4ST18ASettings.Default.Line3Color.G, A4ST18ASettings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST21"))
                return new SolidColorBrush(Color.FromArgb(A4ST21Settings.Default.Line3Color.A, A4ST21Settings.Default.Line3Color.R, A4ST21Settings.Default.Line3Color.G, A4ST21Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST24"))
                return new SolidColorBrush(Color.FromArgb(A4ST24Settings.Default.Line3Color.A, A4ST24Settings.Default.Line3Color.R, A4ST24Settings.Default.Line3Color.G, A4ST24Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST36"))
                return new SolidColorBrush(Color.FromArgb(A4ST36Settings.Default.Line3Color.A, A4ST36Settings.Default.Line3Color.R, A4ST36Settings.Default.Line3Color.G, A4ST36Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST40"))
                return new SolidColorBrush(Color.FromArgb(A4ST40Settings.Default.Line3Color.A, A4ST40Settings.Default.Line3Color.R, A4ST40Settings.Default.Line3Color.G, A4ST40Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST56"))
                return new SolidColorBrush(Color.FromArgb(A4ST56Settings.Default.Line3Color.A, A4ST56Settings.Default.Line3Color.R, A4ST56Settings.Default.Line3Color.G, A4ST56Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST65"))
                return new SolidColorBrush(Color.FromArgb(A4ST65Settings.Default.Line3Color.A, A4ST65Settings.Default.Line3Color.R, A4ST65Settings.Default.Line3Color.G, A4ST65Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("A4ST84"))
                return new SolidColorBrush(Color.FromArgb(A4ST84Settings.Default.Line3Color.A, A4ST84Settings.Default.Line3Color.R, A4ST84Settings.Default.Line3Color.G, A4ST84Settings.Default.Line3Color.B));
            else if (LabelSheetName.Equals("Avery"))
                return new SolidColorBrush(Color.FromArgb(AverySettings.Default.Line3Color.A, AverySettings.Default.Line3Color.R, AverySettings.Default.Line3Color.G, AverySettings.Default.Line3Color.B));
            
            // The fallback for unknown names is opaque black. FromRgb sets alpha to 255, so the
            // result equals FromArgb(255, 0, 0, 0), not a transparent brush.
            return new SolidColorBrush(Color.FromRgb(0, 0, 0));
        }

    }
}
