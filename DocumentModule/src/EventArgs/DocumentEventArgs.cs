using Infrastructure.Model;

namespace DocumentModule.EventArgs
{
    /// <summary>
    /// Carries the Document that was added.
    /// </summary>
    public class DocumentEventArgs : System.EventArgs
    {
        public DocumentEventArgs(Document document)
        {
            Document = document;
        }

        public Document Document { get; private set; }
    }
}
