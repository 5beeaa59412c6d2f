/*
 * Nine label alignments valued 0 to 8; names match stored LabelAlignment strings.
 */
namespace LabelSettingServiceModule.Enum
{
    public enum LabelAlignmentEnum
    {
        TopLeft = 0,
        TopRight,
        CenterTop,
        CenterBottom,
        CenterLeft,
        CenterRight,
        Center,
        BottomLeft,
        BottomRight
    }
}
