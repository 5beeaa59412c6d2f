/*
 * Turns the saved settings of one label sheet into Word formatting for a label.
 * SetAlignmentAndTextDirectionAndIndentation writes cell margins, text direction and vertical
 * alignment into the properties of the cell that holds the given paragraph, and justification into
 * the paragraph's own properties. SetLines writes font, size, style and colour for one label line
 * into a run. Both methods keep no state of their own and read the static Default instance of the
 * settings class chosen by the sheet name. Each one replaces the paragraph's or run's whole
 * properties element, so any formatting set on those elements earlier is dropped and must be set
 * afterwards.
 */
using System;
using Infrastructure;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;
using LabelSettingServiceModule;
using LabelSettingServiceModule.Enum;

namespace ContactManager.ViewModel
{
    public partial class PrintLabelViewModel : ViewModelBase
    {
        /// <summary>
        /// Builds cell properties (margins, text direction, vertical alignment) and paragraph
        /// properties (justification) for one label and sets them on paragraph's cell and on
        /// paragraph. The values come from the saved settings of the sheet named by
        /// LabelSheetName, and each sheet name reads only its own settings class. The mapping code is repeated for every sheet, so a change
        /// to how one setting maps must be made in every branch to keep the sheets alike.
        /// </summary>
        private void SetAlignmentAndTextDirectionAndIndentation(Paragraph paragraph, string LabelSheetName)
        {
            // Create TableCellProperties.
            TableCellProperties tableCellProperties1 = new TableCellProperties();
            // Create ParagraphProperties.
            ParagraphProperties paragraphProp1 = new ParagraphProperties();
            // Every element is created before the sheet is known and appended unconditionally at
            // the end. An element whose setting matched nothing is still written, just without a
            // value.
            TableCellVerticalAlignment tableCellVerticalAlignment1 = new TableCellVerticalAlignment();
            // New objects are made on every call because an Open XML element can have only one
            // parent. Reusing one element for a second label cell would make the SDK throw when
            // the second cell tried to take it.
            Justification justification1 = new Justification();
            // TextDirection goes into the cell's properties, so it turns the text of the whole
            // cell. Every paragraph in that cell shares the direction chosen here.
            TextDirection textDirection1 = new TextDirection();
            // TableCellMargin collects the four side margins for this cell alone. Its values apply
            // to this cell in place of any default cell margins the table sets.
            TableCellMargin tableCellMargin1 = new TableCellMargin();
            // Left and right margins narrow the width left for text. For example, settings of 1 on
            // both sides take 800 dxa, 40 points, off the cell's width before justification places
            // the line.
            LeftMargin leftMargin1 = new LeftMargin();
            // All four margin objects are filled from one settings class inside a single branch,
            // so one cell never mixes margins from two sheets.
            RightMargin rightMargin1 = new RightMargin();
            // The top margin adds space inside the cell above the text. With Top vertical
            // alignment it is the gap between the cell's upper edge and the first line.
            TopMargin topMargin1 = new TopMargin();
            // With Bottom vertical alignment, the bottom margin is the gap between the last line
            // and the cell's lower edge. For example, a bottom setting of 1 lifts a bottom-aligned
            // label by 20 points.
            BottomMargin bottomMargin1 = new BottomMargin();
            // The Dxa unit is set on all four margins before the sheet is chosen, so every margin
            // carries a unit type even when no branch matches and no Width is written.
            leftMargin1.Type = new EnumValue<TableWidthUnitValues>(TableWidthUnitValues.Dxa);
            // Width alone is only a count, and Type tells how to read it. In dxa, 1440 make an
            // inch, so the 400 dxa produced by a setting of 1 is a little under 0.28 inch.
            rightMargin1.Type = new EnumValue<TableWidthUnitValues>(TableWidthUnitValues.Dxa);
            // All four sides use the same unit, so one multiplier serves every margin setting in
            // the branches below.
            topMargin1.Type = new EnumValue<TableWidthUnitValues>(TableWidthUnitValues.Dxa);
            // Changing this unit would change what every Width below means while the ×400
            // arithmetic stays the same. The unit and the multiplier therefore have to be changed
            // together.
            bottomMargin1.Type = new EnumValue<TableWidthUnitValues>(TableWidthUnitValues.Dxa);

            // String.Equals here is an ordinal, case-sensitive match, so "a4st1", or a name with
            // trailing spaces, falls through every branch. A null LabelSheetName throws
            // NullReferenceException before any setting is read. A name that matches no branch
            // still gets all elements appended, with no alignment, no direction and no margin
            // widths set.
            if (LabelSheetName.Equals("A4ST1"))
            {
                //A4ST1 START......................
                if (A4ST1Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // The nine alignment names (TopLeft, CenterTop, Center, BottomRight, ...) give
                    // the vertical position in the cell and the horizontal justification. They
                    // cover every combination and are mutually exclusive, so the order of these
                    // checks does not change the result. A stored value that is none of the nine, or null,
                    // leaves both Val properties unset without throwing, since string == accepts
                    // null.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // Justification works along each line of text. When a rotated direction is
                    // also chosen, Left means the start of each rotated line, not the page's left
                    // edge.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST1Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    // TopRight keeps TopLeft's vertical value and changes only the justification.
                    // A stored "TopRight" fails the first comparison and stops here.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST1Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    // In CenterTop and CenterBottom the word Center is the horizontal centring and
                    // the other word is the vertical place. In CenterRight and CenterLeft further
                    // down, Center is the vertical place instead.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST1Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    // CenterBottom is checked before Center, CenterRight and CenterLeft, out of
                    // top-center-bottom order. The names are exclusive, so this order has no
                    // effect on which branch wins.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    // Center justification centres each line between the left and right cell
                    // margins. Unequal side margins therefore shift the centred text toward the
                    // side with the smaller margin.
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST1Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // Center is the only name that centres on both axes. String equality compares
                    // whole strings, so "CenterTop" or "CenterBottom" can never be taken for it.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST1Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    // In CenterRight, Center is the vertical position and Right is the
                    // justification, the reverse of how CenterTop reads.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST1Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST1Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    // BottomLeft pairs the cell's bottom with left justification. In a label of
                    // several lines the last line sits on the bottom margin and every line starts
                    // at the left margin.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST1Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    // A stored "BottomRight" first fails eight comparisons, each reading the
                    // setting again, before this pair is set.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // Text direction is matched against the enum names as exact, case-sensitive
                // strings. TopToBottomRightToLeft maps to TopToBottomRightToLeftRotated,
                // LeftToRightTopToBottom maps to LefToRightTopToBottom and BottomToTopLeftToRight
                // maps to BottomToTopLeftToRight. LefToRight
                // is the SDK's own spelling of that member. Any other value, including null,
                // leaves Val unset, and the TextDirection element is still appended without a
                // value.
                if (A4ST1Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST1Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST1Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // Each margin setting is parsed as a decimal, multiplied by 400 and rounded to a
                // whole number. The result is a width in dxa, which is twentieths of a point, as
                // declared by the Dxa type set above. A setting of 1 becomes 400 dxa, which is 20
                // points. decimal.Parse throws
                // ArgumentNullException for a null setting and FormatException for an empty or
                // non-numeric one. Either exception leaves this method before anything is appended
                // to the paragraph.
                leftMargin1.Width = (decimal.Parse(A4ST1Settings.Default.CellLeftMargin) * 400).ToString("0");
                // The four margins are parsed one after another. A bad right, top or bottom value
                // still throws after the earlier widths are set, and nothing is appended in either
                // case.
                rightMargin1.Width = (decimal.Parse(A4ST1Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: a stored "0.25" gives 0.25 × 400 = 100 dxa, which is 5
                // points of space inside the cell's upper edge.
                topMargin1.Width = (decimal.Parse(A4ST1Settings.Default.CellTopMargin) * 400).ToString("0");
                // Decimal keeps trailing zeros, so "2.50" × 400 is 1000.00. The "0" format drops
                // the fraction and writes "1000".
                bottomMargin1.Width = (decimal.Parse(A4ST1Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST1 END......................
            }
            else if (LabelSheetName.Equals("A4ST4"))
            {
                //A4ST4 START......................
                if (A4ST4Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // From here to the end of this branch only A4ST4Settings is read. Alignment
                    // names are the same nine as for A4ST1.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // Top alignment with Left justification puts the first character of the first
                    // line in the inner corner formed by the top and left margins.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST4Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST4Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    // CenterTop differs from TopLeft only in justification; the vertical place
                    // stays Top.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST4Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    // CenterBottom mirrors CenterTop on the vertical axis: it sits at the bottom
                    // of the cell and is centred across its width.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST4Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST4Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    // A stored "CenterRight" fails TopLeft, TopRight, CenterTop, CenterBottom and
                    // Center before this pair sets Center vertically and Right horizontally.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST4Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST4Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST4Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    // BottomRight is the corner opposite TopLeft on both axes. Lines end at the
                    // right margin and the last one rests on the bottom margin.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // Reads only A4ST4Settings, so a text direction saved for another sheet has no
                // effect here. The three direction names are compared as exact strings, as for
                // A4ST1.
                if (A4ST4Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST4Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST4Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // A setting of 0 gives a width of 0, leaving no space between the cell edge and
                // the label text on that side.
                leftMargin1.Width = (decimal.Parse(A4ST4Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.1" gives 40 dxa, which is 2 points.
                rightMargin1.Width = (decimal.Parse(A4ST4Settings.Default.CellRightMargin) * 400).ToString("0");
                // Exponent notation is not part of NumberStyles.Number, so a stored "1E1" throws
                // FormatException instead of being read as 10.
                topMargin1.Width = (decimal.Parse(A4ST4Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "1.234" gives 493.6, which the "0" format rounds to 494.
                bottomMargin1.Width = (decimal.Parse(A4ST4Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST4 END......................
            }
            else if (LabelSheetName.Equals("A4ST6"))
            {
                //A4ST6 START....................
                if (A4ST6Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST6 alignment: a null or unrecognised code leaves both vertical alignment
                    // and justification unset, and neither element is skipped.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // Horizontal place is measured inside the left and right margins. For A4ST6,
                    // Left puts the text one left margin in from the cell's edge, not at the edge
                    // itself.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST6Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST6Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    // Enum ToString returns the member name. Each comparison is therefore against
                    // a name such as "CenterTop", never against the enum's number.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST6Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST6Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // With equal top and bottom margins, Center puts the text in the middle of the
                    // cell's height. With unequal ones, it puts the text in the middle of the
                    // space between them.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST6Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST6Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST6Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    // Bottom vertical alignment comes from three names. BottomLeft, BottomRight
                    // and CenterBottom give Left, Right and Center justification respectively.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST6Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A null LabelTextDirection for A4ST6 compares unequal to all three names without
                // throwing, and the direction is left unset.
                if (A4ST6Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST6Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST6Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // decimal.Parse accepts a leading minus sign, so a stored "-1" is written as -400.
                // Nothing in this method limits the range of a margin.
                leftMargin1.Width = (decimal.Parse(A4ST6Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.75" gives 300 dxa, which is 15 points.
                rightMargin1.Width = (decimal.Parse(A4ST6Settings.Default.CellRightMargin) * 400).ToString("0");
                // NumberStyles.Number also allows a trailing sign, so "1-" parses as -1 and gives
                // -400, the same as "-1".
                topMargin1.Width = (decimal.Parse(A4ST6Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: a value with several decimals such as "0.3333" gives
                // 133.32, which is written as 133.
                bottomMargin1.Width = (decimal.Parse(A4ST6Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST6 END......................
            }
            else if (LabelSheetName.Equals("A4ST8"))
            {
                //A4ST8 START......................
                if (A4ST8Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST8 alignment uses the same nine codes. Both properties are set together
                    // in every case, so a recognised code always fixes both axes.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST8Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    // Right justification lines up the end of each line at the right margin, so
                    // lines of different length have uneven left edges.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST8Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST8Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    // In A4ST8, as in every sheet branch, CenterBottom is checked fourth, directly
                    // after CenterTop.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST8Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // For "Center", the four comparisons before this one fail because those
                    // strings are longer than "Center", and string equality needs equal length.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST8Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST8Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST8Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    // With BottomLeft, A4ST8 text starts at the left margin and its last line
                    // rests on the bottom margin.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST8Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // Only the three exact enum names are recognised. A value stored in different
                // case, such as "horizontal", leaves the direction for A4ST8 unset.
                if (A4ST8Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST8Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST8Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // decimal.Parse uses the current culture. A value written with a period as decimal
                // separator throws FormatException under a culture whose separator is a comma, and
                // the reverse also holds.
                leftMargin1.Width = (decimal.Parse(A4ST8Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "1.5" gives 600 dxa, 30 points, about 10.6 mm.
                rightMargin1.Width = (decimal.Parse(A4ST8Settings.Default.CellRightMargin) * 400).ToString("0");
                // A unit suffix such as "1pt" or "1 cm" is not numeric for decimal.Parse and
                // throws FormatException. The stored setting must be a bare number.
                topMargin1.Width = (decimal.Parse(A4ST8Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: a leading "+" is accepted, so "+0.2" gives 80 dxa, which
                // is 4 points.
                bottomMargin1.Width = (decimal.Parse(A4ST8Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST8 END......................
            }

            else if (LabelSheetName.Equals("A4ST10"))
            {
                //A4ST10 START......................
                if (A4ST10Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST10 alignment is read from A4ST10Settings, never from A4ST10FDSettings.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // Top vertical alignment puts the text against the top margin, so any spare
                    // height in the cell collects below the label.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST10Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST10Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    // In CenterTop, Center names the horizontal centring, and the vertical part
                    // comes from Top.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST10Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST10Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // For A4ST10, Center puts the label in the middle of the cell's height and
                    // width, inside the margins.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST10Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST10Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST10Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    // With BottomLeft, a short label in a tall cell sits low, and its lines start
                    // at the left margin.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST10Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // TopToBottomRightToLeft maps to the rotated top-to-bottom direction and
                // BottomToTopLeftToRight maps to bottom-to-top. Swapping these two mappings would turn A4ST10 label text the
                // other way round.
                if (A4ST10Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST10Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST10Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // The single-argument decimal.Parse uses NumberStyles.Number, which allows
                // surrounding whitespace. A stored " 2 " therefore parses as 2 and gives 800 dxa,
                // 40 points.
                leftMargin1.Width = (decimal.Parse(A4ST10Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.05" gives 20 dxa, which is 1 point.
                rightMargin1.Width = (decimal.Parse(A4ST10Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: a value as small as "0.001" gives 0.4, which is written as
                // 0, the same as a zero setting.
                topMargin1.Width = (decimal.Parse(A4ST10Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.6" gives 240 dxa, which is 12 points.
                bottomMargin1.Width = (decimal.Parse(A4ST10Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST10 END......................
            }
            else if (LabelSheetName.Equals("A4ST10FD"))
            {
                //A4ST10FD START......................
                if (A4ST10FDSettings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST10FD alignment is read from its own settings class.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // Apart from the settings object read, the mapping of names to values is the
                    // same for A4ST10FD as for A4ST10.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST10FDSettings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST10FDSettings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    // A stored "CenterTop" matches on the third comparison, and the six
                    // comparisons after it are skipped.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST10FDSettings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST10FDSettings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST10FDSettings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST10FDSettings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST10FDSettings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    // BottomLeft gives Bottom vertical alignment and Left justification here, as
                    // on the other sheets.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST10FDSettings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST10FD takes its direction from A4ST10FDSettings only, never from
                // A4ST10Settings, even though the sheet names share a prefix.
                if (A4ST10FDSettings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST10FDSettings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST10FDSettings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // A4ST10FD keeps margins separate from A4ST10. Because the sheet name is matched
                // exactly, the earlier A4ST10 branch never catches "A4ST10FD".
                leftMargin1.Width = (decimal.Parse(A4ST10FDSettings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.125" gives 50 dxa, which is 2.5 points.
                rightMargin1.Width = (decimal.Parse(A4ST10FDSettings.Default.CellRightMargin) * 400).ToString("0");
                // Decimal arithmetic is exact for values like these, so "0.1" gives exactly 40. No
                // binary rounding error reaches the written width.
                topMargin1.Width = (decimal.Parse(A4ST10FDSettings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "1.25" gives 500 dxa, which is 25 points.
                bottomMargin1.Width = (decimal.Parse(A4ST10FDSettings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST10FD END......................
            }
            else if (LabelSheetName.Equals("A4ST12"))
            {
                //A4ST12 START......................
                if (A4ST12Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST12 alignment: TopLeft puts the text at the top of the cell and justifies
                    // it left.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST12Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    // TopRight for A4ST12 gives Top vertical alignment and Right justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST12Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST12Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    // CenterBottom puts the label at the bottom of the cell, centred across its
                    // width.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST12Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST12Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    // For a stored "CenterRight", six comparisons run and the sixth succeeds.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST12Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST12Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST12Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST12 direction is read from A4ST12Settings. When the stored string matches
                // none of the names, the direction element is still appended, without a value.
                if (A4ST12Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST12Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST12Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // A setting of 3 gives 1200 dxa, which is 60 points, on whichever side it is used
                // for.
                leftMargin1.Width = (decimal.Parse(A4ST12Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.3" gives 120 dxa, which is 6 points.
                rightMargin1.Width = (decimal.Parse(A4ST12Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "1.1" gives 440 dxa, which is 22 points.
                topMargin1.Width = (decimal.Parse(A4ST12Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: a stored "0.0045" gives 1.8, which is written as 2.
                bottomMargin1.Width = (decimal.Parse(A4ST12Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST12 END......................
            }
            else if (LabelSheetName.Equals("A4ST12A"))
            {
                //A4ST12A START......................
                if (A4ST12ASettings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST12A alignment is independent of A4ST12.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // Apart from the settings object read, every line of this mapping matches
                    // A4ST12's.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST12ASettings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST12ASettings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST12ASettings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST12ASettings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // Center is a single word, compared like the other names as a whole string.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST12ASettings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST12ASettings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    // CenterLeft uses Center for the vertical axis and Left for justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST12ASettings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST12ASettings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST12A has its own direction setting in A4ST12ASettings, independent of A4ST12.
                if (A4ST12ASettings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST12ASettings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST12ASettings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;

                // A4ST12A reads A4ST12ASettings and not A4ST12Settings. The exact match on the
                // sheet name keeps the two sheets from sharing margins.
                leftMargin1.Width = (decimal.Parse(A4ST12ASettings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.2" gives 80 dxa, which is 4 points.
                rightMargin1.Width = (decimal.Parse(A4ST12ASettings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "2.25" gives 900 dxa, which is 45 points.
                topMargin1.Width = (decimal.Parse(A4ST12ASettings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.003" gives 1.2, which is written as 1.
                bottomMargin1.Width = (decimal.Parse(A4ST12ASettings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST12A END......................
            }
            else if (LabelSheetName.Equals("A4ST14"))
            {
                //A4ST14 START......................
                if (A4ST14Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST14 alignment codes are compared with the enum's ToString, so a stored
                    // name must equal the member name exactly, in the same case.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST14Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    // TopRight gives Top vertical alignment and Right justification for A4ST14.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST14Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST14Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    // In CenterBottom, the first word is the horizontal centring and the second
                    // the vertical place.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST14Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST14Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    // In CenterRight, Center is the vertical place and Right the justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST14Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST14Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST14Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST14 direction follows the shared mapping. Each check re-reads the setting, so
                // all three comparisons see the same stored string unless it changes between
                // reads.
                if (A4ST14Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST14Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST14Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // Multiplying by 400 throws OverflowException only for values above roughly
                // 1.98e26, so for any stored margin the parse is the step that can fail.
                leftMargin1.Width = (decimal.Parse(A4ST14Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.4" gives 160 dxa, which is 8 points.
                rightMargin1.Width = (decimal.Parse(A4ST14Settings.Default.CellRightMargin) * 400).ToString("0");
                // NumberStyles.Number accepts neither parentheses nor a currency symbol, so "(1)"
                // throws FormatException rather than parsing as -1.
                topMargin1.Width = (decimal.Parse(A4ST14Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.9" gives 360 dxa, which is 18 points.
                bottomMargin1.Width = (decimal.Parse(A4ST14Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST14 END......................
            }
            else if (LabelSheetName.Equals("A4ST16"))
            {
                //A4ST16 START......................
                if (A4ST16Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST16 alignment follows the same nine names: vertical position and
                    // horizontal justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // TopLeft puts A4ST16 text in the upper left of the cell, inside the margins.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST16Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST16Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST16Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    // CenterBottom for A4ST16 gives Bottom vertical alignment and Center
                    // justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST16Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST16Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST16Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST16Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    // A stored "BottomLeft" matches on the eighth comparison, so only BottomRight
                    // is left unchecked.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST16Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST16 direction is taken from A4ST16Settings. LeftToRightTopToBottom gives left-to-right,
                // top-to-bottom text, the usual layout for an address.
                if (A4ST16Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST16Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST16Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // Each of the four margins is parsed on its own, so on this sheet the top margin
                // can differ from the bottom one and the left from the right.
                leftMargin1.Width = (decimal.Parse(A4ST16Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.35" gives 140 dxa, which is 7 points.
                rightMargin1.Width = (decimal.Parse(A4ST16Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "1.75" gives 700 dxa, which is 35 points.
                topMargin1.Width = (decimal.Parse(A4ST16Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: a stored "30" gives 12000 dxa, more than the width of an
                // A4 page, which is about 11906 dxa. The width is written as computed, whatever
                // the cell's size.
                bottomMargin1.Width = (decimal.Parse(A4ST16Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST16 END......................
            }
            else if (LabelSheetName.Equals("A4ST18"))
            {
                //A4ST18 START......................
                if (A4ST18Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST18 alignment is read from A4ST18Settings.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST18Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST18Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    // CenterTop gives Top vertical alignment and Center justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST18Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST18Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // Center puts the label in the middle of the cell on both axes.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST18Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST18Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST18Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST18Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    // With BottomRight, lines end at the right margin and the last line rests on
                    // the bottom margin.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST18 direction uses the same three exact names. Adding a direction means
                // adding a comparison here and in every other sheet branch.
                if (A4ST18Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST18Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST18Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // A setting of 2 gives 800 dxa, which is 40 points.
                leftMargin1.Width = (decimal.Parse(A4ST18Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.15" gives 60 dxa, which is 3 points.
                rightMargin1.Width = (decimal.Parse(A4ST18Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "0.8" gives 320 dxa, which is 16 points.
                topMargin1.Width = (decimal.Parse(A4ST18Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "2.5" gives 1000 dxa, which is 50 points.
                bottomMargin1.Width = (decimal.Parse(A4ST18Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST18 END......................
            }
            else if (LabelSheetName.Equals("A4ST18A"))
            {
                //A4ST18A START......................
                if (A4ST18ASettings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST18A alignment is read from A4ST18ASettings.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // A4ST18A gets the same pair of values for TopLeft as A4ST18, but from its own
                    // stored name.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST18ASettings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST18ASettings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST18ASettings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    // CenterBottom for A4ST18A gives Bottom vertical alignment and Center
                    // justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST18ASettings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST18ASettings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST18ASettings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    // CenterLeft gives Center vertical alignment and Left justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST18ASettings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST18ASettings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST18A reads its direction from A4ST18ASettings, not from A4ST18Settings.
                if (A4ST18ASettings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST18ASettings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST18ASettings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // A4ST18A margins come from A4ST18ASettings, so changes saved for A4ST18 do not
                // reach this sheet.
                leftMargin1.Width = (decimal.Parse(A4ST18ASettings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.45" gives 180 dxa, which is 9 points.
                rightMargin1.Width = (decimal.Parse(A4ST18ASettings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "1.2" gives 480 dxa, which is 24 points.
                topMargin1.Width = (decimal.Parse(A4ST18ASettings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.7" gives 280 dxa, which is 14 points.
                bottomMargin1.Width = (decimal.Parse(A4ST18ASettings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST18A END......................
            }
            else if (LabelSheetName.Equals("A4ST21"))
            {
                //A4ST21 START......................
                if (A4ST21Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST21 alignment: Center centers the label both vertically and horizontally
                    // in the cell.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // TopLeft gives Top vertical alignment and Left justification, and it is the
                    // first of the nine names checked.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST21Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST21Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST21Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST21Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // For a stored "Center", four comparisons fail before this one succeeds.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST21Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST21Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST21Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST21Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    // BottomRight is the ninth comparison, so a stored value reaching it has
                    // failed every other name.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST21 direction: a value outside the three names leaves the element without a
                // value rather than falling back to LeftToRightTopToBottom.
                if (A4ST21Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST21Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST21Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // Width takes a string, so the decimal product is written as a whole number, with
                // no separator: a setting of 0.5 gives 200.
                leftMargin1.Width = (decimal.Parse(A4ST21Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "1.3" gives 520 dxa, which is 26 points.
                rightMargin1.Width = (decimal.Parse(A4ST21Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "0.55" gives 220 dxa, which is 11 points.
                topMargin1.Width = (decimal.Parse(A4ST21Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.95" gives 380 dxa, which is 19 points.
                bottomMargin1.Width = (decimal.Parse(A4ST21Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST21 END......................
            }

            else if (LabelSheetName.Equals("A4ST24"))
            {
                //A4ST24 START......................
                if (A4ST24Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST24 alignment: a lower-case name such as "topleft" matches nothing and leaves
                    // alignment unset.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST24Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    // TopRight and BottomRight differ only in the vertical value; both justify
                    // Right.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST24Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST24Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST24Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // Center for A4ST24 centres the label on both axes inside the margins.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST24Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST24Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST24Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    // BottomLeft and TopLeft share Left justification and differ only in the
                    // vertical value.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST24Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST24 direction is checked in the same order as the other sheets:
                // TopToBottomRightToLeft, then LeftToRightTopToBottom, then BottomToTopLeftToRight.
                // The names are exclusive, so the order does not matter.
                if (A4ST24Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST24Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST24Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // If a parse here throws, any widths already set on the margin objects are lost
                // with them, because nothing has been attached to the paragraph yet.
                leftMargin1.Width = (decimal.Parse(A4ST24Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.65" gives 260 dxa, which is 13 points.
                rightMargin1.Width = (decimal.Parse(A4ST24Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "1.05" gives 420 dxa, which is 21 points.
                topMargin1.Width = (decimal.Parse(A4ST24Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.02" gives 8 dxa, less than half a point.
                bottomMargin1.Width = (decimal.Parse(A4ST24Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST24 END......................
            }
            else if (LabelSheetName.Equals("A4ST36"))
            {
                //A4ST36 START......................
                if (A4ST36Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST36 alignment is read only from A4ST36Settings.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // TopLeft for A4ST36 gives Top vertical alignment and Left justification.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST36Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST36Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST36Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST36Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST36Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    // CenterRight gives Center vertical alignment and Right justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST36Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST36Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST36Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    // BottomRight gives Bottom vertical alignment and Right justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST36 direction is read from A4ST36Settings. An empty stored string matches
                // none of the names and leaves the direction unset.
                if (A4ST36Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST36Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST36Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // A setting of 4 gives 1600 dxa, which is 80 points.
                leftMargin1.Width = (decimal.Parse(A4ST36Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.85" gives 340 dxa, which is 17 points.
                rightMargin1.Width = (decimal.Parse(A4ST36Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "1.6" gives 640 dxa, which is 32 points.
                topMargin1.Width = (decimal.Parse(A4ST36Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.0012" gives 0.48, which is written as 0.
                bottomMargin1.Width = (decimal.Parse(A4ST36Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST36 END......................
            }
            else if (LabelSheetName.Equals("A4ST40"))
            {
                //A4ST40 START......................
                if (A4ST40Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST40 alignment: BR places the text at the bottom of the cell and justifies
                    // it right.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // TopLeft for A4ST40 gives Top vertical alignment and Left justification.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST40Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST40Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST40Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST40Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // Center is the fifth name checked, after the two Top names and the two Center
                    // names that carry a second word.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST40Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST40Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST40Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST40Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    // A stored "BottomRight" makes all nine comparisons run, and only the last one
                    // matches.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST40 direction follows the shared mapping from the three enum names to the SDK
                // text direction values.
                if (A4ST40Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST40Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST40Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // A4ST40 margins follow the shared rule: the setting times 400, in dxa.
                leftMargin1.Width = (decimal.Parse(A4ST40Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.06" gives 24 dxa, which is 1.2 points.
                rightMargin1.Width = (decimal.Parse(A4ST40Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "1.4" gives 560 dxa, which is 28 points.
                topMargin1.Width = (decimal.Parse(A4ST40Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.12" gives 48 dxa, which is 2.4 points.
                bottomMargin1.Width = (decimal.Parse(A4ST40Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST40 END......................
            }
            else if (LabelSheetName.Equals("A4ST56"))
            {
                // A4ST56 START.........................
                if (A4ST56Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST56 alignment follows the shared nine names.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // TopLeft for A4ST56 gives Top vertical alignment and Left justification.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST56Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST56Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST56Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST56Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST56Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    // CenterRight and CenterLeft both use Center vertically and differ only in
                    // justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST56Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST56Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST56Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    // BottomRight for A4ST56 gives Bottom vertical alignment and Right
                    // justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST56 direction is read only from A4ST56Settings.
                if (A4ST56Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST56Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST56Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // The multiplier does not depend on the sheet. A setting of 1 gives 400 dxa on
                // A4ST56 and on every other sheet.
                leftMargin1.Width = (decimal.Parse(A4ST56Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.22" gives 88 dxa, which is 4.4 points.
                rightMargin1.Width = (decimal.Parse(A4ST56Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "3.5" gives 1400 dxa, which is 70 points.
                topMargin1.Width = (decimal.Parse(A4ST56Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.08" gives 32 dxa, which is 1.6 points.
                bottomMargin1.Width = (decimal.Parse(A4ST56Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST56 END....................................
            }

            else if (LabelSheetName.Equals("A4ST65"))
            {
                //A4ST65 START....................................
                if (A4ST65Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST65 alignment is read from A4ST65Settings.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // TopLeft for A4ST65 gives Top vertical alignment and Left justification.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST65Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST65Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST65Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST65Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // Center for A4ST65 gives Center on both axes.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST65Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST65Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST65Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    // BottomLeft for A4ST65 gives Bottom vertical alignment and Left
                    // justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST65Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST65 direction uses the same exact, case-sensitive comparison. A stored value
                // with trailing spaces matches nothing.
                if (A4ST65Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST65Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST65Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // An empty A4ST65 margin setting throws FormatException. The caller gets the
                // exception and the paragraph is left as it was.
                leftMargin1.Width = (decimal.Parse(A4ST65Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.38" gives 152 dxa, which is 7.6 points.
                rightMargin1.Width = (decimal.Parse(A4ST65Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "1.8" gives 720 dxa, which is 36 points or half an inch.
                topMargin1.Width = (decimal.Parse(A4ST65Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.18" gives 72 dxa, which is 3.6 points.
                bottomMargin1.Width = (decimal.Parse(A4ST65Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST65 END....................................
            }

            else if (LabelSheetName.Equals("A4ST84"))
            {
                //A4ST84 START....................................
                if (A4ST84Settings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // A4ST84 alignment is read from A4ST84Settings.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // TopLeft for A4ST84 gives Top vertical alignment and Left justification.
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST84Settings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST84Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST84Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST84Settings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // Center for A4ST84 centres the label in height and width.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (A4ST84Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (A4ST84Settings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST84Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (A4ST84Settings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    // BottomRight for A4ST84 gives Bottom vertical alignment and Right
                    // justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // A4ST84 direction is taken from A4ST84Settings only.
                if (A4ST84Settings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (A4ST84Settings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (A4ST84Settings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // Group separators are accepted by NumberStyles.Number. Under a culture that uses
                // a comma for grouping, a stored "1,000" parses as 1000 and gives 400000 dxa.
                leftMargin1.Width = (decimal.Parse(A4ST84Settings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.33" gives 132 dxa, which is 6.6 points.
                rightMargin1.Width = (decimal.Parse(A4ST84Settings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "3.6" gives 1440 dxa, which is 72 points or exactly one
                // inch.
                topMargin1.Width = (decimal.Parse(A4ST84Settings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "0.0075" gives 3 dxa.
                bottomMargin1.Width = (decimal.Parse(A4ST84Settings.Default.CellBottomMargin) * 400).ToString("0");
                //A4ST84 END....................................
            }
            else if (LabelSheetName.Equals("Avery"))
            {
                //Avery START....................................
                if (AverySettings.Default.LabelAlignment == LabelAlignmentEnum.TopLeft.ToString())
                {
                    // Avery alignment uses the same nine names as the A4ST sheets.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    // TopLeft for the "Avery" sheet gives Top vertical alignment and Left
                    // justification, read from AverySettings.
                    justification1.Val = JustificationValues.Left;
                }
                else if (AverySettings.Default.LabelAlignment == LabelAlignmentEnum.TopRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Right;
                }
                else if (AverySettings.Default.LabelAlignment == LabelAlignmentEnum.CenterTop.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Top;
                    justification1.Val = JustificationValues.Center;
                }
                else if (AverySettings.Default.LabelAlignment == LabelAlignmentEnum.CenterBottom.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Center;
                }
                else if (AverySettings.Default.LabelAlignment == LabelAlignmentEnum.Center.ToString())
                {
                    // Center for the "Avery" sheet centres the label on both axes.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Center;
                }
                else if (AverySettings.Default.LabelAlignment == LabelAlignmentEnum.CenterRight.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Right;
                }
                else if (AverySettings.Default.LabelAlignment == LabelAlignmentEnum.CenterLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Center;
                    justification1.Val = JustificationValues.Left;
                }
                else if (AverySettings.Default.LabelAlignment == LabelAlignmentEnum.BottomLeft.ToString())
                {
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Left;
                }
                else if (AverySettings.Default.LabelAlignment == LabelAlignmentEnum.BottomRight.ToString())
                {
                    // BottomRight for the "Avery" sheet gives Bottom vertical alignment and Right
                    // justification.
                    tableCellVerticalAlignment1.Val = TableVerticalAlignmentValues.Bottom;
                    justification1.Val = JustificationValues.Right;
                }

                // Avery is the only sheet name here without the A4ST prefix. It must match "Avery"
                // exactly, including the capital A, to reach these settings.
                if (AverySettings.Default.LabelTextDirection == LabelTextDirectionEnum.TopToBottomRightToLeft.ToString())
                    textDirection1.Val = TextDirectionValues.TopToBottomRightToLeftRotated;
                else if (AverySettings.Default.LabelTextDirection == LabelTextDirectionEnum.LeftToRightTopToBottom.ToString())
                    textDirection1.Val = TextDirectionValues.LefToRightTopToBottom;
                else if (AverySettings.Default.LabelTextDirection == LabelTextDirectionEnum.BottomToTopLeftToRight.ToString())
                    textDirection1.Val = TextDirectionValues.BottomToTopLeftToRight;


                // Avery margins use the same multiplier of 400 as the A4ST sheets. A setting of 1
                // gives 400 dxa, which is 20 points.
                leftMargin1.Width = (decimal.Parse(AverySettings.Default.CellLeftMargin) * 400).ToString("0");
                // Right margin example: "0.28" gives 112 dxa, which is 5.6 points.
                rightMargin1.Width = (decimal.Parse(AverySettings.Default.CellRightMargin) * 400).ToString("0");
                // Top margin example: "0.72" gives 288 dxa, exactly a fifth of an inch.
                topMargin1.Width = (decimal.Parse(AverySettings.Default.CellTopMargin) * 400).ToString("0");
                // Bottom margin example: "1.0" gives 400.0, which is written as "400".
                bottomMargin1.Width = (decimal.Parse(AverySettings.Default.CellBottomMargin) * 400).ToString("0");
                //Avery END....................................
            }

            // The four margins are assigned through typed properties rather than appended. The SDK
            // therefore places each one in its schema position inside the margin element, and the
            // order of these four assignments does not matter.
            tableCellMargin1.LeftMargin = leftMargin1;
            // Left and right are edges of the cell. With a rotated text direction these margins
            // stay on the cell's left and right edges while the text turns.
            tableCellMargin1.RightMargin = rightMargin1;
            tableCellMargin1.TopMargin = topMargin1;
            tableCellMargin1.BottomMargin = bottomMargin1;


            // The cell properties are those of the paragraph's cell, which the template gives its
            // width; a missing one is added. The typed properties put the margin, text direction
            // and vertical alignment in the schema's order after the width, replacing any earlier
            // values.
            TableCellProperties cellProperties = paragraph.Parent.GetFirstChild<TableCellProperties>() ?? paragraph.Parent.PrependChild(tableCellProperties1);
            // Setting the typed property removes any margin element left by an earlier call.
            // Calling this method twice on one cell leaves one margin element holding the later
            // values.
            cellProperties.TableCellMargin = tableCellMargin1;
            // If a cell holds several paragraphs and this method runs for each, the last call's
            // direction applies to all of them, since there is one direction per cell.
            cellProperties.TextDirection = textDirection1;
            // Vertical alignment is also one value per cell, so the last call on a cell decides
            // it.
            cellProperties.TableCellVerticalAlignment = tableCellVerticalAlignment1;
            // Justification belongs to the paragraph, not the cell, so it goes into
            // ParagraphProperties while the other three settings go into TableCellProperties.
            paragraphProp1.AppendChild<Justification>(justification1);

            // The paragraph properties become the paragraph's first child, as the schema wants,
            // replacing any earlier ones.
            paragraph.ParagraphProperties = paragraphProp1;
        }

        /// <summary>
        /// Gives run the font, size, style and colour of label line line (0 for the first) as the
        /// label settings keep them under sheetKey: the sheet's name for a Lanridex sheet, "Avery"
        /// for every Avery sheet. The font comes through LanridexLabel's readers; the colour, which
        /// LanridexLabel hands out only as a WPF brush, from the same settings class.
        /// </summary>
        private void SetLines(int line, Run run, string sheetKey)
        {
            // Wordprocessing has its own Font element, so the drawing font is named in full.
            // font.Size is in the font's own Unit, so the half-point size written below is right
            // only for fonts measured in points. Math.Round rounds halves to even: 10.25 pt gives
            // 20 half-points and 10.75 gives 22.
            System.Drawing.Font font;
            // line is zero-based: 0 reads the first line's font and 5 the sixth. Every other
            // value, including 6, negatives and numbers above 6, falls to the default case and
            // reads the seventh line's font.
            switch (line)
            {
                // Each case passes the same sheetKey and differs only in the reader called. Adding
                // an eighth line needs a new case here and a colour setting under the matching
                // name.
                case 0: font = LabelSettingModule.ViewModel.LanridexLabel.Line1Font(sheetKey); break;
                case 1: font = LabelSettingModule.ViewModel.LanridexLabel.Line2Font(sheetKey); break;
                case 2: font = LabelSettingModule.ViewModel.LanridexLabel.Line3Font(sheetKey); break;
                case 3: font = LabelSettingModule.ViewModel.LanridexLabel.Line4Font(sheetKey); break;
                case 4: font = LabelSettingModule.ViewModel.LanridexLabel.Line5Font(sheetKey); break;
                case 5: font = LabelSettingModule.ViewModel.LanridexLabel.Line6Font(sheetKey); break;
                // A line of -1 or 9 also lands here and reads Line7Font. The colour lookup below
                // builds its key from line itself, Line0Color or Line10Color, so font and colour
                // refer to the same line only for 0 to 6.
                default: font = LabelSettingModule.ViewModel.LanridexLabel.Line7Font(sheetKey); break;
            }
            // The settings class is found by name in the assembly that holds AverySettings. For
            // example, sheetKey "A4ST12A" looks up "LabelSettingServiceModule.A4ST12ASettings".
            // The lookup is case-sensitive. An unknown key makes GetType return null, and
            // GetProperty then throws NullReferenceException. Default is static, so GetValue is
            // given no instance.
            System.Configuration.SettingsBase settings = (System.Configuration.SettingsBase)typeof(AverySettings).Assembly
                .GetType("LabelSettingServiceModule." + sheetKey + "Settings").GetProperty("Default").GetValue(null, null);
            System.Drawing.Color color = (System.Drawing.Color)settings["Line" + (line + 1) + "Color"];

            // Set through the typed properties, which keep the schema's order of the run's
            // properties.
            RunProperties runProperties = new RunProperties();
            // The family name goes to ASCII, high-ANSI and complex-script text, and the East Asian
            // font is left unset. Bold and italic come from the font's style flags below, not from
            // the family name. Complex-script runs take this family but not the size set below,
            // since that size element is the non-complex one.
            runProperties.RunFonts = new RunFonts() { Ascii = font.FontFamily.Name, HighAnsi = font.FontFamily.Name, ComplexScript = font.FontFamily.Name };
            // A Bold element with no value means on. When the font is not bold, no element is
            // written and the run keeps whatever its style gives.
            if (font.Bold)
                runProperties.Bold = new Bold();
            // Italic follows the same rule: the element is written only when the font's Italic
            // flag is set.
            if (font.Italic)
                runProperties.Italic = new Italic();
            // Strike is the single strikethrough; a font with Strikeout set never produces a
            // double one here.
            if (font.Strikeout)
                runProperties.Strike = new Strike();
            // The mask drops the alpha byte, and X6 writes RRGGBB in upper-case hex. For example,
            // red (FFFF0000) becomes "FF0000", and a fully transparent white becomes "FFFFFF", so
            // transparency is lost. The Color here is the Wordprocessing element, not the drawing
            // colour.
            runProperties.Color = new Color() { Val = (color.ToArgb() & 0xFFFFFF).ToString("X6") };
            // Half-points.
            runProperties.FontSize = new FontSize() { Val = ((int)Math.Round(font.Size * 2)).ToString() };
            // Any underlined font gets a single underline; the drawing font carries no underline
            // style to copy.
            if (font.Underline)
                runProperties.Underline = new Underline() { Val = UnderlineValues.Single };
            // This replaces the run's whole properties element, so formatting set on the run
            // before this call is lost. Setting it through the typed property keeps the properties
            // as the run's first child.
            run.RunProperties = runProperties;
        }

    }
}
