/*
 * Three text directions valued 0 to 2; names match stored LabelTextDirection strings.
 */
namespace LabelSettingServiceModule.Enum
{
    public enum LabelTextDirectionEnum
    {
        LeftToRightTopToBottom = 0,
        BottomToTopLeftToRight,
        TopToBottomRightToLeft
    }
}
