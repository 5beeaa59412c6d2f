/*
 * Lists Avery A4/A5 address label codes, each tagged with one label's width and height in
 * millimetres. The build's WriteSampleLabels task reads this file as text and matches each
 * Description together with the member name that follows it. For each match it writes one blank
 * template named after the member, fitting (int)(210 / width) labels across and (int)(297 /
 * height) down, at least one each way. A member whose Description breaks that pattern gets no
 * template, and no error is raised.
 */
using System.ComponentModel;

namespace LabelSettingModule.Enum
{
    /// <summary>
    /// Avery A4/A5 address label sheets, one member per template code the print copies (its name
    /// is the template's file name). Each Description gives width x height of one label in
    /// millimetres, as in LanridexLabelSizeEnum.
    /// </summary>
    public enum AveryLabelSizeEnum
    {
        /// <summary>
        /// The Description must stay exactly "(W x H)mm": digits and a decimal point only (a comma
        /// or a unit inside the brackets fails the match), single spaces around x, and nothing but
        /// whitespace before the member name. Here 210 / 63.5 = 3.3 gives 3 across, and 297 / 38.1
        /// = 7.8 gives 7 down.
        /// </summary>
        [Description("(63.5 x 38.1)mm")]
        C2160,

        /// <summary>
        /// Members with the same size, like this one and C2160, get identical templates under
        /// different file names.
        /// </summary>
        [Description("(63.5 x 38.1)mm")]
        C6080,

        [Description("(99.1 x 38.1)mm")]
        C6081,

        /// <summary>
        /// Whole numbers need no decimal point: 70 x 37 gives 3 across (210 / 70) and 8 down (297 /
        /// 37 = 8.03).
        /// </summary>
        [Description("(70 x 37)mm")]
        C99301,

        [Description("(70 x 37)mm")]
        C99301R,

        [Description("(105 x 37)mm")]
        C99304,

        [Description("(105 x 48)mm")]
        C99305,

        [Description("(105 x 74)mm")]
        C99508,

        /// <summary>
        /// 297 / 148 = 2.006, so two labels go down and two go across (210 / 105).
        /// </summary>
        [Description("(105 x 148)mm")]
        C99509,

        [Description("(63.5 x 38.1)mm")]
        EM8160,

        [Description("(99.1 x 38.1)mm")]
        EM88175,

        [Description("(63.5 x 72)mm")]
        EM88183V,

        [Description("(99.1 x 67.7)mm")]
        EM88185V,

        [Description("(99.1 x 33.9)mm")]
        EM88382V,

        [Description("(99.1 x 38.1)mm")]
        EM88383V,

        [Description("(99.1 x 93.1)mm")]
        EM88386V,

        [Description("(63.5 x 46.6)mm")]
        EM88387V,

        [Description("(63.5 x 38.1)mm")]
        EM88919,

        [Description("(99.1 x 57)mm")]
        EM88927,

        [Description("(45.7 x 21.2)mm")]
        J4720,

        [Description("(63.5 x 29.6)mm")]
        J4721,

        [Description("(45.7 x 25.4)mm")]
        J4791,

        [Description("(63.5 x 33.9)mm")]
        J4792,

        [Description("(38.1 x 21.2)mm")]
        J5101,

        /// <summary>
        /// 297 / 11.1 = 26.76, so this template holds 4 labels across (210 / 46 = 4.57) and 26
        /// down.
        /// </summary>
        [Description("(46 x 11.1)mm")]
        J5103,

        [Description("(63.5 x 42.3)mm")]
        J8156,

        [Description("(64 x 24.3)mm")]
        J8157,

        [Description("(64 x 26.7)mm")]
        J8158,

        [Description("(63.5 x 33.9)mm")]
        J8159,

        [Description("(63.5 x 38.1)mm")]
        J8160,

        [Description("(63.5 x 46.6)mm")]
        J8161,

        [Description("(99.1 x 33.9)mm")]
        J8162,

        [Description("(99.1 x 38.1)mm")]
        J8163,

        [Description("(63.5 x 72)mm")]
        J8164,

        [Description("(99.1 x 67.7)mm")]
        J8165,

        [Description("(99.1 x 93.1)mm")]
        J8166,

        [Description("(99.1 x 57)mm")]
        J8173,

        [Description("(99.1 x 139)mm")]
        J8177,

        [Description("(63.5 x 33.9)mm")]
        J8359,

        [Description("(63.5 x 38.1)mm")]
        J8360,

        [Description("(63.5 x 46.6)mm")]
        J8361,

        [Description("(99.1 x 33.9)mm")]
        J8362,

        [Description("(99.1 x 38.1)mm")]
        J8363,

        [Description("(63.5 x 38.1)mm")]
        J8560,

        [Description("(99.1 x 33.9)mm")]
        J8562,

        [Description("(99.1 x 38.1)mm")]
        J8563,

        [Description("(63.5 x 38.1)mm")]
        J88911,

        [Description("(99.1 x 38.1)mm")]
        J88915,

        [Description("(63.5 x 46.6)mm")]
        J88919,

        [Description("(99.1 x 67.7)mm")]
        J88923,

        [Description("(99.1 x 57)mm")]
        J88927,

        [Description("(99.1 x 93.1)mm")]
        J88935,

        [Description("(63.5 x 33.9)mm")]
        J88943,

        [Description("(63.5 x 38.1)mm")]
        L41634,

        [Description("(63.5 x 38.1)mm")]
        L45634,

        [Description("(45.7 x 21.2)mm")]
        L4736,

        [Description("(63.5 x 29.6)mm")]
        L4737,

        [Description("(99.1 x 42.3)mm")]
        L4743,

        /// <summary>
        /// 210 / 96 = 2.19 and 297 / 50.8 = 5.85, so the template is 2 across by 5 down.
        /// </summary>
        [Description("(96 x 50.8)mm")]
        L4744,

        [Description("(63.5 x 46.6)mm")]
        L4745,

        [Description("(46 x 11.1)mm")]
        L5103,

        /// <summary>
        /// A full A4 page: 210 x 297 gives one label across and one down, so both centring margins
        /// work out to zero.
        /// </summary>
        [Description("(210 x 297)mm")]
        L6023,

        [Description("(63.5 x 42.3)mm")]
        L7156,

        [Description("(64 x 24.3)mm")]
        L7157,

        [Description("(64 x 26.7)mm")]
        L7158,

        [Description("(63.5 x 33.9)mm")]
        L7159,

        [Description("(63.5 x 33.9)mm")]
        L7159X,

        [Description("(63.5 x 38.1)mm")]
        L7160,

        [Description("(63.5 x 38.1)mm")]
        L7160X,

        [Description("(63.5 x 46.6)mm")]
        L7161,

        [Description("(99.1 x 33.9)mm")]
        L7162,

        [Description("(99.1 x 33.9)mm")]
        L7162X,

        [Description("(99.1 x 38.1)mm")]
        L7163,

        [Description("(99.1 x 38.1)mm")]
        L7163X,

        [Description("(63.5 x 72)mm")]
        L7164,

        [Description("(99.1 x 57)mm")]
        L7173,

        [Description("(99.1 x 57)mm")]
        L7173X,

        [Description("(99.1 x 139)mm")]
        L7177,

        [Description("(63.5 x 38.1)mm")]
        L7560,

        [Description("(99.1 x 33.9)mm")]
        L7562,

        [Description("(99.1 x 38.1)mm")]
        L7563,

        [Description("(99.1 x 33.9)mm")]
        L78382,

        [Description("(99.1 x 38.1)mm")]
        L78383,

        [Description("(99.1 x 42.3)mm")]
        L78384,

        [Description("(99.1 x 93.1)mm")]
        L78386,

        [Description("(63.5 x 46.6)mm")]
        L78387,

        [Description("(63.5 x 72)mm")]
        L78388,

        [Description("(63.5 x 33.9)mm")]
        M8359,

        [Description("(63.5 x 33.9)mm")]
        M8359V,

        [Description("(63.5 x 38.1)mm")]
        M8360,

        [Description("(63.5 x 38.1)mm")]
        M8360V,

        [Description("(99.1 x 57)mm")]
        M88173,

        [Description("(99.1 x 38.1)mm")]
        M88175,

        [Description("(99.1 x 139)mm")]
        M88177,

        [Description("(63.5 x 38.1)mm")]
        M88179,

        [Description("(63.5 x 72)mm")]
        M88183,

        [Description("(63.5 x 72)mm")]
        M88183V,

        [Description("(99.1 x 67.7)mm")]
        M88185,

        [Description("(63.5 x 46.6)mm")]
        M88187,

        [Description("(99.1 x 93.1)mm")]
        M88315,

        [Description("(63.5 x 38.1)mm")]
        M88861,

        /// <summary>
        /// Members take implicit values counting up from zero in declaration order. Inserting a
        /// member above this point shifts the numbers of every member after it, so adding new codes
        /// at the end keeps the existing values.
        /// </summary>
        [Description("(63.5 x 33.9)mm")]
        M88943,
    }
}
