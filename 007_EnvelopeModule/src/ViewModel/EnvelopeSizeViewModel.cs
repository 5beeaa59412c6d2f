using System.Collections.ObjectModel;

namespace EnvelopeModule.ViewModel
{
    public class EnvelopeSize
    {
        public string EnclosureSize { get; set; }
        public string Envelopesize { get; set; }
        public string Dimensions { get; set; }

        public double Width { get; set; }
        public double Height { get; set; }
        public string Unit { get; set; }

        /// <summary>
        /// When true, EnvelopeWidthConverter returns 0 instead of a pixel width.
        /// </summary>
        public bool IsPopupOpen { get; set; }
    }

    public class EnvelopeSizes : ObservableCollection<EnvelopeSize>
    {
        
    }
}
