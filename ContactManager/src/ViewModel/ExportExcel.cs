/*
 * Holds one property name and a flag for whether that property is included in an export. Both
 * setters raise change notifications so bound views update.
 */
using Infrastructure;

namespace ContactManager.ViewModel
{
    public class ExportExcel : ViewModelBase
    {
        private string _propertyName;
        private bool _isIncludeInExport;
        /// <summary>
        /// The flag defaults to false, so a property starts excluded unless the caller opts in.
        /// Assigning through the properties raises notifications during construction too.
        /// </summary>
        public ExportExcel(string propertyName, bool isIncludeInExport = false)
        {
            PropertyName = propertyName;
            IsIncludeInExport = isIncludeInExport;
        }

        public string PropertyName
        {
            get
            {
                return _propertyName;
            }
            set
            {
                _propertyName = value;
                RaisePropertyChanged("PropertyName");
            }
        }

        public bool IsIncludeInExport
        {
            get
            {
                return _isIncludeInExport;
            }
            set
            {
                _isIncludeInExport = value;
                RaisePropertyChanged("IsIncludeInExport");
            }
        }
    }
}
