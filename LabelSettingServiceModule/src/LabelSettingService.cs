/*
 * Keeps formatting for twenty label sheets (A4ST1 to A4ST84 plus Avery), one settings class per
 * sheet, and every method here picks the class whose name exactly matches LabelSheetName and works
 * through its Default object. The LineNFontSetting methods pass a copy of the stored font for line
 * N (1 to 7) to FontColor.GetFonts. If that throws, they call GetFonts with no argument, and they
 * keep the stored font when the result is null. The LineNColorSetting methods pass the stored
 * color to FontColor.GetColor and keep the stored color when the result is named White. The
 * alignment, text direction, margin and LineNFontColorSetting methods write their arguments
 * straight into the matched settings with no check. No method returns a value, a name matching
 * none of the twenty does nothing, and a null name throws NullReferenceException.
 */
namespace LabelSettingServiceModule
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infrastructure;
    using InterfaceProject;
    
    /// <summary>
    /// Implements ILabelSettingService without any fields of its own. Each method reads and writes
    /// only the static Default members of the per-sheet settings classes, so nothing about a sheet
    /// is cached in this object.
    /// </summary>
    public class LabelSettingService : ILabelSettingService
    {
        #region Methods

        /// <summary>
        /// Replaces the stored Line1Font of one sheet with a font obtained from FontColor.GetFonts.
        /// Each of the twenty branches runs the same steps against its own settings class. It
        /// copies the stored font's family, size and style into a new Font and hands that copy to
        /// GetFonts; if anything in that throws, it calls GetFonts with no argument instead. The
        /// result is stored unless it is null. Only Line1Font is touched, so Line1Color and every
        /// other line are left alone.
        /// </summary>
        public void Line1FontSetting(string LabelSheetName)
        {
            // Left unassigned here. In each matched branch both the try body and the catch body
            // assign it before the null test reads it, which satisfies C# definite assignment.
            // When no branch matches it is never read.
            System.Drawing.Font font;

            // String.Equals with one string argument compares ordinally and case-sensitively over
            // the whole string. So "a4st1", "A4ST1 " or "A4ST1x" match nothing, and the method
            // ends without a change. Whole-string matching is also why the "A4ST10" test further
            // down does not swallow "A4ST10FD". Calling Equals on a null LabelSheetName throws
            // NullReferenceException before any branch runs.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // The try spans both building the copy and the seeded GetFonts call. It therefore
                // catches a NullReferenceException when Line1Font is null, an ArgumentException
                // from the Font constructor, and any exception thrown inside GetFonts. All of them
                // are discarded without their type being examined.
                try
                {
                    // The Font(FontFamily, float, FontStyle) constructor measures size in points,
                    // so the copy keeps family, size and style but not the stored unit or
                    // character set. A stored 12-point Bold Arial arrives unchanged, while a
                    // stored font of 16 pixels would be passed on as 16 points.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST1Settings.Default.Line1Font.FontFamily, A4ST1Settings.Default.Line1Font.Size, A4ST1Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    // Runs only after the seeded path threw. It sits outside any try, so an
                    // exception thrown here leaves the method at once and A4ST1's Line1Font keeps
                    // its old value.
                    font = FontColor.GetFonts();
                }
                // A null result writes Line1Font back onto itself, so the stored font stays the
                // same object; any other font replaces it. Trace: the stored font is 10-point
                // Regular Tahoma and GetFonts returns 14-point Italic Verdana, so Line1Font
                // becomes that Verdana font.
                A4ST1Settings.Default.Line1Font = font != null ? font : A4ST1Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                try
                {
                    // Reached only when the name was not "A4ST1". The tests run top to bottom and
                    // the first exact match ends the chain, so one call changes at most one
                    // sheet's settings.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST4Settings.Default.Line1Font.FontFamily, A4ST4Settings.Default.Line1Font.Size, A4ST4Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Reads and writes A4ST4Settings only, so the other nineteen sheets keep their
                // Line1Font whatever GetFonts returns.
                A4ST4Settings.Default.Line1Font = font != null ? font : A4ST4Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                try
                {
                    // Trace for a sheet whose Line1Font is null: reading FontFamily throws
                    // NullReferenceException, and the catch asks GetFonts for a font with no seed.
                    // Any non-null font it returns becomes A4ST6's stored Line1Font.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST6Settings.Default.Line1Font.FontFamily, A4ST6Settings.Default.Line1Font.Size, A4ST6Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // If the unseeded fallback also returns null, this writes the null Line1Font back.
                // A sheet with no stored font therefore still has none after the call.
                A4ST6Settings.Default.Line1Font = font != null ? font : A4ST6Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST8Settings.Default.Line1Font.FontFamily, A4ST8Settings.Default.Line1Font.Size, A4ST8Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    // The fallback's result goes through the same null test as the seeded result.
                    // Nothing in the stored value shows which of the two calls produced it.
                    font = FontColor.GetFonts();
                }
                A4ST8Settings.Default.Line1Font = font != null ? font : A4ST8Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                try
                {
                    // Matched only by exactly "A4ST10". "A4ST10FD" fails this whole-string test
                    // and goes on to its own branch below.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10Settings.Default.Line1Font.FontFamily, A4ST10Settings.Default.Line1Font.Size, A4ST10Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10Settings.Default.Line1Font = font != null ? font : A4ST10Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                try
                {
                    // A4ST10FDSettings is a separate class from A4ST10Settings, so changing one of
                    // these two sheets' Line1Font leaves the other's as it was.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10FDSettings.Default.Line1Font.FontFamily, A4ST10FDSettings.Default.Line1Font.Size, A4ST10FDSettings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10FDSettings.Default.Line1Font = font != null ? font : A4ST10FDSettings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12Settings.Default.Line1Font.FontFamily, A4ST12Settings.Default.Line1Font.Size, A4ST12Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12Settings.Default.Line1Font = font != null ? font : A4ST12Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                try
                {
                    // Like A4ST18A and A4ST10FD, this name carries a suffix. Because Equals
                    // compares whole strings, "A4ST12A" reaches only this branch and never the
                    // "A4ST12" branch before it.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12ASettings.Default.Line1Font.FontFamily, A4ST12ASettings.Default.Line1Font.Size, A4ST12ASettings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12ASettings.Default.Line1Font = font != null ? font : A4ST12ASettings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST14Settings.Default.Line1Font.FontFamily, A4ST14Settings.Default.Line1Font.Size, A4ST14Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Trace: the stored font is 8-point Regular and GetFonts returns 8-point Bold of
                // the same family, so the Bold font is stored. A change of style alone is enough
                // to replace the font, as only null is filtered out.
                A4ST14Settings.Default.Line1Font = font != null ? font : A4ST14Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST16Settings.Default.Line1Font.FontFamily, A4ST16Settings.Default.Line1Font.Size, A4ST16Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST16Settings.Default.Line1Font = font != null ? font : A4ST16Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18Settings.Default.Line1Font.FontFamily, A4ST18Settings.Default.Line1Font.Size, A4ST18Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // GetFonts is called at most twice per call to this method: once with the copy
                // and, only if that path threw, once without an argument.
                A4ST18Settings.Default.Line1Font = font != null ? font : A4ST18Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18ASettings.Default.Line1Font.FontFamily, A4ST18ASettings.Default.Line1Font.Size, A4ST18ASettings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18ASettings.Default.Line1Font = font != null ? font : A4ST18ASettings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST21Settings.Default.Line1Font.FontFamily, A4ST21Settings.Default.Line1Font.Size, A4ST21Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST21Settings.Default.Line1Font = font != null ? font : A4ST21Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST24Settings.Default.Line1Font.FontFamily, A4ST24Settings.Default.Line1Font.Size, A4ST24Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST24Settings.Default.Line1Font = font != null ? font : A4ST24Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                try
                {
                    // The copy's size is the float read straight from the stored font, so a
                    // fractional size such as 7.5 points passes through unchanged.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST36Settings.Default.Line1Font.FontFamily, A4ST36Settings.Default.Line1Font.Size, A4ST36Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST36Settings.Default.Line1Font = font != null ? font : A4ST36Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST40Settings.Default.Line1Font.FontFamily, A4ST40Settings.Default.Line1Font.Size, A4ST40Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST40Settings.Default.Line1Font = font != null ? font : A4ST40Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST56Settings.Default.Line1Font.FontFamily, A4ST56Settings.Default.Line1Font.Size, A4ST56Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST56Settings.Default.Line1Font = font != null ? font : A4ST56Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST65Settings.Default.Line1Font.FontFamily, A4ST65Settings.Default.Line1Font.Size, A4ST65Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // A non-null result replaces the stored font even when it describes the same
                // family, size and style, since no comparison with the old font is made.
                A4ST65Settings.Default.Line1Font = font != null ? font : A4ST65Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST84Settings.Default.Line1Font.FontFamily, A4ST84Settings.Default.Line1Font.Size, A4ST84Settings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST84Settings.Default.Line1Font = font != null ? font : A4ST84Settings.Default.Line1Font;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                try
                {
                    // Avery is the only sheet name outside the A4ST set and is tested last. Any
                    // name not listed above reaches this comparison and, failing it, leaves the
                    // method with nothing changed.
                    font = FontColor.GetFonts(new System.Drawing.Font(AverySettings.Default.Line1Font.FontFamily, AverySettings.Default.Line1Font.Size, AverySettings.Default.Line1Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Last branch, with no else after it, so an unknown sheet name is neither reported
                // nor thrown on.
                AverySettings.Default.Line1Font = font != null ? font : AverySettings.Default.Line1Font;
            }
        }

        /// <summary>
        /// Replaces the stored Line1Color of one sheet with the color FontColor.GetColor returns
        /// when given the stored color, unless the returned color's Name is "White". Color is a
        /// value type with no null, so unlike the font methods there is no null test. There is also
        /// no try and no fallback: an exception from GetColor leaves the method with the stored
        /// color unchanged.
        /// </summary>
        public void Line1ColorSetting(string LabelSheetName)
        {
            // Color is a struct, so this local holds a full value once assigned. Each matched
            // branch assigns it from GetColor before reading Name.
            System.Drawing.Color color;

            // Same ordinal, case-sensitive whole-name dispatch as the font methods: an unmatched
            // name changes nothing, and a null name throws NullReferenceException here.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // The stored color is passed by value, so GetColor works on its own copy. The
                // setting changes only through the assignment on the next line.
                color = FontColor.GetColor(A4ST1Settings.Default.Line1Color);
                // Color.Name is the known-color name for named colors and the ARGB value in hex
                // for the rest, so only a color carrying the name White is rejected. Color.White
                // keeps the stored value. Color.FromArgb(255, 255, 255) has the name "ffffffff"
                // and is stored, and so is a named system color such as Window even when it
                // renders white.
                A4ST1Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST1Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                color = FontColor.GetColor(A4ST4Settings.Default.Line1Color);
                // Trace for A4ST4: the stored color is Black and GetColor returns Red. Red's Name
                // is "Red", not "White", so Line1Color becomes Red.
                A4ST4Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST4Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                color = FontColor.GetColor(A4ST6Settings.Default.Line1Color);
                // If GetColor hands back the stored color itself, the property is simply
                // reassigned the same value.
                A4ST6Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST6Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                color = FontColor.GetColor(A4ST8Settings.Default.Line1Color);
                A4ST8Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST8Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                color = FontColor.GetColor(A4ST10Settings.Default.Line1Color);
                A4ST10Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST10Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                color = FontColor.GetColor(A4ST10FDSettings.Default.Line1Color);
                // A4ST10FD's Line1Color lives apart from A4ST10's. The earlier "A4ST10" branch
                // needs an exact match, so it never writes this one.
                A4ST10FDSettings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST10FDSettings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                color = FontColor.GetColor(A4ST12Settings.Default.Line1Color);
                A4ST12Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST12Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                color = FontColor.GetColor(A4ST12ASettings.Default.Line1Color);
                A4ST12ASettings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST12ASettings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                color = FontColor.GetColor(A4ST14Settings.Default.Line1Color);
                A4ST14Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST14Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                color = FontColor.GetColor(A4ST16Settings.Default.Line1Color);
                A4ST16Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST16Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                color = FontColor.GetColor(A4ST18Settings.Default.Line1Color);
                // Only Line1Color of A4ST18 is written here; its Line1Font is handled separately
                // by Line1FontSetting.
                A4ST18Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST18Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                color = FontColor.GetColor(A4ST18ASettings.Default.Line1Color);
                A4ST18ASettings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST18ASettings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                color = FontColor.GetColor(A4ST21Settings.Default.Line1Color);
                A4ST21Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST21Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                color = FontColor.GetColor(A4ST24Settings.Default.Line1Color);
                A4ST24Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST24Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                color = FontColor.GetColor(A4ST36Settings.Default.Line1Color);
                // Transparent is not filtered: a returned Color.Transparent has the Name
                // "Transparent" and replaces the stored Line1Color.
                A4ST36Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST36Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                color = FontColor.GetColor(A4ST40Settings.Default.Line1Color);
                A4ST40Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST40Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                color = FontColor.GetColor(A4ST56Settings.Default.Line1Color);
                A4ST56Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST56Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                color = FontColor.GetColor(A4ST65Settings.Default.Line1Color);
                A4ST65Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST65Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                color = FontColor.GetColor(A4ST84Settings.Default.Line1Color);
                // An exception from GetColor is not caught in this method. It propagates to the
                // caller with A4ST84's stored color unchanged.
                A4ST84Settings.Default.Line1Color = !color.Name.Equals("White") ? color : A4ST84Settings.Default.Line1Color;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                color = FontColor.GetColor(AverySettings.Default.Line1Color);
                // Last of the twenty branches. With no else, an unrecognized name passes through
                // every test silently.
                AverySettings.Default.Line1Color = !color.Name.Equals("White") ? color : AverySettings.Default.Line1Color;
            }
        }

        /// <summary>
        /// Applies the Line1FontSetting procedure to Line2Font. A point-sized copy of the stored
        /// Line2Font seeds GetFonts, the unseeded call takes over on any exception, and the stored
        /// font is kept when the result is null. Line2Color and the other lines' fonts are neither
        /// read nor written.
        /// </summary>
        public void Line2FontSetting(string LabelSheetName)
        {
            // Assigned on both the try path and the catch path of whichever branch matches.
            System.Drawing.Font font;

            // A null name throws here. A misspelled or differently cased name matches none of the
            // twenty tests and returns with Line2Font unchanged on every sheet.
            if (LabelSheetName.Equals("A4ST1"))
            {
                try
                {
                    // Trace: A4ST1's stored Line2Font is 9-point Bold Arial, so GetFonts receives
                    // a new 9-point Bold Arial. If it returns 11-point Regular Arial, that font is
                    // stored below.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST1Settings.Default.Line2Font.FontFamily, A4ST1Settings.Default.Line2Font.Size, A4ST1Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    // The unseeded call is unprotected; if it throws as well, the exception leaves
                    // this method.
                    font = FontColor.GetFonts();
                }
                A4ST1Settings.Default.Line2Font = font != null ? font : A4ST1Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST4Settings.Default.Line2Font.FontFamily, A4ST4Settings.Default.Line2Font.Size, A4ST4Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // A null from either call keeps A4ST4's Line2Font as it was.
                A4ST4Settings.Default.Line2Font = font != null ? font : A4ST4Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST6Settings.Default.Line2Font.FontFamily, A4ST6Settings.Default.Line2Font.Size, A4ST6Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST6Settings.Default.Line2Font = font != null ? font : A4ST6Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST8Settings.Default.Line2Font.FontFamily, A4ST8Settings.Default.Line2Font.Size, A4ST8Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST8Settings.Default.Line2Font = font != null ? font : A4ST8Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10Settings.Default.Line2Font.FontFamily, A4ST10Settings.Default.Line2Font.Size, A4ST10Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10Settings.Default.Line2Font = font != null ? font : A4ST10Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                try
                {
                    // Although this branch follows the A4ST10 test, only the whole string
                    // "A4ST10FD" gets here.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10FDSettings.Default.Line2Font.FontFamily, A4ST10FDSettings.Default.Line2Font.Size, A4ST10FDSettings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10FDSettings.Default.Line2Font = font != null ? font : A4ST10FDSettings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12Settings.Default.Line2Font.FontFamily, A4ST12Settings.Default.Line2Font.Size, A4ST12Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12Settings.Default.Line2Font = font != null ? font : A4ST12Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12ASettings.Default.Line2Font.FontFamily, A4ST12ASettings.Default.Line2Font.Size, A4ST12ASettings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12ASettings.Default.Line2Font = font != null ? font : A4ST12ASettings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST14Settings.Default.Line2Font.FontFamily, A4ST14Settings.Default.Line2Font.Size, A4ST14Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST14Settings.Default.Line2Font = font != null ? font : A4ST14Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST16Settings.Default.Line2Font.FontFamily, A4ST16Settings.Default.Line2Font.Size, A4ST16Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST16Settings.Default.Line2Font = font != null ? font : A4ST16Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                try
                {
                    // Trace where the copy fails: if A4ST18's Line2Font is null, the
                    // NullReferenceException from FontFamily is caught, and the unseeded result
                    // decides the stored value.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18Settings.Default.Line2Font.FontFamily, A4ST18Settings.Default.Line2Font.Size, A4ST18Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18Settings.Default.Line2Font = font != null ? font : A4ST18Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18ASettings.Default.Line2Font.FontFamily, A4ST18ASettings.Default.Line2Font.Size, A4ST18ASettings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18ASettings.Default.Line2Font = font != null ? font : A4ST18ASettings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST21Settings.Default.Line2Font.FontFamily, A4ST21Settings.Default.Line2Font.Size, A4ST21Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST21Settings.Default.Line2Font = font != null ? font : A4ST21Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST24Settings.Default.Line2Font.FontFamily, A4ST24Settings.Default.Line2Font.Size, A4ST24Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST24Settings.Default.Line2Font = font != null ? font : A4ST24Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST36Settings.Default.Line2Font.FontFamily, A4ST36Settings.Default.Line2Font.Size, A4ST36Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // A result that matches the old font in every property still replaces it, because
                // only null is checked.
                A4ST36Settings.Default.Line2Font = font != null ? font : A4ST36Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST40Settings.Default.Line2Font.FontFamily, A4ST40Settings.Default.Line2Font.Size, A4ST40Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST40Settings.Default.Line2Font = font != null ? font : A4ST40Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST56Settings.Default.Line2Font.FontFamily, A4ST56Settings.Default.Line2Font.Size, A4ST56Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST56Settings.Default.Line2Font = font != null ? font : A4ST56Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST65Settings.Default.Line2Font.FontFamily, A4ST65Settings.Default.Line2Font.Size, A4ST65Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST65Settings.Default.Line2Font = font != null ? font : A4ST65Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST84Settings.Default.Line2Font.FontFamily, A4ST84Settings.Default.Line2Font.Size, A4ST84Settings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST84Settings.Default.Line2Font = font != null ? font : A4ST84Settings.Default.Line2Font;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                try
                {
                    // Tested last; reaching it means none of the nineteen A4ST names matched
                    // exactly.
                    font = FontColor.GetFonts(new System.Drawing.Font(AverySettings.Default.Line2Font.FontFamily, AverySettings.Default.Line2Font.Size, AverySettings.Default.Line2Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                AverySettings.Default.Line2Font = font != null ? font : AverySettings.Default.Line2Font;
            }
        }

        /// <summary>
        /// Applies the Line1ColorSetting procedure to Line2Color. GetColor receives the stored
        /// Line2Color, and its result is stored unless its Name is "White".
        /// </summary>
        public void Line2ColorSetting(string LabelSheetName)
        {

            // Struct local, assigned by GetColor in every matched branch before its Name is read.
            System.Drawing.Color color;

            // Ordinal, case-sensitive dispatch: no match means no change, and a null name means
            // NullReferenceException.
            if (LabelSheetName.Equals("A4ST1"))
            {
                color = FontColor.GetColor(A4ST1Settings.Default.Line2Color);
                // Trace: the stored color is Navy and GetColor returns Color.White. White's Name
                // equals "White", so the conditional picks the stored Navy and Line2Color stays
                // Navy.
                A4ST1Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST1Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                color = FontColor.GetColor(A4ST4Settings.Default.Line2Color);
                A4ST4Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST4Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                color = FontColor.GetColor(A4ST6Settings.Default.Line2Color);
                A4ST6Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST6Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                color = FontColor.GetColor(A4ST8Settings.Default.Line2Color);
                A4ST8Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST8Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                color = FontColor.GetColor(A4ST10Settings.Default.Line2Color);
                // A white built with FromArgb has a hex Name and would be stored here; only the
                // named White is turned away.
                A4ST10Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST10Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                color = FontColor.GetColor(A4ST10FDSettings.Default.Line2Color);
                A4ST10FDSettings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST10FDSettings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                color = FontColor.GetColor(A4ST12Settings.Default.Line2Color);
                A4ST12Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST12Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                color = FontColor.GetColor(A4ST12ASettings.Default.Line2Color);
                A4ST12ASettings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST12ASettings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                color = FontColor.GetColor(A4ST14Settings.Default.Line2Color);
                A4ST14Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST14Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                color = FontColor.GetColor(A4ST16Settings.Default.Line2Color);
                A4ST16Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST16Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                color = FontColor.GetColor(A4ST18Settings.Default.Line2Color);
                A4ST18Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST18Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                color = FontColor.GetColor(A4ST18ASettings.Default.Line2Color);
                A4ST18ASettings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST18ASettings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                color = FontColor.GetColor(A4ST21Settings.Default.Line2Color);
                A4ST21Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST21Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                color = FontColor.GetColor(A4ST24Settings.Default.Line2Color);
                // The check looks only at the returned color. A sheet whose stored Line2Color is
                // already White keeps it when GetColor returns White again, and loses it to any
                // other returned color.
                A4ST24Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST24Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                color = FontColor.GetColor(A4ST36Settings.Default.Line2Color);
                A4ST36Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST36Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                color = FontColor.GetColor(A4ST40Settings.Default.Line2Color);
                A4ST40Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST40Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                color = FontColor.GetColor(A4ST56Settings.Default.Line2Color);
                A4ST56Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST56Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                color = FontColor.GetColor(A4ST65Settings.Default.Line2Color);
                A4ST65Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST65Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                color = FontColor.GetColor(A4ST84Settings.Default.Line2Color);
                A4ST84Settings.Default.Line2Color = !color.Name.Equals("White") ? color : A4ST84Settings.Default.Line2Color;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                color = FontColor.GetColor(AverySettings.Default.Line2Color);
                // No catch surrounds GetColor in any branch, so an exception from it reaches the
                // caller with Avery's Line2Color untouched.
                AverySettings.Default.Line2Color = !color.Name.Equals("White") ? color : AverySettings.Default.Line2Color;
            }
        }

        /// <summary>
        /// Line3Font counterpart of the font methods above. A point-sized copy of Line3Font seeds
        /// GetFonts, an exception triggers the unseeded GetFonts, and a null result leaves the
        /// stored font in place.
        /// </summary>
        public void Line3FontSetting(string LabelSheetName)
        {
            // Definitely assigned through the try or the catch in each branch before the null test
            // reads it.
            System.Drawing.Font font;

            // Only an exact, case-matching sheet name selects a branch; there is no final else for
            // unknown names.
            if (LabelSheetName.Equals("A4ST1"))
            {
                try
                {
                    // A combined style such as Bold | Italic is a single FontStyle value, so it
                    // survives the copy. A stored 10.5-point Bold Italic Line3Font is passed on as
                    // 10.5-point Bold Italic in points.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST1Settings.Default.Line3Font.FontFamily, A4ST1Settings.Default.Line3Font.Size, A4ST1Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    // Any exception from the copy or the seeded call lands here, including one
                    // thrown inside GetFonts. Its type is not examined.
                    font = FontColor.GetFonts();
                }
                A4ST1Settings.Default.Line3Font = font != null ? font : A4ST1Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST4Settings.Default.Line3Font.FontFamily, A4ST4Settings.Default.Line3Font.Size, A4ST4Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST4Settings.Default.Line3Font = font != null ? font : A4ST4Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST6Settings.Default.Line3Font.FontFamily, A4ST6Settings.Default.Line3Font.Size, A4ST6Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Trace for A4ST6: the seeded call throws and the fallback returns 12-point
                // Regular Calibri, so that font becomes A4ST6's Line3Font.
                A4ST6Settings.Default.Line3Font = font != null ? font : A4ST6Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST8Settings.Default.Line3Font.FontFamily, A4ST8Settings.Default.Line3Font.Size, A4ST8Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST8Settings.Default.Line3Font = font != null ? font : A4ST8Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10Settings.Default.Line3Font.FontFamily, A4ST10Settings.Default.Line3Font.Size, A4ST10Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10Settings.Default.Line3Font = font != null ? font : A4ST10Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10FDSettings.Default.Line3Font.FontFamily, A4ST10FDSettings.Default.Line3Font.Size, A4ST10FDSettings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10FDSettings.Default.Line3Font = font != null ? font : A4ST10FDSettings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12Settings.Default.Line3Font.FontFamily, A4ST12Settings.Default.Line3Font.Size, A4ST12Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12Settings.Default.Line3Font = font != null ? font : A4ST12Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                try
                {
                    // Exact match on "A4ST12A". The "A4ST12" test above fails for it because
                    // Equals compares the full length.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12ASettings.Default.Line3Font.FontFamily, A4ST12ASettings.Default.Line3Font.Size, A4ST12ASettings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12ASettings.Default.Line3Font = font != null ? font : A4ST12ASettings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST14Settings.Default.Line3Font.FontFamily, A4ST14Settings.Default.Line3Font.Size, A4ST14Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST14Settings.Default.Line3Font = font != null ? font : A4ST14Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST16Settings.Default.Line3Font.FontFamily, A4ST16Settings.Default.Line3Font.Size, A4ST16Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST16Settings.Default.Line3Font = font != null ? font : A4ST16Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18Settings.Default.Line3Font.FontFamily, A4ST18Settings.Default.Line3Font.Size, A4ST18Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18Settings.Default.Line3Font = font != null ? font : A4ST18Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18ASettings.Default.Line3Font.FontFamily, A4ST18ASettings.Default.Line3Font.Size, A4ST18ASettings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18ASettings.Default.Line3Font = font != null ? font : A4ST18ASettings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST21Settings.Default.Line3Font.FontFamily, A4ST21Settings.Default.Line3Font.Size, A4ST21Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // A null from GetFonts is indistinguishable here from no change; the stored A4ST21
                // Line3Font stays.
                A4ST21Settings.Default.Line3Font = font != null ? font : A4ST21Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST24Settings.Default.Line3Font.FontFamily, A4ST24Settings.Default.Line3Font.Size, A4ST24Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST24Settings.Default.Line3Font = font != null ? font : A4ST24Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST36Settings.Default.Line3Font.FontFamily, A4ST36Settings.Default.Line3Font.Size, A4ST36Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST36Settings.Default.Line3Font = font != null ? font : A4ST36Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST40Settings.Default.Line3Font.FontFamily, A4ST40Settings.Default.Line3Font.Size, A4ST40Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST40Settings.Default.Line3Font = font != null ? font : A4ST40Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST56Settings.Default.Line3Font.FontFamily, A4ST56Settings.Default.Line3Font.Size, A4ST56Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST56Settings.Default.Line3Font = font != null ? font : A4ST56Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST65Settings.Default.Line3Font.FontFamily, A4ST65Settings.Default.Line3Font.Size, A4ST65Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST65Settings.Default.Line3Font = font != null ? font : A4ST65Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST84Settings.Default.Line3Font.FontFamily, A4ST84Settings.Default.Line3Font.Size, A4ST84Settings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST84Settings.Default.Line3Font = font != null ? font : A4ST84Settings.Default.Line3Font;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                try
                {
                    // Avery's Line3Font is copied in the same way as every A4ST sheet's; no sheet
                    // gets special handling of size or style.
                    font = FontColor.GetFonts(new System.Drawing.Font(AverySettings.Default.Line3Font.FontFamily, AverySettings.Default.Line3Font.Size, AverySettings.Default.Line3Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                AverySettings.Default.Line3Font = font != null ? font : AverySettings.Default.Line3Font;
            }
        }

        /// <summary>
        /// Applies the color procedure to Line3Color. The stored Line3Color goes to GetColor, and
        /// the result is kept unless it is named White.
        /// </summary>
        public void Line3ColorSetting(string LabelSheetName)
        {

            System.Drawing.Color color;

            // Whole-name, case-sensitive dispatch over the same twenty sheet names, in the same
            // order as every other method here.
            if (LabelSheetName.Equals("A4ST1"))
            {
                color = FontColor.GetColor(A4ST1Settings.Default.Line3Color);
                // Trace: the stored color is Maroon and GetColor returns Color.FromArgb(0, 128,
                // 0). Its Name is the hex "ff008000", not "White", so it is stored.
                A4ST1Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST1Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                color = FontColor.GetColor(A4ST4Settings.Default.Line3Color);
                A4ST4Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST4Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                color = FontColor.GetColor(A4ST6Settings.Default.Line3Color);
                A4ST6Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST6Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                color = FontColor.GetColor(A4ST8Settings.Default.Line3Color);
                A4ST8Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST8Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                color = FontColor.GetColor(A4ST10Settings.Default.Line3Color);
                A4ST10Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST10Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                color = FontColor.GetColor(A4ST10FDSettings.Default.Line3Color);
                // Separate from A4ST10's setting; only the exact name "A4ST10FD" writes this one.
                A4ST10FDSettings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST10FDSettings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                color = FontColor.GetColor(A4ST12Settings.Default.Line3Color);
                A4ST12Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST12Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                color = FontColor.GetColor(A4ST12ASettings.Default.Line3Color);
                A4ST12ASettings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST12ASettings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                color = FontColor.GetColor(A4ST14Settings.Default.Line3Color);
                A4ST14Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST14Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                color = FontColor.GetColor(A4ST16Settings.Default.Line3Color);
                A4ST16Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST16Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                color = FontColor.GetColor(A4ST18Settings.Default.Line3Color);
                A4ST18Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST18Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                color = FontColor.GetColor(A4ST18ASettings.Default.Line3Color);
                A4ST18ASettings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST18ASettings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                color = FontColor.GetColor(A4ST21Settings.Default.Line3Color);
                A4ST21Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST21Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                color = FontColor.GetColor(A4ST24Settings.Default.Line3Color);
                // Colors whose names merely contain White, such as WhiteSmoke or GhostWhite, pass
                // this exact comparison and are stored. Only the name "White" itself is refused.
                A4ST24Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST24Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                color = FontColor.GetColor(A4ST36Settings.Default.Line3Color);
                A4ST36Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST36Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                color = FontColor.GetColor(A4ST40Settings.Default.Line3Color);
                A4ST40Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST40Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                color = FontColor.GetColor(A4ST56Settings.Default.Line3Color);
                A4ST56Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST56Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                color = FontColor.GetColor(A4ST65Settings.Default.Line3Color);
                A4ST65Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST65Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                color = FontColor.GetColor(A4ST84Settings.Default.Line3Color);
                A4ST84Settings.Default.Line3Color = !color.Name.Equals("White") ? color : A4ST84Settings.Default.Line3Color;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                color = FontColor.GetColor(AverySettings.Default.Line3Color);
                // End of the chain; an unmatched name falls off here with no color changed.
                AverySettings.Default.Line3Color = !color.Name.Equals("White") ? color : AverySettings.Default.Line3Color;
            }
        }

        /// <summary>
        /// Line4Font version of the font routine. The stored Line4Font is copied into a new
        /// point-sized Font and passed to GetFonts, with a no-argument GetFonts call if that
        /// throws; a non-null result replaces Line4Font. A null from the seeded call is not treated
        /// as a failure: it skips the fallback and keeps the stored font.
        /// </summary>
        public void Line4FontSetting(string LabelSheetName)
        {
            System.Drawing.Font font;

            // Dispatch is by exact, case-sensitive name, and the first match is the only branch
            // that runs.
            if (LabelSheetName.Equals("A4ST1"))
            {
                try
                {
                    // Underline and Strikeout are FontStyle flags too, so a stored underlined
                    // Line4Font is passed on still underlined.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST1Settings.Default.Line4Font.FontFamily, A4ST1Settings.Default.Line4Font.Size, A4ST1Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Trace: GetFonts returns null, so the right side reads A4ST1's current Line4Font
                // and assigns it back, leaving the setting as it was.
                A4ST1Settings.Default.Line4Font = font != null ? font : A4ST1Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST4Settings.Default.Line4Font.FontFamily, A4ST4Settings.Default.Line4Font.Size, A4ST4Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST4Settings.Default.Line4Font = font != null ? font : A4ST4Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST6Settings.Default.Line4Font.FontFamily, A4ST6Settings.Default.Line4Font.Size, A4ST6Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST6Settings.Default.Line4Font = font != null ? font : A4ST6Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                try
                {
                    // The fallback call in this branch receives nothing about A4ST8's stored font,
                    // since it is made without an argument.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST8Settings.Default.Line4Font.FontFamily, A4ST8Settings.Default.Line4Font.Size, A4ST8Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Only A4ST8's Line4Font changes here; its Line4Color is written by
                // Line4ColorSetting or Line4FontColorSetting.
                A4ST8Settings.Default.Line4Font = font != null ? font : A4ST8Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10Settings.Default.Line4Font.FontFamily, A4ST10Settings.Default.Line4Font.Size, A4ST10Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10Settings.Default.Line4Font = font != null ? font : A4ST10Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10FDSettings.Default.Line4Font.FontFamily, A4ST10FDSettings.Default.Line4Font.Size, A4ST10FDSettings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10FDSettings.Default.Line4Font = font != null ? font : A4ST10FDSettings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12Settings.Default.Line4Font.FontFamily, A4ST12Settings.Default.Line4Font.Size, A4ST12Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12Settings.Default.Line4Font = font != null ? font : A4ST12Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12ASettings.Default.Line4Font.FontFamily, A4ST12ASettings.Default.Line4Font.Size, A4ST12ASettings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12ASettings.Default.Line4Font = font != null ? font : A4ST12ASettings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST14Settings.Default.Line4Font.FontFamily, A4ST14Settings.Default.Line4Font.Size, A4ST14Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST14Settings.Default.Line4Font = font != null ? font : A4ST14Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                try
                {
                    // Trace: a stored 6-point Regular font is copied as 6-point Regular, GetFonts
                    // returns 9-point Bold, and A4ST16's Line4Font becomes 9-point Bold.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST16Settings.Default.Line4Font.FontFamily, A4ST16Settings.Default.Line4Font.Size, A4ST16Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST16Settings.Default.Line4Font = font != null ? font : A4ST16Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18Settings.Default.Line4Font.FontFamily, A4ST18Settings.Default.Line4Font.Size, A4ST18Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18Settings.Default.Line4Font = font != null ? font : A4ST18Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                try
                {
                    // "A4ST18A" is its own sheet and reaches this branch only by an exact match;
                    // the "A4ST18" branch above does not handle it.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18ASettings.Default.Line4Font.FontFamily, A4ST18ASettings.Default.Line4Font.Size, A4ST18ASettings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    // Runs only when the A4ST18A copy or the seeded call threw. A null from the
                    // seeded call never reaches this point.
                    font = FontColor.GetFonts();
                }
                A4ST18ASettings.Default.Line4Font = font != null ? font : A4ST18ASettings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST21Settings.Default.Line4Font.FontFamily, A4ST21Settings.Default.Line4Font.Size, A4ST21Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST21Settings.Default.Line4Font = font != null ? font : A4ST21Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST24Settings.Default.Line4Font.FontFamily, A4ST24Settings.Default.Line4Font.Size, A4ST24Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST24Settings.Default.Line4Font = font != null ? font : A4ST24Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST36Settings.Default.Line4Font.FontFamily, A4ST36Settings.Default.Line4Font.Size, A4ST36Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST36Settings.Default.Line4Font = font != null ? font : A4ST36Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST40Settings.Default.Line4Font.FontFamily, A4ST40Settings.Default.Line4Font.Size, A4ST40Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // The stored value is replaced only by a non-null font; no size range or style is
                // checked before storing.
                A4ST40Settings.Default.Line4Font = font != null ? font : A4ST40Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST56Settings.Default.Line4Font.FontFamily, A4ST56Settings.Default.Line4Font.Size, A4ST56Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST56Settings.Default.Line4Font = font != null ? font : A4ST56Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST65Settings.Default.Line4Font.FontFamily, A4ST65Settings.Default.Line4Font.Size, A4ST65Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST65Settings.Default.Line4Font = font != null ? font : A4ST65Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST84Settings.Default.Line4Font.FontFamily, A4ST84Settings.Default.Line4Font.Size, A4ST84Settings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST84Settings.Default.Line4Font = font != null ? font : A4ST84Settings.Default.Line4Font;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                try
                {
                    // Last name tested. If LabelSheetName is anything other than one of the twenty
                    // names, none of these Line4Font branches run.
                    font = FontColor.GetFonts(new System.Drawing.Font(AverySettings.Default.Line4Font.FontFamily, AverySettings.Default.Line4Font.Size, AverySettings.Default.Line4Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // The final assignment of the method; when no branch matched, no settings class
                // was read or written.
                AverySettings.Default.Line4Font = font != null ? font : AverySettings.Default.Line4Font;
            }
        }

        /// <summary>
        /// Applies the color procedure to Line4Color. GetColor is seeded with the stored
        /// Line4Color, and the returned color is stored unless its Name is "White".
        /// </summary>
        public void Line4ColorSetting(string LabelSheetName)
        {

            System.Drawing.Color color;

            // A null name throws here; an unknown name changes no sheet's Line4Color.
            if (LabelSheetName.Equals("A4ST1"))
            {
                color = FontColor.GetColor(A4ST1Settings.Default.Line4Color);
                // Trace: the stored color is DarkGreen and GetColor returns Color.White, so the
                // Name test fails the replacement and A4ST1's Line4Color stays DarkGreen.
                A4ST1Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST1Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                color = FontColor.GetColor(A4ST4Settings.Default.Line4Color);
                A4ST4Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST4Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                color = FontColor.GetColor(A4ST6Settings.Default.Line4Color);
                A4ST6Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST6Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                color = FontColor.GetColor(A4ST8Settings.Default.Line4Color);
                A4ST8Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST8Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                color = FontColor.GetColor(A4ST10Settings.Default.Line4Color);
                A4ST10Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST10Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                color = FontColor.GetColor(A4ST10FDSettings.Default.Line4Color);
                A4ST10FDSettings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST10FDSettings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                color = FontColor.GetColor(A4ST12Settings.Default.Line4Color);
                // A4ST12's Line4Color is read once, passed by value to GetColor, and read again
                // only if the result is rejected.
                A4ST12Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST12Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                color = FontColor.GetColor(A4ST12ASettings.Default.Line4Color);
                A4ST12ASettings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST12ASettings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                color = FontColor.GetColor(A4ST14Settings.Default.Line4Color);
                A4ST14Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST14Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                color = FontColor.GetColor(A4ST16Settings.Default.Line4Color);
                A4ST16Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST16Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                color = FontColor.GetColor(A4ST18Settings.Default.Line4Color);
                A4ST18Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST18Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                color = FontColor.GetColor(A4ST18ASettings.Default.Line4Color);
                A4ST18ASettings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST18ASettings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                color = FontColor.GetColor(A4ST21Settings.Default.Line4Color);
                A4ST21Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST21Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                color = FontColor.GetColor(A4ST24Settings.Default.Line4Color);
                A4ST24Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST24Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                color = FontColor.GetColor(A4ST36Settings.Default.Line4Color);
                A4ST36Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST36Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                color = FontColor.GetColor(A4ST40Settings.Default.Line4Color);
                A4ST40Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST40Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                color = FontColor.GetColor(A4ST56Settings.Default.Line4Color);
                // No try here, so an exception from GetColor stops the method before A4ST56's
                // Line4Color is assigned.
                A4ST56Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST56Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                color = FontColor.GetColor(A4ST65Settings.Default.Line4Color);
                A4ST65Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST65Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                color = FontColor.GetColor(A4ST84Settings.Default.Line4Color);
                A4ST84Settings.Default.Line4Color = !color.Name.Equals("White") ? color : A4ST84Settings.Default.Line4Color;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                color = FontColor.GetColor(AverySettings.Default.Line4Color);
                // End of the Line4Color chain; an unmatched name changes nothing.
                AverySettings.Default.Line4Color = !color.Name.Equals("White") ? color : AverySettings.Default.Line4Color;
            }
        }

        /// <summary>
        /// Line5Font version of the font routine. The stored Line5Font seeds GetFonts through a
        /// point-sized copy, a no-argument GetFonts call replaces it on any exception, and a null
        /// result keeps the stored font.
        /// </summary>
        public void Line5FontSetting(string LabelSheetName)
        {
            System.Drawing.Font font;

            // Exact, case-sensitive comparison; names such as "A4st1" or " A4ST1" select no
            // branch.
            if (LabelSheetName.Equals("A4ST1"))
            {
                try
                {
                    // The copy is a new Font object, so the stored Line5Font object itself is
                    // never handed to GetFonts.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST1Settings.Default.Line5Font.FontFamily, A4ST1Settings.Default.Line5Font.Size, A4ST1Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    // Catches the failure of the copy or of the seeded call; if this unseeded call
                    // also throws, the exception escapes the method.
                    font = FontColor.GetFonts();
                }
                A4ST1Settings.Default.Line5Font = font != null ? font : A4ST1Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST4Settings.Default.Line5Font.FontFamily, A4ST4Settings.Default.Line5Font.Size, A4ST4Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST4Settings.Default.Line5Font = font != null ? font : A4ST4Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST6Settings.Default.Line5Font.FontFamily, A4ST6Settings.Default.Line5Font.Size, A4ST6Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST6Settings.Default.Line5Font = font != null ? font : A4ST6Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST8Settings.Default.Line5Font.FontFamily, A4ST8Settings.Default.Line5Font.Size, A4ST8Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST8Settings.Default.Line5Font = font != null ? font : A4ST8Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                try
                {
                    // Only the exact string "A4ST10" selects this branch; "A4ST10FD" is handled
                    // further down.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10Settings.Default.Line5Font.FontFamily, A4ST10Settings.Default.Line5Font.Size, A4ST10Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Trace: GetFonts returns 11-point Italic Georgia, so A4ST10's Line5Font becomes
                // that font and A4ST10FD's is unaffected.
                A4ST10Settings.Default.Line5Font = font != null ? font : A4ST10Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10FDSettings.Default.Line5Font.FontFamily, A4ST10FDSettings.Default.Line5Font.Size, A4ST10FDSettings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10FDSettings.Default.Line5Font = font != null ? font : A4ST10FDSettings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12Settings.Default.Line5Font.FontFamily, A4ST12Settings.Default.Line5Font.Size, A4ST12Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12Settings.Default.Line5Font = font != null ? font : A4ST12Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12ASettings.Default.Line5Font.FontFamily, A4ST12ASettings.Default.Line5Font.Size, A4ST12ASettings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12ASettings.Default.Line5Font = font != null ? font : A4ST12ASettings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                try
                {
                    // A null stored Line5Font makes FontFamily throw on this line, sending control
                    // to the unseeded call in the catch below.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST14Settings.Default.Line5Font.FontFamily, A4ST14Settings.Default.Line5Font.Size, A4ST14Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST14Settings.Default.Line5Font = font != null ? font : A4ST14Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST16Settings.Default.Line5Font.FontFamily, A4ST16Settings.Default.Line5Font.Size, A4ST16Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST16Settings.Default.Line5Font = font != null ? font : A4ST16Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18Settings.Default.Line5Font.FontFamily, A4ST18Settings.Default.Line5Font.Size, A4ST18Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18Settings.Default.Line5Font = font != null ? font : A4ST18Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18ASettings.Default.Line5Font.FontFamily, A4ST18ASettings.Default.Line5Font.Size, A4ST18ASettings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18ASettings.Default.Line5Font = font != null ? font : A4ST18ASettings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST21Settings.Default.Line5Font.FontFamily, A4ST21Settings.Default.Line5Font.Size, A4ST21Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST21Settings.Default.Line5Font = font != null ? font : A4ST21Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                try
                {
                    // The seeded font keeps A4ST24's stored size as a float, so a size such as
                    // 9.75 points is passed on unrounded.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST24Settings.Default.Line5Font.FontFamily, A4ST24Settings.Default.Line5Font.Size, A4ST24Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // No check compares the result with A4ST24's old Line5Font; any non-null font
                // replaces it.
                A4ST24Settings.Default.Line5Font = font != null ? font : A4ST24Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST36Settings.Default.Line5Font.FontFamily, A4ST36Settings.Default.Line5Font.Size, A4ST36Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST36Settings.Default.Line5Font = font != null ? font : A4ST36Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST40Settings.Default.Line5Font.FontFamily, A4ST40Settings.Default.Line5Font.Size, A4ST40Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST40Settings.Default.Line5Font = font != null ? font : A4ST40Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST56Settings.Default.Line5Font.FontFamily, A4ST56Settings.Default.Line5Font.Size, A4ST56Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST56Settings.Default.Line5Font = font != null ? font : A4ST56Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST65Settings.Default.Line5Font.FontFamily, A4ST65Settings.Default.Line5Font.Size, A4ST65Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST65Settings.Default.Line5Font = font != null ? font : A4ST65Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                try
                {
                    // Reached only after eighteen failed comparisons; the order of the tests
                    // affects only how many comparisons run, not which sheet is chosen.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST84Settings.Default.Line5Font.FontFamily, A4ST84Settings.Default.Line5Font.Size, A4ST84Settings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // A4ST84's Line5Font is written only in this branch, and only with a non-null font
                // or its own current value.
                A4ST84Settings.Default.Line5Font = font != null ? font : A4ST84Settings.Default.Line5Font;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(AverySettings.Default.Line5Font.FontFamily, AverySettings.Default.Line5Font.Size, AverySettings.Default.Line5Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Last assignment in the chain; an unknown name leaves every sheet's Line5Font as
                // it was.
                AverySettings.Default.Line5Font = font != null ? font : AverySettings.Default.Line5Font;
            }
        }

        /// <summary>
        /// Applies the color procedure to Line5Color. The stored Line5Color goes to GetColor, and a
        /// returned color named White is discarded in favour of the stored one.
        /// </summary>
        public void Line5ColorSetting(string LabelSheetName)
        {
            System.Drawing.Color color;

            // Same ordinal dispatch: no match means no change, and a null LabelSheetName throws
            // here.
            if (LabelSheetName.Equals("A4ST1"))
            {
                color = FontColor.GetColor(A4ST1Settings.Default.Line5Color);
                // Trace: the stored color is Black and GetColor returns Color.FromArgb(255, 255,
                // 255). Its Name is "ffffffff", not "White", so A4ST1's Line5Color becomes that
                // white.
                A4ST1Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST1Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                color = FontColor.GetColor(A4ST4Settings.Default.Line5Color);
                A4ST4Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST4Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                color = FontColor.GetColor(A4ST6Settings.Default.Line5Color);
                A4ST6Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST6Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                color = FontColor.GetColor(A4ST8Settings.Default.Line5Color);
                // Only A4ST8's Line5Color is written; its Line5Font is untouched by this method.
                A4ST8Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST8Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                color = FontColor.GetColor(A4ST10Settings.Default.Line5Color);
                A4ST10Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST10Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                color = FontColor.GetColor(A4ST10FDSettings.Default.Line5Color);
                A4ST10FDSettings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST10FDSettings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                color = FontColor.GetColor(A4ST12Settings.Default.Line5Color);
                A4ST12Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST12Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                color = FontColor.GetColor(A4ST12ASettings.Default.Line5Color);
                A4ST12ASettings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST12ASettings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                color = FontColor.GetColor(A4ST14Settings.Default.Line5Color);
                A4ST14Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST14Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                color = FontColor.GetColor(A4ST16Settings.Default.Line5Color);
                // If GetColor returns exactly the stored color, the assignment stores the same
                // value again.
                A4ST16Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST16Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                color = FontColor.GetColor(A4ST18Settings.Default.Line5Color);
                A4ST18Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST18Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                color = FontColor.GetColor(A4ST18ASettings.Default.Line5Color);
                A4ST18ASettings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST18ASettings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                color = FontColor.GetColor(A4ST21Settings.Default.Line5Color);
                A4ST21Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST21Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                color = FontColor.GetColor(A4ST24Settings.Default.Line5Color);
                A4ST24Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST24Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                color = FontColor.GetColor(A4ST36Settings.Default.Line5Color);
                A4ST36Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST36Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                color = FontColor.GetColor(A4ST40Settings.Default.Line5Color);
                // Transparent or a system color returned here is stored like any other color,
                // because only the name "White" is filtered.
                A4ST40Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST40Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                color = FontColor.GetColor(A4ST56Settings.Default.Line5Color);
                A4ST56Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST56Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                color = FontColor.GetColor(A4ST65Settings.Default.Line5Color);
                A4ST65Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST65Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                color = FontColor.GetColor(A4ST84Settings.Default.Line5Color);
                A4ST84Settings.Default.Line5Color = !color.Name.Equals("White") ? color : A4ST84Settings.Default.Line5Color;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                color = FontColor.GetColor(AverySettings.Default.Line5Color);
                // An unknown sheet name reaches the end of the chain without reading or writing
                // any Line5Color.
                AverySettings.Default.Line5Color = !color.Name.Equals("White") ? color : AverySettings.Default.Line5Color;
            }
        }

        /// <summary>
        /// Line6Font version of the font routine, with the same seeded call, unseeded fallback on
        /// exception, and null check before storing. Line6Color is not involved.
        /// </summary>
        public void Line6FontSetting(string LabelSheetName)
        {
            System.Drawing.Font font;

            // First of twenty exact comparisons; a null name throws here and an unknown one
            // changes nothing.
            if (LabelSheetName.Equals("A4ST1"))
            {
                try
                {
                    // Built from A4ST1's stored Line6Font, whose size is read in that font's own
                    // unit but reinterpreted here as points.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST1Settings.Default.Line6Font.FontFamily, A4ST1Settings.Default.Line6Font.Size, A4ST1Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Trace: the seeded call returns null and no exception occurred, so no fallback
                // runs and A4ST1's Line6Font is reassigned its current value.
                A4ST1Settings.Default.Line6Font = font != null ? font : A4ST1Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST4Settings.Default.Line6Font.FontFamily, A4ST4Settings.Default.Line6Font.Size, A4ST4Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST4Settings.Default.Line6Font = font != null ? font : A4ST4Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                try
                {
                    // The copy is taken fresh on every call, so each call seeds GetFonts with
                    // whatever A4ST6's Line6Font holds at that moment.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST6Settings.Default.Line6Font.FontFamily, A4ST6Settings.Default.Line6Font.Size, A4ST6Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // A font returned by the fallback is stored here under the same null rule as a
                // seeded result.
                A4ST6Settings.Default.Line6Font = font != null ? font : A4ST6Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST8Settings.Default.Line6Font.FontFamily, A4ST8Settings.Default.Line6Font.Size, A4ST8Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST8Settings.Default.Line6Font = font != null ? font : A4ST8Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10Settings.Default.Line6Font.FontFamily, A4ST10Settings.Default.Line6Font.Size, A4ST10Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10Settings.Default.Line6Font = font != null ? font : A4ST10Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10FDSettings.Default.Line6Font.FontFamily, A4ST10FDSettings.Default.Line6Font.Size, A4ST10FDSettings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10FDSettings.Default.Line6Font = font != null ? font : A4ST10FDSettings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12Settings.Default.Line6Font.FontFamily, A4ST12Settings.Default.Line6Font.Size, A4ST12Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12Settings.Default.Line6Font = font != null ? font : A4ST12Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                try
                {
                    // Only the exact name "A4ST12A" gets here; "A4ST12" was matched, if at all, by
                    // the branch before.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12ASettings.Default.Line6Font.FontFamily, A4ST12ASettings.Default.Line6Font.Size, A4ST12ASettings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    // The unseeded call is the only path left after an exception. It is not
                    // wrapped, so a second failure is not absorbed.
                    font = FontColor.GetFonts();
                }
                A4ST12ASettings.Default.Line6Font = font != null ? font : A4ST12ASettings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST14Settings.Default.Line6Font.FontFamily, A4ST14Settings.Default.Line6Font.Size, A4ST14Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST14Settings.Default.Line6Font = font != null ? font : A4ST14Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST16Settings.Default.Line6Font.FontFamily, A4ST16Settings.Default.Line6Font.Size, A4ST16Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST16Settings.Default.Line6Font = font != null ? font : A4ST16Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18Settings.Default.Line6Font.FontFamily, A4ST18Settings.Default.Line6Font.Size, A4ST18Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18Settings.Default.Line6Font = font != null ? font : A4ST18Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18ASettings.Default.Line6Font.FontFamily, A4ST18ASettings.Default.Line6Font.Size, A4ST18ASettings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18ASettings.Default.Line6Font = font != null ? font : A4ST18ASettings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                try
                {
                    // Trace: A4ST21's stored Line6Font is 5-point Regular; GetFonts receives a
                    // 5-point Regular copy, returns 7-point Regular, and that is stored below.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST21Settings.Default.Line6Font.FontFamily, A4ST21Settings.Default.Line6Font.Size, A4ST21Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Replacing A4ST21's Line6Font leaves every other line font of that sheet and
                // every other sheet's Line6Font unchanged.
                A4ST21Settings.Default.Line6Font = font != null ? font : A4ST21Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST24Settings.Default.Line6Font.FontFamily, A4ST24Settings.Default.Line6Font.Size, A4ST24Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST24Settings.Default.Line6Font = font != null ? font : A4ST24Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST36Settings.Default.Line6Font.FontFamily, A4ST36Settings.Default.Line6Font.Size, A4ST36Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST36Settings.Default.Line6Font = font != null ? font : A4ST36Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST40Settings.Default.Line6Font.FontFamily, A4ST40Settings.Default.Line6Font.Size, A4ST40Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST40Settings.Default.Line6Font = font != null ? font : A4ST40Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST56Settings.Default.Line6Font.FontFamily, A4ST56Settings.Default.Line6Font.Size, A4ST56Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST56Settings.Default.Line6Font = font != null ? font : A4ST56Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                try
                {
                    // A stored Line6Font with Strikeout set is seeded with Strikeout still set,
                    // since the whole FontStyle value is copied.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST65Settings.Default.Line6Font.FontFamily, A4ST65Settings.Default.Line6Font.Size, A4ST65Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // No range check: whatever non-null font comes back is stored as A4ST65's
                // Line6Font.
                A4ST65Settings.Default.Line6Font = font != null ? font : A4ST65Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST84Settings.Default.Line6Font.FontFamily, A4ST84Settings.Default.Line6Font.Size, A4ST84Settings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST84Settings.Default.Line6Font = font != null ? font : A4ST84Settings.Default.Line6Font;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(AverySettings.Default.Line6Font.FontFamily, AverySettings.Default.Line6Font.Size, AverySettings.Default.Line6Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Closes the Line6Font chain; names outside the twenty leave every sheet
                // untouched.
                AverySettings.Default.Line6Font = font != null ? font : AverySettings.Default.Line6Font;
            }
        }

        /// <summary>
        /// Applies the color procedure to Line6Color. GetColor receives the stored Line6Color, and
        /// the result is kept unless its Name is "White".
        /// </summary>
        public void Line6ColorSetting(string LabelSheetName)
        {
            System.Drawing.Color color;

            // A null name throws here; an unmatched name skips all twenty branches.
            if (LabelSheetName.Equals("A4ST1"))
            {
                color = FontColor.GetColor(A4ST1Settings.Default.Line6Color);
                // Trace: the stored color is Purple and GetColor returns Purple, whose Name is not
                // "White", so the same color is stored again.
                A4ST1Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST1Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                color = FontColor.GetColor(A4ST4Settings.Default.Line6Color);
                A4ST4Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST4Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                color = FontColor.GetColor(A4ST6Settings.Default.Line6Color);
                A4ST6Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST6Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                color = FontColor.GetColor(A4ST8Settings.Default.Line6Color);
                A4ST8Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST8Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                color = FontColor.GetColor(A4ST10Settings.Default.Line6Color);
                A4ST10Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST10Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                color = FontColor.GetColor(A4ST10FDSettings.Default.Line6Color);
                // A4ST10FD's Line6Color is written only here; the earlier A4ST10 branch touches
                // only A4ST10Settings.
                A4ST10FDSettings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST10FDSettings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                color = FontColor.GetColor(A4ST12Settings.Default.Line6Color);
                A4ST12Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST12Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                color = FontColor.GetColor(A4ST12ASettings.Default.Line6Color);
                A4ST12ASettings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST12ASettings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                color = FontColor.GetColor(A4ST14Settings.Default.Line6Color);
                A4ST14Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST14Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                color = FontColor.GetColor(A4ST16Settings.Default.Line6Color);
                A4ST16Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST16Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                color = FontColor.GetColor(A4ST18Settings.Default.Line6Color);
                A4ST18Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST18Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                color = FontColor.GetColor(A4ST18ASettings.Default.Line6Color);
                A4ST18ASettings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST18ASettings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                color = FontColor.GetColor(A4ST21Settings.Default.Line6Color);
                // Color.White returned for A4ST21 is discarded, and the stored Line6Color is
                // assigned back.
                A4ST21Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST21Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                color = FontColor.GetColor(A4ST24Settings.Default.Line6Color);
                A4ST24Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST24Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                color = FontColor.GetColor(A4ST36Settings.Default.Line6Color);
                A4ST36Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST36Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                color = FontColor.GetColor(A4ST40Settings.Default.Line6Color);
                A4ST40Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST40Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                color = FontColor.GetColor(A4ST56Settings.Default.Line6Color);
                A4ST56Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST56Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                color = FontColor.GetColor(A4ST65Settings.Default.Line6Color);
                // An exception from GetColor is not caught, so A4ST65's Line6Color keeps its value
                // and the caller sees the exception.
                A4ST65Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST65Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                color = FontColor.GetColor(A4ST84Settings.Default.Line6Color);
                A4ST84Settings.Default.Line6Color = !color.Name.Equals("White") ? color : A4ST84Settings.Default.Line6Color;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                color = FontColor.GetColor(AverySettings.Default.Line6Color);
                // No else follows, so an unknown sheet name produces no change and no error.
                AverySettings.Default.Line6Color = !color.Name.Equals("White") ? color : AverySettings.Default.Line6Color;
            }
        }

        /// <summary>
        /// Line7Font version of the font routine, the last of the seven. The seeded GetFonts call,
        /// the unseeded fallback on exception and the null-means-keep rule are the same as for
        /// Line1Font through Line6Font.
        /// </summary>
        public void Line7FontSetting(string LabelSheetName)
        {
            System.Drawing.Font font;

            // Ordinal whole-string comparison, as in every other method; there is no trimming or
            // case folding of LabelSheetName.
            if (LabelSheetName.Equals("A4ST1"))
            {
                try
                {
                    // A4ST1's stored Line7Font is not passed directly; a new Font with its family,
                    // size and style is built here first.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST1Settings.Default.Line7Font.FontFamily, A4ST1Settings.Default.Line7Font.Size, A4ST1Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    // Fallback for A4ST1 after any exception in the seeded path. Its own
                    // exceptions are not caught.
                    font = FontColor.GetFonts();
                }
                A4ST1Settings.Default.Line7Font = font != null ? font : A4ST1Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                try
                {
                    // Trace for A4ST4: if Line7Font is 13-point Bold Courier New, the seed is a
                    // new 13-point Bold Courier New in points.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST4Settings.Default.Line7Font.FontFamily, A4ST4Settings.Default.Line7Font.Size, A4ST4Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // A null from GetFonts leaves A4ST4's Line7Font as it was.
                A4ST4Settings.Default.Line7Font = font != null ? font : A4ST4Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST6Settings.Default.Line7Font.FontFamily, A4ST6Settings.Default.Line7Font.Size, A4ST6Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST6Settings.Default.Line7Font = font != null ? font : A4ST6Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST8Settings.Default.Line7Font.FontFamily, A4ST8Settings.Default.Line7Font.Size, A4ST8Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST8Settings.Default.Line7Font = font != null ? font : A4ST8Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10Settings.Default.Line7Font.FontFamily, A4ST10Settings.Default.Line7Font.Size, A4ST10Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10Settings.Default.Line7Font = font != null ? font : A4ST10Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST10FDSettings.Default.Line7Font.FontFamily, A4ST10FDSettings.Default.Line7Font.Size, A4ST10FDSettings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST10FDSettings.Default.Line7Font = font != null ? font : A4ST10FDSettings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                try
                {
                    // A null stored Line7Font for A4ST12 throws NullReferenceException here, so
                    // the catch below runs the unseeded call.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12Settings.Default.Line7Font.FontFamily, A4ST12Settings.Default.Line7Font.Size, A4ST12Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Trace: the fallback returns 10-point Regular Segoe UI, which becomes A4ST12's
                // Line7Font.
                A4ST12Settings.Default.Line7Font = font != null ? font : A4ST12Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST12ASettings.Default.Line7Font.FontFamily, A4ST12ASettings.Default.Line7Font.Size, A4ST12ASettings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST12ASettings.Default.Line7Font = font != null ? font : A4ST12ASettings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST14Settings.Default.Line7Font.FontFamily, A4ST14Settings.Default.Line7Font.Size, A4ST14Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST14Settings.Default.Line7Font = font != null ? font : A4ST14Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST16Settings.Default.Line7Font.FontFamily, A4ST16Settings.Default.Line7Font.Size, A4ST16Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST16Settings.Default.Line7Font = font != null ? font : A4ST16Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18Settings.Default.Line7Font.FontFamily, A4ST18Settings.Default.Line7Font.Size, A4ST18Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18Settings.Default.Line7Font = font != null ? font : A4ST18Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST18ASettings.Default.Line7Font.FontFamily, A4ST18ASettings.Default.Line7Font.Size, A4ST18ASettings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST18ASettings.Default.Line7Font = font != null ? font : A4ST18ASettings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST21Settings.Default.Line7Font.FontFamily, A4ST21Settings.Default.Line7Font.Size, A4ST21Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST21Settings.Default.Line7Font = font != null ? font : A4ST21Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST24Settings.Default.Line7Font.FontFamily, A4ST24Settings.Default.Line7Font.Size, A4ST24Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST24Settings.Default.Line7Font = font != null ? font : A4ST24Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                try
                {
                    // Only the exact string "A4ST36" reaches this seed; there is no prefix or
                    // range matching on the sheet number.
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST36Settings.Default.Line7Font.FontFamily, A4ST36Settings.Default.Line7Font.Size, A4ST36Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Any non-null font replaces A4ST36's Line7Font, with no size or family check.
                A4ST36Settings.Default.Line7Font = font != null ? font : A4ST36Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST40Settings.Default.Line7Font.FontFamily, A4ST40Settings.Default.Line7Font.Size, A4ST40Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST40Settings.Default.Line7Font = font != null ? font : A4ST40Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST56Settings.Default.Line7Font.FontFamily, A4ST56Settings.Default.Line7Font.Size, A4ST56Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST56Settings.Default.Line7Font = font != null ? font : A4ST56Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST65Settings.Default.Line7Font.FontFamily, A4ST65Settings.Default.Line7Font.Size, A4ST65Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST65Settings.Default.Line7Font = font != null ? font : A4ST65Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                try
                {
                    font = FontColor.GetFonts(new System.Drawing.Font(A4ST84Settings.Default.Line7Font.FontFamily, A4ST84Settings.Default.Line7Font.Size, A4ST84Settings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                A4ST84Settings.Default.Line7Font = font != null ? font : A4ST84Settings.Default.Line7Font;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                try
                {
                    // Avery's Line7Font is handled exactly like the A4ST sheets' fonts.
                    font = FontColor.GetFonts(new System.Drawing.Font(AverySettings.Default.Line7Font.FontFamily, AverySettings.Default.Line7Font.Size, AverySettings.Default.Line7Font.Style));
                }
                catch (Exception)
                {
                    font = FontColor.GetFonts();
                }
                // Last assignment of the last font method; unmatched names leave every Line7Font
                // untouched.
                AverySettings.Default.Line7Font = font != null ? font : AverySettings.Default.Line7Font;
            }
        }

        /// <summary>
        /// Applies the color procedure to Line7Color. The stored Line7Color goes to GetColor, and a
        /// result named White is discarded in favour of the stored color.
        /// </summary>
        public void Line7ColorSetting(string LabelSheetName)
        {
            System.Drawing.Color color;

            // A null name throws NullReferenceException here; an unknown name changes nothing.
            if (LabelSheetName.Equals("A4ST1"))
            {
                color = FontColor.GetColor(A4ST1Settings.Default.Line7Color);
                // Trace: the stored color is Gray and GetColor returns Blue, whose Name is "Blue",
                // so A4ST1's Line7Color becomes Blue.
                A4ST1Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST1Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST4"))
            {
                color = FontColor.GetColor(A4ST4Settings.Default.Line7Color);
                A4ST4Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST4Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST6"))
            {
                color = FontColor.GetColor(A4ST6Settings.Default.Line7Color);
                A4ST6Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST6Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST8"))
            {
                color = FontColor.GetColor(A4ST8Settings.Default.Line7Color);
                A4ST8Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST8Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                color = FontColor.GetColor(A4ST10Settings.Default.Line7Color);
                // Only "A4ST10" exactly reaches this branch; A4ST10FD's Line7Color is written by
                // its own branch.
                A4ST10Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST10Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                color = FontColor.GetColor(A4ST10FDSettings.Default.Line7Color);
                A4ST10FDSettings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST10FDSettings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST12"))
            {
                color = FontColor.GetColor(A4ST12Settings.Default.Line7Color);
                A4ST12Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST12Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST12A"))
            {
                color = FontColor.GetColor(A4ST12ASettings.Default.Line7Color);
                A4ST12ASettings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST12ASettings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST14"))
            {
                color = FontColor.GetColor(A4ST14Settings.Default.Line7Color);
                A4ST14Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST14Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST16"))
            {
                color = FontColor.GetColor(A4ST16Settings.Default.Line7Color);
                A4ST16Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST16Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST18"))
            {
                color = FontColor.GetColor(A4ST18Settings.Default.Line7Color);
                // Trace: GetColor returns Color.White for A4ST18, so the stored Line7Color is
                // assigned back unchanged.
                A4ST18Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST18Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST18A"))
            {
                color = FontColor.GetColor(A4ST18ASettings.Default.Line7Color);
                A4ST18ASettings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST18ASettings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST21"))
            {
                color = FontColor.GetColor(A4ST21Settings.Default.Line7Color);
                A4ST21Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST21Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                color = FontColor.GetColor(A4ST24Settings.Default.Line7Color);
                A4ST24Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST24Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST36"))
            {
                color = FontColor.GetColor(A4ST36Settings.Default.Line7Color);
                A4ST36Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST36Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST40"))
            {
                color = FontColor.GetColor(A4ST40Settings.Default.Line7Color);
                A4ST40Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST40Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST56"))
            {
                color = FontColor.GetColor(A4ST56Settings.Default.Line7Color);
                A4ST56Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST56Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                color = FontColor.GetColor(A4ST65Settings.Default.Line7Color);
                A4ST65Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST65Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                color = FontColor.GetColor(A4ST84Settings.Default.Line7Color);
                // No exception handling, so a failure in GetColor leaves A4ST84's Line7Color as it
                // was and propagates.
                A4ST84Settings.Default.Line7Color = !color.Name.Equals("White") ? color : A4ST84Settings.Default.Line7Color;
            }

            else if (LabelSheetName.Equals("Avery"))
            {
                color = FontColor.GetColor(AverySettings.Default.Line7Color);
                // End of the last color method; an unknown name falls through without a change.
                AverySettings.Default.Line7Color = !color.Name.Equals("White") ? color : AverySettings.Default.Line7Color;
            }
        }

        /// <summary>
        /// Stores Value as the LabelAlignment text of the named sheet. The string is written as
        /// given, with no parsing or check, so null, an empty string or any other text is stored as
        /// is. Nothing here limits it to particular values.
        /// </summary>
        public void ChangeLabelAlignment(string LabelSheetName, string Value)
        {
            // Each branch is a single unbraced statement. An unknown name skips them all, and a
            // null name throws NullReferenceException on this first comparison.
            if (LabelSheetName.Equals("A4ST1"))
                A4ST1Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST4"))
                A4ST4Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST6"))
                A4ST6Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST8"))
                A4ST8Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST10"))
                A4ST10Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST10FD"))
                A4ST10FDSettings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST12"))
                A4ST12Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST12A"))
                A4ST12ASettings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST14"))
                A4ST14Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST16"))
                A4ST16Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST18"))
                A4ST18Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST18A"))
                A4ST18ASettings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST21"))
                A4ST21Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST24"))
                A4ST24Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST36"))
                A4ST36Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST40"))
                A4ST40Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST56"))
                A4ST56Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST65"))
                A4ST65Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("A4ST84"))
                A4ST84Settings.Default.LabelAlignment = Value;
            else if (LabelSheetName.Equals("Avery"))
                AverySettings.Default.LabelAlignment = Value;
        }
        /// <summary>
        /// Stores Value as the LabelTextDirection of the named sheet, unparsed and unchecked, so
        /// any text, including null or an empty string, is written exactly as passed.
        /// </summary>
        public void ChangeTextDirection(string LabelSheetName, string Value)
        {
            // Whole-string, case-sensitive match; exactly one settings class, or none, receives
            // the value.
            if (LabelSheetName.Equals("A4ST1"))
                A4ST1Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST4"))
                A4ST4Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST6"))
                A4ST6Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST8"))
                A4ST8Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST10"))
                A4ST10Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST10FD"))
                A4ST10FDSettings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST12"))
                A4ST12Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST12A"))
                A4ST12ASettings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST14"))
                A4ST14Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST16"))
                A4ST16Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST18"))
                A4ST18Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST18A"))
                A4ST18ASettings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST21"))
                A4ST21Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST24"))
                A4ST24Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST36"))
                A4ST36Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST40"))
                A4ST40Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST56"))
                A4ST56Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST65"))
                A4ST65Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("A4ST84"))
                A4ST84Settings.Default.LabelTextDirection = Value;
            else if (LabelSheetName.Equals("Avery"))
                AverySettings.Default.LabelTextDirection = Value;
        }


        /// <summary>
        /// Stores the left margin as a string; no number is parsed, so "2.5", "2,5" and "abc" are
        /// all kept exactly as passed. Any conversion has to happen where CellLeftMargin is read.
        /// </summary>
        public void LeftMargin(string LabelSheetName, string Value)
        {
            // One exact comparison per sheet, top to bottom; the first match writes CellLeftMargin
            // and ends the method.
            if (LabelSheetName.Equals("A4ST1"))
                A4ST1Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST4"))
                A4ST4Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST6"))
                A4ST6Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST8"))
                A4ST8Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST10"))
                A4ST10Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST10FD"))
                A4ST10FDSettings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST12"))
                A4ST12Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST12A"))
                A4ST12ASettings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST14"))
                A4ST14Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST16"))
                A4ST16Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST18"))
                A4ST18Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST18A"))
                A4ST18ASettings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST21"))
                A4ST21Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST24"))
                A4ST24Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST36"))
                A4ST36Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST40"))
                A4ST40Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST56"))
                A4ST56Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST65"))
                A4ST65Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("A4ST84"))
                A4ST84Settings.Default.CellLeftMargin = Value;
            else if (LabelSheetName.Equals("Avery"))
                AverySettings.Default.CellLeftMargin = Value;
        }

        /// <summary>
        /// Stores the right margin text of the named sheet in CellRightMargin, unparsed and
        /// unchecked; an unknown sheet name changes nothing.
        /// </summary>
        public void RightMargin(string LabelSheetName, string Value)
        {
            // A null LabelSheetName throws here; "a4st1" or any other case variant matches no
            // branch.
            if (LabelSheetName.Equals("A4ST1"))
                A4ST1Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST4"))
                A4ST4Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST6"))
                A4ST6Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST8"))
                A4ST8Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST10"))
                A4ST10Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST10FD"))
                A4ST10FDSettings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST12"))
                A4ST12Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST12A"))
                A4ST12ASettings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST14"))
                A4ST14Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST16"))
                A4ST16Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST18"))
                A4ST18Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST18A"))
                A4ST18ASettings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST21"))
                A4ST21Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST24"))
                A4ST24Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST36"))
                A4ST36Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST40"))
                A4ST40Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST56"))
                A4ST56Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST65"))
                A4ST65Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("A4ST84"))
                A4ST84Settings.Default.CellRightMargin = Value;
            else if (LabelSheetName.Equals("Avery"))
                AverySettings.Default.CellRightMargin = Value;
        }

        /// <summary>
        /// Stores the top margin text of the named sheet in CellTopMargin as given, whether it is a
        /// number, empty or null.
        /// </summary>
        public void TopMargin(string LabelSheetName, string Value)
        {
            // Same ordinal dispatch as the other setters; only the matched sheet's CellTopMargin
            // is written.
            if (LabelSheetName.Equals("A4ST1"))
                A4ST1Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST4"))
                A4ST4Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST6"))
                A4ST6Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST8"))
                A4ST8Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST10"))
                A4ST10Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST10FD"))
                A4ST10FDSettings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST12"))
                A4ST12Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST12A"))
                A4ST12ASettings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST14"))
                A4ST14Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST16"))
                A4ST16Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST18"))
                A4ST18Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST18A"))
                A4ST18ASettings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST21"))
                A4ST21Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST24"))
                A4ST24Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST36"))
                A4ST36Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST40"))
                A4ST40Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST56"))
                A4ST56Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST65"))
                A4ST65Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("A4ST84"))
                A4ST84Settings.Default.CellTopMargin = Value;
            else if (LabelSheetName.Equals("Avery"))
                AverySettings.Default.CellTopMargin = Value;
        }

        /// <summary>
        /// Stores the bottom margin text of the named sheet in CellBottomMargin without parsing;
        /// the other three margins are untouched.
        /// </summary>
        public void BottomMargin(string LabelSheetName, string Value)
        {
            // Exact, case-sensitive comparison; a name outside the twenty leaves every sheet's
            // CellBottomMargin as it was.
            if (LabelSheetName.Equals("A4ST1"))
                A4ST1Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST4"))
                A4ST4Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST6"))
                A4ST6Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST8"))
                A4ST8Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST10"))
                A4ST10Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST10FD"))
                A4ST10FDSettings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST12"))
                A4ST12Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST12A"))
                A4ST12ASettings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST14"))
                A4ST14Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST16"))
                A4ST16Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST18"))
                A4ST18Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST18A"))
                A4ST18ASettings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST21"))
                A4ST21Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST24"))
                A4ST24Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST36"))
                A4ST36Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST40"))
                A4ST40Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST56"))
                A4ST56Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST65"))
                A4ST65Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("A4ST84"))
                A4ST84Settings.Default.CellBottomMargin = Value;
            else if (LabelSheetName.Equals("Avery"))
                AverySettings.Default.CellBottomMargin = Value;
        }

        /// <summary>
        /// Writes a caller-supplied font and color into Line1Font and Line1Color of the named sheet
        /// in one call, with no FontColor call and no filtering. A null font is stored, and so is
        /// Color.White, which Line1ColorSetting would turn away. The font is assigned before the
        /// color.
        /// </summary>
        public void Line1FontColorSetting(string LabelSheetName, System.Drawing.Font font, System.Drawing.Color color)
        {
            // Same exact-name dispatch as the other methods: an unknown name writes neither value,
            // and a null name throws NullReferenceException.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // Unlike Line1FontSetting, a null font is not replaced by the stored one; it is
                // assigned as passed.
                A4ST1Settings.Default.Line1Font = font;
                // The color is stored whatever its Name, so a White passed here replaces A4ST1's
                // Line1Color.
                A4ST1Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                A4ST4Settings.Default.Line1Font = font;
                A4ST4Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                A4ST6Settings.Default.Line1Font = font;
                A4ST6Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                A4ST8Settings.Default.Line1Font = font;
                A4ST8Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                A4ST10Settings.Default.Line1Font = font;
                A4ST10Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                A4ST10FDSettings.Default.Line1Font = font;
                // Trace: called with 12-point Bold Arial and Color.Red, A4ST10FD ends with
                // Line1Font set to that font and Line1Color set to Red.
                A4ST10FDSettings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                A4ST12Settings.Default.Line1Font = font;
                A4ST12Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                A4ST12ASettings.Default.Line1Font = font;
                A4ST12ASettings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                A4ST14Settings.Default.Line1Font = font;
                A4ST14Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                A4ST16Settings.Default.Line1Font = font;
                A4ST16Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                A4ST18Settings.Default.Line1Font = font;
                A4ST18Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                A4ST18ASettings.Default.Line1Font = font;
                A4ST18ASettings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                A4ST21Settings.Default.Line1Font = font;
                A4ST21Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                A4ST24Settings.Default.Line1Font = font;
                A4ST24Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                A4ST36Settings.Default.Line1Font = font;
                A4ST36Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                A4ST40Settings.Default.Line1Font = font;
                A4ST40Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                A4ST56Settings.Default.Line1Font = font;
                A4ST56Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                A4ST65Settings.Default.Line1Font = font;
                A4ST65Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                A4ST84Settings.Default.Line1Font = font;
                A4ST84Settings.Default.Line1Color = color;
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                // Avery gets the same unconditional font write as the A4ST sheets.
                AverySettings.Default.Line1Font = font;
                // Last write of the chain; when no name matched, neither Line1Font nor Line1Color
                // was written anywhere.
                AverySettings.Default.Line1Color = color;
            }
        }

        /// <summary>
        /// Writes the given font and color into Line2Font and Line2Color of the named sheet,
        /// unconditionally and without calling FontColor.
        /// </summary>
        public void Line2FontColorSetting(string LabelSheetName, System.Drawing.Font font, System.Drawing.Color color)
        {
            // Exact, case-sensitive name match; one sheet or none is written.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // A null font passed in is stored as A4ST1's Line2Font, since no null test is made
                // here.
                A4ST1Settings.Default.Line2Font = font;
                A4ST1Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                A4ST4Settings.Default.Line2Font = font;
                A4ST4Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                A4ST6Settings.Default.Line2Font = font;
                A4ST6Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                // Trace: called with "A4ST8", a 9-point Regular font and Color.White, A4ST8 stores
                // both, White included.
                A4ST8Settings.Default.Line2Font = font;
                // Nothing compares the new color with the old one; the assignment always happens
                // for the matched sheet.
                A4ST8Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                A4ST10Settings.Default.Line2Font = font;
                A4ST10Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                A4ST10FDSettings.Default.Line2Font = font;
                A4ST10FDSettings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                A4ST12Settings.Default.Line2Font = font;
                A4ST12Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                A4ST12ASettings.Default.Line2Font = font;
                A4ST12ASettings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                A4ST14Settings.Default.Line2Font = font;
                A4ST14Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                A4ST16Settings.Default.Line2Font = font;
                A4ST16Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                A4ST18Settings.Default.Line2Font = font;
                A4ST18Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                A4ST18ASettings.Default.Line2Font = font;
                A4ST18ASettings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                A4ST21Settings.Default.Line2Font = font;
                A4ST21Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                // A4ST24's Line2Font is written before its Line2Color, the same order as in every
                // branch of this method.
                A4ST24Settings.Default.Line2Font = font;
                A4ST24Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                A4ST36Settings.Default.Line2Font = font;
                A4ST36Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                A4ST40Settings.Default.Line2Font = font;
                A4ST40Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                A4ST56Settings.Default.Line2Font = font;
                A4ST56Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                A4ST65Settings.Default.Line2Font = font;
                A4ST65Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                A4ST84Settings.Default.Line2Font = font;
                A4ST84Settings.Default.Line2Color = color;
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                AverySettings.Default.Line2Font = font;
                // End of the Line2 pair writes; an unknown name changes neither value on any
                // sheet.
                AverySettings.Default.Line2Color = color;
            }
        }

        /// <summary>
        /// Writes the given font and color into Line3Font and Line3Color of the named sheet, with
        /// no null or White filtering.
        /// </summary>
        public void Line3FontColorSetting(string LabelSheetName, System.Drawing.Font font, System.Drawing.Color color)
        {
            // A null LabelSheetName throws here; an unmatched name writes nothing.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // A4ST1's Line3Font takes whatever font is passed, including null.
                A4ST1Settings.Default.Line3Font = font;
                A4ST1Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                A4ST4Settings.Default.Line3Font = font;
                A4ST4Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                A4ST6Settings.Default.Line3Font = font;
                A4ST6Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                A4ST8Settings.Default.Line3Font = font;
                A4ST8Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                A4ST10Settings.Default.Line3Font = font;
                A4ST10Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                A4ST10FDSettings.Default.Line3Font = font;
                A4ST10FDSettings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                A4ST12Settings.Default.Line3Font = font;
                A4ST12Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                // Only the exact name "A4ST12A" writes here; A4ST12's Line3Font is left alone.
                A4ST12ASettings.Default.Line3Font = font;
                A4ST12ASettings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                A4ST14Settings.Default.Line3Font = font;
                A4ST14Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                A4ST16Settings.Default.Line3Font = font;
                A4ST16Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                A4ST18Settings.Default.Line3Font = font;
                A4ST18Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                A4ST18ASettings.Default.Line3Font = font;
                A4ST18ASettings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                A4ST21Settings.Default.Line3Font = font;
                A4ST21Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                A4ST24Settings.Default.Line3Font = font;
                A4ST24Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                A4ST36Settings.Default.Line3Font = font;
                A4ST36Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                A4ST40Settings.Default.Line3Font = font;
                A4ST40Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                // Trace: for "A4ST56" with an 8-point Italic font, Line3Font becomes that font and
                // Line3Color the passed color on the next line.
                A4ST56Settings.Default.Line3Font = font;
                A4ST56Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                A4ST65Settings.Default.Line3Font = font;
                A4ST65Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                A4ST84Settings.Default.Line3Font = font;
                A4ST84Settings.Default.Line3Color = color;
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                AverySettings.Default.Line3Font = font;
                // Last Line3 write; both properties are assigned only for a matched sheet.
                AverySettings.Default.Line3Color = color;
            }
        }

        /// <summary>
        /// Writes the given font and color into Line4Font and Line4Color of the named sheet,
        /// directly and without any FontColor call.
        /// </summary>
        public void Line4FontColorSetting(string LabelSheetName, System.Drawing.Font font, System.Drawing.Color color)
        {
            // Same whole-string, case-sensitive dispatch; the first match is the only one written.
            if (LabelSheetName.Equals("A4ST1"))
            {
                A4ST1Settings.Default.Line4Font = font;
                // Any Color is accepted for A4ST1's Line4Color, including White, Transparent and
                // FromArgb values.
                A4ST1Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                A4ST4Settings.Default.Line4Font = font;
                A4ST4Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                A4ST6Settings.Default.Line4Font = font;
                A4ST6Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                A4ST8Settings.Default.Line4Font = font;
                A4ST8Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                A4ST10Settings.Default.Line4Font = font;
                A4ST10Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                A4ST10FDSettings.Default.Line4Font = font;
                A4ST10FDSettings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                A4ST12Settings.Default.Line4Font = font;
                A4ST12Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                A4ST12ASettings.Default.Line4Font = font;
                A4ST12ASettings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                A4ST14Settings.Default.Line4Font = font;
                A4ST14Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                // A4ST16's Line4Font and Line4Color are replaced together; the sheet's other lines
                // are not touched.
                A4ST16Settings.Default.Line4Font = font;
                A4ST16Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                A4ST18Settings.Default.Line4Font = font;
                A4ST18Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                A4ST18ASettings.Default.Line4Font = font;
                A4ST18ASettings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                A4ST21Settings.Default.Line4Font = font;
                A4ST21Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                A4ST24Settings.Default.Line4Font = font;
                A4ST24Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                A4ST36Settings.Default.Line4Font = font;
                A4ST36Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                A4ST40Settings.Default.Line4Font = font;
                A4ST40Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                A4ST56Settings.Default.Line4Font = font;
                A4ST56Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                // Trace: for "A4ST65" with a null font and Color.Black, Line4Font becomes null and
                // Line4Color becomes Black.
                A4ST65Settings.Default.Line4Font = font;
                A4ST65Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                A4ST84Settings.Default.Line4Font = font;
                A4ST84Settings.Default.Line4Color = color;
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                AverySettings.Default.Line4Font = font;
                // An unknown name reaches here without writing Line4Font or Line4Color on any
                // sheet.
                AverySettings.Default.Line4Color = color;
            }
        }

        /// <summary>
        /// Writes the given font and color into Line5Font and Line5Color of the named sheet with no
        /// checks.
        /// </summary>
        public void Line5FontColorSetting(string LabelSheetName, System.Drawing.Font font, System.Drawing.Color color)
        {
            // A null name throws NullReferenceException here; names compare exactly and
            // case-sensitively.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // A4ST1's Line5Font is assigned the passed font as is; unlike Line5FontSetting, no
                // GetFonts call and no null guard are involved.
                A4ST1Settings.Default.Line5Font = font;
                A4ST1Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                A4ST4Settings.Default.Line5Font = font;
                A4ST4Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                A4ST6Settings.Default.Line5Font = font;
                A4ST6Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                A4ST8Settings.Default.Line5Font = font;
                A4ST8Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                A4ST10Settings.Default.Line5Font = font;
                A4ST10Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                A4ST10FDSettings.Default.Line5Font = font;
                A4ST10FDSettings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                // Only the exact "A4ST12" name writes these two values; "A4ST12A" has its own
                // branch.
                A4ST12Settings.Default.Line5Font = font;
                A4ST12Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                A4ST12ASettings.Default.Line5Font = font;
                A4ST12ASettings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                A4ST14Settings.Default.Line5Font = font;
                A4ST14Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                A4ST16Settings.Default.Line5Font = font;
                A4ST16Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                A4ST18Settings.Default.Line5Font = font;
                A4ST18Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                A4ST18ASettings.Default.Line5Font = font;
                A4ST18ASettings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                A4ST21Settings.Default.Line5Font = font;
                A4ST21Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                A4ST24Settings.Default.Line5Font = font;
                A4ST24Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                // Trace: for "A4ST36" with 14-point Bold Tahoma and Color.White, both are stored,
                // White included.
                A4ST36Settings.Default.Line5Font = font;
                A4ST36Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                A4ST40Settings.Default.Line5Font = font;
                A4ST40Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                A4ST56Settings.Default.Line5Font = font;
                A4ST56Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                A4ST65Settings.Default.Line5Font = font;
                A4ST65Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                A4ST84Settings.Default.Line5Font = font;
                A4ST84Settings.Default.Line5Color = color;
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                AverySettings.Default.Line5Font = font;
                // Closes the Line5 pair writes; with no match, nothing is assigned.
                AverySettings.Default.Line5Color = color;
            }
        }

        /// <summary>
        /// Writes the given font and color into Line6Font and Line6Color of the named sheet,
        /// unconditionally.
        /// </summary>
        public void Line6FontColorSetting(string LabelSheetName, System.Drawing.Font font, System.Drawing.Color color)
        {
            // Ordinal dispatch over the same twenty names; unknown names are ignored.
            if (LabelSheetName.Equals("A4ST1"))
            {
                A4ST1Settings.Default.Line6Font = font;
                // A4ST1's Line6Color takes the passed color regardless of its Name.
                A4ST1Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                A4ST4Settings.Default.Line6Font = font;
                A4ST4Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                A4ST6Settings.Default.Line6Font = font;
                A4ST6Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                A4ST8Settings.Default.Line6Font = font;
                A4ST8Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                A4ST10Settings.Default.Line6Font = font;
                A4ST10Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                A4ST10FDSettings.Default.Line6Font = font;
                A4ST10FDSettings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                A4ST12Settings.Default.Line6Font = font;
                A4ST12Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                A4ST12ASettings.Default.Line6Font = font;
                A4ST12ASettings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                A4ST14Settings.Default.Line6Font = font;
                A4ST14Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                A4ST16Settings.Default.Line6Font = font;
                A4ST16Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                A4ST18Settings.Default.Line6Font = font;
                A4ST18Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                A4ST18ASettings.Default.Line6Font = font;
                A4ST18ASettings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                // Trace: for "A4ST21" with a 7-point Regular font and Color.Navy, Line6Font and
                // Line6Color become those values.
                A4ST21Settings.Default.Line6Font = font;
                A4ST21Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                A4ST24Settings.Default.Line6Font = font;
                A4ST24Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                A4ST36Settings.Default.Line6Font = font;
                A4ST36Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                A4ST40Settings.Default.Line6Font = font;
                A4ST40Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                A4ST56Settings.Default.Line6Font = font;
                A4ST56Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                A4ST65Settings.Default.Line6Font = font;
                A4ST65Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                A4ST84Settings.Default.Line6Font = font;
                A4ST84Settings.Default.Line6Color = color;
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                AverySettings.Default.Line6Font = font;
                AverySettings.Default.Line6Color = color;
            }
        }

        /// <summary>
        /// Writes the given font and color into Line7Font and Line7Color of the named sheet without
        /// filtering; it is the last of the seven font-and-color writers.
        /// </summary>
        public void Line7FontColorSetting(string LabelSheetName, System.Drawing.Font font, System.Drawing.Color color)
        {
            // A null LabelSheetName throws here; any other unmatched name writes nothing.
            if (LabelSheetName.Equals("A4ST1"))
            {
                // A4ST1's Line7Font is set to the passed font as is, null included.
                A4ST1Settings.Default.Line7Font = font;
                A4ST1Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                A4ST4Settings.Default.Line7Font = font;
                A4ST4Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                A4ST6Settings.Default.Line7Font = font;
                A4ST6Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                A4ST8Settings.Default.Line7Font = font;
                A4ST8Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10"))
            {
                A4ST10Settings.Default.Line7Font = font;
                A4ST10Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                A4ST10FDSettings.Default.Line7Font = font;
                A4ST10FDSettings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                A4ST12Settings.Default.Line7Font = font;
                A4ST12Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                A4ST12ASettings.Default.Line7Font = font;
                A4ST12ASettings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                A4ST14Settings.Default.Line7Font = font;
                A4ST14Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                A4ST16Settings.Default.Line7Font = font;
                A4ST16Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                A4ST18Settings.Default.Line7Font = font;
                A4ST18Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                A4ST18ASettings.Default.Line7Font = font;
                A4ST18ASettings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                A4ST21Settings.Default.Line7Font = font;
                A4ST21Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST24"))
            {
                A4ST24Settings.Default.Line7Font = font;
                A4ST24Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                A4ST36Settings.Default.Line7Font = font;
                A4ST36Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                A4ST40Settings.Default.Line7Font = font;
                A4ST40Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                A4ST56Settings.Default.Line7Font = font;
                A4ST56Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST65"))
            {
                A4ST65Settings.Default.Line7Font = font;
                A4ST65Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("A4ST84"))
            {
                // Trace: for "A4ST84" with a 6-point Bold font and Color.Green, both values are
                // stored without checks.
                A4ST84Settings.Default.Line7Font = font;
                A4ST84Settings.Default.Line7Color = color;
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                AverySettings.Default.Line7Font = font;
                // Final assignment in the class; for an unknown sheet name neither Line7Font nor
                // Line7Color is written.
                AverySettings.Default.Line7Color = color;
            }
        }

        #endregion
    }
}
