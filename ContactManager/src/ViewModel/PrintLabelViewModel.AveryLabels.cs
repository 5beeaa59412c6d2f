/*
 * Copies one bundled Word label template to a path the caller chooses, picking the template by its
 * exact Avery label code. A single method maps each supported code to a .docx of the same name
 * inside the application's label folder and hands both paths to File.Copy; nothing is opened,
 * parsed or returned. Callers pass the chosen label name and a destination path, and any later
 * work on the label happens on the copy at that path, leaving the bundled template untouched. The
 * codes are grouped into C, EM, J, L and M regions, but the regions only fold the editor view and
 * have no effect on matching.
 */
using Infrastructure;
using System;
using System.IO;

namespace ContactManager.ViewModel
{
    public partial class PrintLabelViewModel : ViewModelBase
    {
        /// <summary>
        /// Copies the template for labelName to the path f and returns nothing, so a caller learns
        /// of success only because no exception was thrown. f must be a complete destination file
        /// path, not a folder. A relative f is resolved against the process's current directory,
        /// which can differ from the base folder used for the source. The two-argument File.Copy
        /// never overwrites, so a second call with the same f throws IOException unless the earlier
        /// copy was deleted or moved first. A null f throws ArgumentNullException, and a missing
        /// destination folder throws DirectoryNotFoundException.
        /// </summary>
        void GetAveryLabel(string labelName, string f)
        {
            // Matching is an exact, case-sensitive ordinal string comparison: "J8160" selects a
            // template, but "j8160" or "J8160 " with a trailing space selects none. There is no
            // default branch. An unknown code, an empty string or a null labelName therefore runs
            // no case at all: no file is copied and no exception is raised. The caller cannot tell
            // this apart from success except by checking whether f now exists.
            switch (labelName)
            {
                #region |   C Series Labels |
                // The case label text and the file name inside the path string are kept identical
                // by hand, since nothing derives one from the other. When adding or renaming a
                // code, change both together, or the case will copy a different template than its
                // label suggests.
                case "C2160":
                    // Every case builds the source the same way: the application's base folder
                    // (the executable's folder), then the fixed subfolder, then the case label plus
                    // ".docx". For C2160 in an install at C:\App, the source is
                    // C:\App\Labels\Avery A4-A5 AddressLabels\C2160.docx. Adding a label therefore
                    // needs both a new case here and a template file of exactly that name shipped
                    // in this folder.
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\C2160.docx"), (f));
                    // Each case ends with break because C# forbids falling through into the next
                    // case label. The single copy for the matched code is therefore the only work
                    // done per call.
                    break;
                // If the template for a listed code is absent from the label folder, File.Copy
                // throws FileNotFoundException here. It does not fall back to another template, so
                // that error reaches the caller unchanged.
                case "C6080":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\C6080.docx"), (f));
                    break;
                case "C6081":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\C6081.docx"), (f));
                    break;
                case "C99301":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\C99301.docx"), (f));
                    break;
                // Suffixed codes are separate labels. C99301R matches only the full string
                // "C99301R" and copies C99301R.docx, while "C99301" goes to the case above.
                // Neither name is a prefix match for the other.
                case "C99301R":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\C99301R.docx"), (f));
                    break;
                case "C99304":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\C99304.docx"), (f));
                    break;
                case "C99305":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\C99305.docx"), (f));
                    break;
                case "C99508":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\C99508.docx"), (f));
                    break;
                case "C99509":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\C99509.docx"), (f));
                    break;
		#endregion
                #region  |   EM Series Labels |

                // Every series shares one folder, so each code's file name must also be unique
                // across the C, EM, J, L and M groups. A repeated case label would not compile.
                // Two different codes pointed at the same file name would both copy that one
                // template.
                case "EM8160":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM8160.docx"), (f));
                    break;
                case "EM88175":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM88175.docx"), (f));
                    break;
                // The trailing V in EM88183V is part of both the key and the file name. There is
                // no EM88183 case in this group, so the plain code "EM88183" copies nothing, even
                // though M88183 exists further down.
                case "EM88183V":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM88183V.docx"), (f));
                    break;
                case "EM88185V":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM88185V.docx"), (f));
                    break;
                case "EM88382V":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM88382V.docx"), (f));
                    break;
                case "EM88383V":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM88383V.docx"), (f));
                    break;
                case "EM88386V":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM88386V.docx"), (f));
                    break;
                case "EM88387V":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM88387V.docx"), (f));
                    break;
                // EM88919 and J88919 share their digits but are different keys with different
                // template files; the letter prefix is part of the match.
                case "EM88919":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM88919.docx"), (f));
                    break;
                case "EM88927":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\EM88927.docx"), (f));
                    break;
                    #endregion
                #region |   J Series Labels |

                // The J group and the L group are the largest, with 34 codes each. The order of
                // cases in a string switch does not affect which one runs, so a new code can be
                // inserted anywhere. Keeping numeric order within a group makes a duplicate code
                // easier to spot before the compiler reports it.
                case "J4720":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J4720.docx"), (f));
                    break;
                case "J4721":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J4721.docx"), (f));
                    break;
                case "J4791":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J4791.docx"), (f));
                    break;
                case "J4792":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J4792.docx"), (f));
                    break;
                case "J5101":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J5101.docx"), (f));
                    break;
                case "J5103":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J5103.docx"), (f));
                    break;
                case "J8156":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8156.docx"), (f));
                    break;
                case "J8157":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8157.docx"), (f));
                    break;
                case "J8158":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8158.docx"), (f));
                    break;
                case "J8159":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8159.docx"), (f));
                    break;
                case "J8160":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8160.docx"), (f));
                    break;
                case "J8161":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8161.docx"), (f));
                    break;
                case "J8162":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8162.docx"), (f));
                    break;
                case "J8163":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8163.docx"), (f));
                    break;
                case "J8164":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8164.docx"), (f));
                    break;
                case "J8165":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8165.docx"), (f));
                    break;
                case "J8166":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8166.docx"), (f));
                    break;
                case "J8173":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8173.docx"), (f));
                    break;
                case "J8177":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8177.docx"), (f));
                    break;
                case "J8359":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8359.docx"), (f));
                    break;
                case "J8360":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8360.docx"), (f));
                    break;
                case "J8361":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8361.docx"), (f));
                    break;
                case "J8362":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8362.docx"), (f));
                    break;
                case "J8363":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8363.docx"), (f));
                    break;
                case "J8560":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8560.docx"), (f));
                    break;
                case "J8562":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8562.docx"), (f));
                    break;
                case "J8563":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J8563.docx"), (f));
                    break;
                case "J88911":
					// The space in "File.Copy (" and the tab indentation on these lines are
					// formatting only. The call behaves exactly like the one in every other case.
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J88911.docx"), (f));
                    break;
                case "J88915":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J88915.docx"), (f));
                    break;
                case "J88919":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J88919.docx"), (f));
                    break;
                case "J88923":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J88923.docx"), (f));
                    break;
                case "J88927":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J88927.docx"), (f));
                    break;
                case "J88935":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J88935.docx"), (f));
                    break;
                case "J88943":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\J88943.docx"), (f));
                    break;
                #endregion
                #region |   L Series Labels |

                // L41634 and L45634 differ only in their second digit and map to different
                // templates. A mistyped code can therefore select a valid but wrong layout without
                // any error being raised.
                case "L41634":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L41634.docx"), (f));
                    break;
                case "L45634":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L45634.docx"), (f));
                    break;
                case "L4736":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L4736.docx"), (f));
                    break;
                case "L4737":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L4737.docx"), (f));
                    break;
                case "L4743":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L4743.docx"), (f));
                    break;
                case "L4744":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L4744.docx"), (f));
                    break;
                case "L4745":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L4745.docx"), (f));
                    break;
                case "L5103":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L5103.docx"), (f));
                    break;
                case "L6023":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L6023.docx"), (f));
                    break;
                case "L7156":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7156.docx"), (f));
                    break;
                case "L7157":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7157.docx"), (f));
                    break;
                case "L7158":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7158.docx"), (f));
                    break;
                case "L7159":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7159.docx"), (f));
                    break;
                // X-suffixed codes such as L7159X have their own case and file next to the plain
                // code, so "L7159" and "L7159X" copy different templates.
                case "L7159X":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7159X.docx"), (f));
                    break;
                case "L7160":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7160.docx"), (f));
                    break;
                case "L7160X":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7160X.docx"), (f));
                    break;
                case "L7161":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7161.docx"), (f));
                    break;
                case "L7162":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7162.docx"), (f));
                    break;
                case "L7162X":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7162X.docx"), (f));
                    break;
                case "L7163":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7163.docx"), (f));
                    break;
                case "L7163X":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7163X.docx"), (f));
                    break;
                case "L7164":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7164.docx"), (f));
                    break;
                case "L7173":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7173.docx"), (f));
                    break;
                case "L7173X":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7173X.docx"), (f));
                    break;
                case "L7177":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7177.docx"), (f));
                    break;
                case "L7560":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7560.docx"), (f));
                    break;
                case "L7562":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7562.docx"), (f));
                    break;
                case "L7563":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L7563.docx"), (f));
                    break;
                case "L78382":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L78382.docx"), (f));
                    break;
                case "L78383":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L78383.docx"), (f));
                    break;
                case "L78384":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L78384.docx"), (f));
                    break;
                case "L78386":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L78386.docx"), (f));
                    break;
                case "L78387":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L78387.docx"), (f));
                    break;
                case "L78388":
					File.Copy (Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\L78388.docx"), (f));
                    break;

                #endregion  
                #region | M Series Labels |

                // Several M codes come as plain and V-suffixed pairs: M8359 and M8359V, M8360 and
                // M8360V, and M88183 and M88183V. Each member of a pair copies its own template
                // file.
                case "M8359":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M8359.docx"), (f));
                        // The deeper indentation of this break, and the shallower one further
                        // down, have no effect. Each break still ends only its own case.
                        break;
                case "M8359V":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M8359V.docx"), (f));
                    break;
                case "M8360":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M8360.docx"), (f));
                    break;
                case "M8360V":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M8360V.docx"), (f));
                    break;
                case "M88173":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88173.docx"), (f));
                    break;
                case "M88175":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88175.docx"), (f));
                    break;
                case "M88177":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88177.docx"), (f));
                    break;
                case "M88179":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88179.docx"), (f));
                    break;
                case "M88183":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88183.docx"), (f));
                break;
                case "M88183V":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88183V.docx"), (f));
                    break;
                case "M88185":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88185.docx"), (f));
                    break;
                case "M88187":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88187.docx"), (f));
                    break;
                case "M88315":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88315.docx"), (f));
                    break;
                case "M88861":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88861.docx"), (f));
                    break;
                case "M88943":
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Labels\\Avery A4-A5 AddressLabels\\M88943.docx"), (f));
                // This is the last case. After its break, control leaves the switch and the
                // method. Any labelName not matched by one of the cases above passes through the
                // switch with nothing copied.
                break;

                #endregion
            }
        }
    }
}
