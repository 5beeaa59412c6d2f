/*
 * Declares the writes of a label sheet's formatting, each addressed by the sheet's name: the font
 * and colour of each of seven lines, then alignment, text direction and the four margins.
 */
using System.Drawing;

namespace InterfaceProject
{
    /// <summary>
    /// Writes the label settings of a sheet: each line's font and colour, alignment, text direction
    /// and margins.
    /// </summary>
    public interface ILabelSettingService
    {
        /// <summary>
        /// The Font and Color members take only the sheet name, so the value they store comes from
        /// the implementation. The FontColor member takes both font and colour from the caller.
        /// </summary>
        void Line1FontSetting(string LabelSheetName);
        void Line1ColorSetting(string LabelSheetName);
        void Line1FontColorSetting(string LabelSheetName, Font font, Color color);
        void Line2FontSetting(string LabelSheetName);
        void Line2ColorSetting(string LabelSheetName);
        void Line2FontColorSetting(string LabelSheetName, Font font, Color color);
        void Line3FontSetting(string LabelSheetName);
        void Line3ColorSetting(string LabelSheetName);
        void Line3FontColorSetting(string LabelSheetName, Font font, Color color);
        void Line4FontSetting(string LabelSheetName);
        void Line4ColorSetting(string LabelSheetName);
        void Line4FontColorSetting(string LabelSheetName, Font font, Color color);
        void Line5FontSetting(string LabelSheetName);
        void Line5ColorSetting(string LabelSheetName);
        void Line5FontColorSetting(string LabelSheetName, Font font, Color color);
        void Line6FontSetting(string LabelSheetName);
        void Line6ColorSetting(string LabelSheetName);
        void Line6FontColorSetting(string LabelSheetName, Font font, Color color);
        void Line7FontSetting(string LabelSheetName);
        void Line7ColorSetting(string LabelSheetName);
        void Line7FontColorSetting(string LabelSheetName, Font font, Color color);
        /// <summary>
        /// Alignment, direction and the margins all arrive as strings; the interface sets no format
        /// or unit for them.
        /// </summary>
        void ChangeLabelAlignment(string LabelSheetName, string Value);
        void ChangeTextDirection(string LabelSheetName, string Value);
        void LeftMargin(string LabelSheetName, string Value);
        void RightMargin(string LabelSheetName, string Value);
        void TopMargin(string LabelSheetName, string Value);
        void BottomMargin(string LabelSheetName, string Value);
    }
}
