/*
 * Event data that gives a subscriber one document view model, set in the constructor and read-only
 * outside this class.
 */
using DocumentModule.ViewModel;

namespace DocumentModule.EventArgs
{
    /// <summary>
    /// Carries the DocumentViewModel whose selection changed.
    /// </summary>
    public class DocumentSelectedEventArgs : System.EventArgs
    {
        public DocumentSelectedEventArgs(DocumentViewModel documentViewModel)
        {
            DocumentViewModel = documentViewModel;
        }

        public DocumentViewModel DocumentViewModel { get; private set; }
    }
}
