/*
 * Names the document properties a view can group by, each with its display label.
 */
using System.ComponentModel;


namespace DocumentModule.Enum
{
    public enum GroupByEnum
    {
       [Description("Group Name")] SelectedDocumentGroupName,
       [Description("Type")] Type,
       [Description("Size")] Size,
       [Description("Date Creation")] CreationDate
    }
}
