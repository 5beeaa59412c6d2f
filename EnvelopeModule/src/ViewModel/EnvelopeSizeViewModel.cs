/*
 * EnvelopeSize holds one envelope's labels, its width and height in a named unit, and a popup
 * flag. From these it works out WPF-unit dimensions and picks a paper sheet. EnvelopeSizes is a
 * bindable observable collection of them. None of the properties raise change notifications.
 */
using System;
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

        public bool IsPopupOpen { get; set; }

        /// <summary>
        /// The height and width in WPF units, as the print lays out the envelope.
        /// </summary>
        public double PixelHeight { get { return ToPixel(Height); } }
        public double PixelWidth { get { return ToPixel(Width); } }

        /// <summary>
        /// Any unit other than inch or cm is treated as mm, and a null Unit throws. Rounding to 10
        /// decimals keeps results like 110 mm → 415.7480314961 stable when compared.
        /// </summary>
        double ToPixel(double length)
        {
            if (Unit.Equals(UnitEnum.inch.ToString()))
            {
                return Math.Round(length * 96, 10);
            }
            else if (Unit.Equals(UnitEnum.cm.ToString()))
                return Math.Round((length / 2.54) * 96, 10);
            else
                return Math.Round((length / 25.4) * 96, 10);
        }

        /// <summary>
        /// The sheet the envelope is printed on: "A4", "A3" or "A3+".
        /// </summary>
        public string PaperSize
        {
            get
            {
                // Checks run from the largest sheet down, and either dimension over a limit is
                // enough. A 229 × 162 mm envelope gives about 865.5 × 612.3, which is under both
                // lower limits, so it gets "A4".
                if ((PixelWidth > 1584.0) || (PixelHeight > 1122.519685039))
                    return "A3+";
                else if ((PixelWidth > 1122.5196850394) || (PixelHeight > 793.7007874016))
                    return "A3";
                else
                    return "A4";
            }
        }
    }

    public class EnvelopeSizes : ObservableCollection<EnvelopeSize>
    {
        
    }
}
