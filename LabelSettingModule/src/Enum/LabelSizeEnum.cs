/*
 * Lists A4 label sheet layouts; each member carries one label's width and height in millimetres as
 * a Description attribute from System.ComponentModel, written as "(width x height)mm".
 */
using System.ComponentModel;

namespace LabelSettingModule.Enum
{
    /// <summary>
    /// Standard A4 sheet layouts, keyed by labels per sheet. Names and descriptions match
    /// LanridexLabelSizeEnum member for member.
    /// </summary>
    public enum LabelSizeEnum
    {
        /// <summary>
        /// A4ST1 is the whole page: 210 x 297 mm is the A4 sheet itself, so one label fills it.
        /// </summary>
        [Description("(210 x 297)mm")]
        A4ST1,

        [Description("(139 x 99.1)mm")]
        A4ST4,

        [Description("(99.1 x 93.1)mm")]
        A4ST6,

        [Description("(99.1 x 67.7)mm")]
        A4ST8,

        [Description("(99.1 x 57)mm")]
        A4ST10,

        /// <summary>
        /// Suffixed names such as A4ST10FD keep the count of A4ST10 but give a different size, 70 x
        /// 52 mm against 99.1 x 57 mm.
        /// </summary>
        [Description("(70 x 52)mm")]
        A4ST10FD,

        [Description("(100 x 44.4)mm")]
        A4ST12,

        [Description("(63.5 x 72)mm")]
        A4ST12A,

        [Description("(99.1 x 38.1)mm")]
        A4ST14,

        [Description("(99.1 x 33.9)mm")]
        A4ST16,

        [Description("(63.5 x 46.6)mm")]
        A4ST18,

        [Description("(100 x 30)mm")]
        A4ST18A,

        [Description("(63.5 x 38.1)mm")]
        A4ST21,

        [Description("(64 x 34)mm")]
        A4ST24,

        [Description("(70 x 24.7)mm")]
        A4ST36,

        [Description("(52.5 x 29.7)mm")]
        A4ST40,

        [Description("(48 x 20)mm")]
        A4ST56,

        [Description("(38.1 x 21.2)mm")]
        A4ST65,

        [Description("(46 x 11.11)mm")]
        A4ST84,

    }

}
