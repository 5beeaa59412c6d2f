/*
 * Describes a named grid placement by row, column, margin and padding, plus an observable
 * collection of such placements for binding.
 */
using System.Windows;
using System.Collections.ObjectModel;

namespace EnvelopeModule.ViewModel
{
    using System.Windows;
    using System.Collections.ObjectModel;

    public class Alignment
    {
        private string name;
        private int row;
        private int column;
        private Thickness margin;
        private Thickness padding;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public int Row
        {
            get { return row; }
            set { row = value; }
        }
        public int Column
        {
            get { return column; }
            set { column = value; }
        }
        /// <summary>
        /// Thickness is a struct, so changing one side through this getter alters only a copy;
        /// assign a whole new Thickness instead.
        /// </summary>
        public Thickness Margin
        {
            get { return margin; }
            set { margin = value; }
        }
        public Thickness Padding
        {
            get { return padding; }
            set { padding = value; }
        }
    }

    /// <summary>
    /// Alignment raises no change notifications, so bindings see only items being added, removed or
    /// replaced here.
    /// </summary>
    public class Alignments : ObservableCollection<Alignment>
    {
    }
}
