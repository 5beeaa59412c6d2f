/*
 * Holds the state behind the envelope screens and prints envelopes. Unit, custom sizes, the
 * return-address flag and layout positions live in the user settings and are read through
 * properties. Choosing an entry in SelectedEnvelopeSize loads the custom dimensions and persists
 * the choice, while OK saves the custom values to disk. Before Print runs, SetAddresses must
 * supply the recipient paragraphs, and FromParagraph and EnvelopeSize must be set. Print then
 * builds one fixed page per recipient, places the envelope on the sheet through GetMargins and
 * CentimeterToPixel, and sends the document to the printer the user picks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using EnvelopeModule.View;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventClass;
using Infrastructure.Model;
using Microsoft.Practices.Prism.Events;
using Microsoft.Practices.Prism.Logging;
using Unity;
using System.Windows;
using System.Printing;
using System.Windows.Media;
using System.Windows.Documents;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Xps.Packaging;

namespace EnvelopeModule.ViewModel
{
    public class EnvelopeViewModel : ViewModelBase
    {
        #region Private Variables

        private readonly IUnityContainer container;
        public IEventAggregator eventAggregator;
        public SubscriptionToken subscriptionToken;
        private EnvelopeSize _envelopeSize;
        ICommand _okCommand;
        ICommand _printCommand;
        public RichTextBox ToTextBox;
        public FixedPage FixedPage;
        double _envelopeWidth;
        double _envelopeHeight;
        string _fromRichText;
        string _fromAddress;
        /// <summary>
        /// One paragraph per recipient, set by SetAddresses. Print turns each into its own page and
        /// moves the paragraph's inlines out while doing so.
        /// </summary>
        List<Paragraph> _toAddressList;
        EnvelopeSize _selectedEnvelopeSize;
        public string richTextBoxText;
        /// <summary>
        /// Return address as rich text. Print reads its runs, either directly or nested one level
        /// inside spans, and it must be non-null before Print is called.
        /// </summary>
        public Paragraph FromParagraph;
        public System.Windows.Controls.RichTextBox FromRichTextBox;
        public TextBlock ToTextBlock;
        public TextBlock FromTextBlock;
        private bool _isHeightWidthVisible;
        private readonly ILoggerFacade _loggerService;
        /// <summary>
        /// Sheet size in device-independent pixels, chosen by Print from the paper size and used
        /// both for the print ticket and for every fixed page.
        /// </summary>
        private double PageHeight;
        private double PageWidth;
        #endregion

        #region Properties

        /// <summary>
        /// Backed directly by the user settings, so the choice survives restarts. Unlike
        /// CustomWidth and CustomHeight, this setter saves immediately.
        /// </summary>
        public bool IsIncludeFromAddress
        {
            get
            {
                return (bool)Properties.Settings.Default.IsIncludeReturnAddress;
            }
            set
            {
                Properties.Settings.Default.IsIncludeReturnAddress = value;
                Properties.Settings.Default.Save();
                RaisePropertyChanged("IsIncludeFromAddress"); 
            }
        }
        public bool IsHeightWidthVisible
        {
            get
            {
                return _isHeightWidthVisible;
            }
            set
            {
                _isHeightWidthVisible = value;
                RaisePropertyChanged("IsHeightWidthVisible"); 
            }
        }

        /// <summary>
        /// Stored in the user settings in whatever unit SelectedUnit names. Only an upper limit is
        /// tested, equal to 19 inch in each unit (19 × 2.54 = 48.26 cm = 482.6 mm). A value over it
        /// shows a warning and leaves the stored width unchanged. This setter does not save the
        /// settings; OK does.
        /// </summary>
        public double CustomWidth
        {
            get
            {
                return Properties.Settings.Default.CustomWidth;
            }

            set
            {
                // Unit names are compared with the UnitEnum names, so a unit string that matches
                // none of them skips every limit.
                if (SelectedUnit.Equals(UnitEnum.inch.ToString()) && value > 19.0)
                System.Windows.Forms.MessageBox.Show("The width must be between 0 inch and 19 inch", "CustomWidth", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else if (SelectedUnit.Equals(UnitEnum.cm.ToString()) && value > 48.26)
                System.Windows.Forms.MessageBox.Show("The width must be between 0 cm and 48.26 cm", "CustomWidth", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else if (SelectedUnit.Equals(UnitEnum.mm.ToString()) && value > 482.60)
                System.Windows.Forms.MessageBox.Show("The width must be between 0 mm and 482.6 mm", "CustomWidth", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else
                {
                    Properties.Settings.Default.CustomWidth = value;
                    RaisePropertyChanged("CustomWidth");
                }
            }
        }

        /// <summary>
        /// Same limits and behaviour as CustomWidth, applied to the height.
        /// </summary>
        public double CustomHeight
        {
            get
            {
                return Properties.Settings.Default.CustomHeight;
            }

            set
            {
                if (SelectedUnit.Equals(UnitEnum.inch.ToString()) && value > 19.0)
                    System.Windows.Forms.MessageBox.Show("The height must be between 0 inch and 19 inch", "CustomHeight", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else if (SelectedUnit.Equals(UnitEnum.cm.ToString()) && value > 48.26)
                    System.Windows.Forms.MessageBox.Show("The height must be between 0 cm and 48.26 cm", "CustomHeight", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else if (SelectedUnit.Equals(UnitEnum.mm.ToString()) && value > 482.60)
                    System.Windows.Forms.MessageBox.Show("The height must be between 0 mm and 482.6 mm", "CustomHeight", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                else
                {
                    Properties.Settings.Default.CustomHeight = value;
                    RaisePropertyChanged("CustomHeight");
                }
            }
        }

        /// <summary>
        /// Unit name kept in the user settings. GetMargins and the height converter expect inch, cm
        /// or mm, and the value is only written to disk when OK saves.
        /// </summary>
        public string SelectedUnit
        {
            get
            {
                
                return Properties.Settings.Default.Unit.ToString();
                
            }
            set
            {
                Properties.Settings.Default.Unit = value;
                RaisePropertyChanged("SelectedUnit");
            }
        }

        /// <summary>
        /// Envelope size in pixels, copied from EnvelopeSize just before printing and used as the
        /// size of each page's grid.
        /// </summary>
        public double EnvelopeWidth
        {
            get { return _envelopeWidth; }
            set
            {
                _envelopeWidth = value;
                     RaisePropertyChanged("EnvelopeWidth");  
               
            }
        }
        public double EnvelopeHeight
        {
            get { return _envelopeHeight; }

            set
            {
                _envelopeHeight = value;
                RaisePropertyChanged("EnvelopeHeight");
            }
        }

        public string FromRichText 
        {
            get
            {
                RaisePropertyChanged("FromAddress");
                return _fromRichText;
            }
            set 
            {
                _fromRichText = value;
                RaisePropertyChanged("FromRichText");
            }
        }

        public string FromAddress
        {
            get
            {
                return _fromAddress;
            }
            set
            {
                _fromAddress = value;
                RaisePropertyChanged("FromAddress");
            }
        }

       
        /// <summary>
        /// True only when the custom entry is selected and the stored setting still names a
        /// different size, that is, right after the user switches to the custom entry. Any other
        /// selection, or none, gives false.
        /// </summary>
        public bool IsPopupOpen
        {
            get
            {
                if (SelectedEnvelopeSize != null)
                {
                    // The custom entry is recognised only by its exact display text.
                    if (SelectedEnvelopeSize.Envelopesize.Equals("Custom size..."))
                    {
                        if (Properties.Settings.Default.EnvelopeSize.Equals(SelectedEnvelopeSize.Envelopesize))
                            return false;
                        else
                            return true;
                    }
                    else
                        return false;
                }
                else 
                {
                    return false;
                }
            }
        }

        public EnvelopeSize SelectedEnvelopeSize
        {
            get
            {
                return _selectedEnvelopeSize;
            }
            set
            {
                // For the custom entry, the stored custom height, width and unit are copied into
                // the selected object and the height and width fields are shown; any other entry
                // hides them. The custom values are loaded only when some envelope size has been
                // stored before.
                _selectedEnvelopeSize = value;
                if (value != null)
                {
                    if (Properties.Settings.Default.EnvelopeSize != null && value.Envelopesize.Equals("Custom size..."))
                    {
                        _selectedEnvelopeSize.IsPopupOpen = false;
                        _selectedEnvelopeSize.Height = (double)Properties.Settings.Default.CustomHeight;
                        _selectedEnvelopeSize.Width = (double)Properties.Settings.Default.CustomWidth;
                        _selectedEnvelopeSize.Unit = (string)Properties.Settings.Default.Unit;
                        IsHeightWidthVisible = true;
                    }
                    else
                    {
                        IsHeightWidthVisible = false;
                    }
                }

                // Raised before the choice is saved below, so bindings read IsPopupOpen while the
                // setting still holds the previous size, and picking the custom entry after
                // another size reports true. If the save ran first, the setting would already
                // equal the selection and the popup would never open.
                RaisePropertyChanged("IsPopupOpen");

                // A null selection is kept in the field but not persisted.
                if (_selectedEnvelopeSize != null)
                {
                    Properties.Settings.Default.EnvelopeSize = value.Envelopesize;
                    Properties.Settings.Default.Save();
                }

                RaisePropertyChanged("SelectedEnvelopeSize");
            }

        }
        /// <summary>
        /// Size used for printing, carrying its pixel size, paper size and unit. Print refuses to
        /// run while it is null.
        /// </summary>
        public EnvelopeSize EnvelopeSize
        {
            get
            {
                return _envelopeSize;
            }
            set
            {
                _envelopeSize = value;
                RaisePropertyChanged("EnvelopeSize");
            }
        }

        /// <summary>
        /// Read-only views of the layout settings. No change notification is raised for them.
        /// </summary>
        public int FromAddressRow
        {
            get
            {
                return Properties.Settings.Default.FromAddressRow;
            }
        }
        public int FromAddressColumn
        {
            get
            {
                return Properties.Settings.Default.FromAddressColumn;
            }
        }
        public int ToAddressRow
        {
            get
            {
                return Properties.Settings.Default.ToAddressRow;
            }
        }
        public int ToAddressColumn
        {
            get
            {
                return Properties.Settings.Default.ToAddressColumn ;
            }
        }

        #endregion

        /// <summary>
        /// Overwritten from EnvelopeSize.PaperSize at each print. It chooses both the sheet
        /// dimensions and which margin calculation is applied.
        /// </summary>
        private string PaperSize = "A4";
        
       
        /// <summary>
        /// Services come from the container, while addresses and sizes arrive later through
        /// SetAddresses and the properties.
        /// </summary>
        public EnvelopeViewModel(IUnityContainer container, IEventAggregator eventAggregator, ILoggerFacade loggerService)
        {
            this.container = container;
            this.eventAggregator = eventAggregator;
            _loggerService = loggerService;
        }

        /// <summary>
        /// Sends the current richTextBoxText through the event aggregator as the return address to
        /// save.
        /// </summary>
        void EnvelopeViewModel_SaveFromAddressEvent(object sender, EventArgs e)
        {
            SaveFromAddressEvent saveFromAddressEvent = eventAggregator.GetEvent<SaveFromAddressEvent>();
            saveFromAddressEvent.Publish(this.richTextBoxText);
        }

        /// <summary>
        /// Publishes a close request carrying the value true.
        /// </summary>
        void EnvelopeViewModel_RequestCloseEvent(object sender, EventArgs e)
        {
            RequestCloseEvent RequestCloseEvent = eventAggregator.GetEvent<RequestCloseEvent>();
            RequestCloseEvent.Publish(true);
        }
        

              

        #region Commands

        /// <summary>
        /// Both commands are created on first access and then cached. Their CanExecute checks
        /// always return true, so the bound buttons are always enabled.
        /// </summary>
        public ICommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(param => Print(), param => CanPrint()));
            }
        }

        public ICommand OKCommand
        {
            get
            {
                return _okCommand ?? (_okCommand = new RelayCommand(param => OK(), param => CanOK(param)));
            }
        }

        private bool CanOK(object param)
        {
            return true;
        }

        private void OK()
        {
            // The setters of these properties only change the in-memory settings, so this writes
            // the current unit and custom sizes back and saves them to disk, then shows the height
            // and width fields.
            Properties.Settings.Default.Unit = SelectedUnit;
            Properties.Settings.Default.CustomWidth = CustomWidth;
            Properties.Settings.Default.CustomHeight = CustomHeight;
            Properties.Settings.Default.Save();
            IsHeightWidthVisible = true;
        }

        private bool CanPrint()
        {
            return true;
        }

        private void Print()
        {
            // Preconditions: EnvelopeSize is set, SetAddresses has been called so the recipient
            // list is non-null, and FromParagraph is non-null. The check below only requires at
            // least one recipient or some return-address content.
            if (EnvelopeSize != null)
            {  
                if ((_toAddressList.Count() > 0) || (FromParagraph.Inlines.Any()))
                {
                    _loggerService.Log(ToString() + " :- Print document.", Category.Info, Priority.High);
                    
                    // Each page's grid takes its pixel size from the envelope, while the sheet
                    // size comes from the paper size.
                    EnvelopeHeight = EnvelopeSize.PixelHeight;

                    EnvelopeWidth = EnvelopeSize.PixelWidth;

                    PaperSize = EnvelopeSize.PaperSize;
                    // Sheet sizes in cm, short side first: A3+ is 33.02 × 48.26, A3 is 29.7 ×
                    // 41.91, and anything else uses A4 at 21 × 29.7. At 96 per inch, A4 comes to
                    // about 793.7 × 1122.5 pixels.
                    if (PaperSize == "A3+")
                    {
                        PageHeight = CentimeterToPixel(33.02);
                        PageWidth = CentimeterToPixel(48.26);
                    }
                    else if (PaperSize == "A3")
                    {
                        PageHeight = CentimeterToPixel(29.7);
                        PageWidth = CentimeterToPixel(41.91);

                    }
                    else
                    {
                        PageHeight = CentimeterToPixel(21.0);
                        PageWidth = CentimeterToPixel(29.7);
                    }

                    PrintDialog printDialog = new System.Windows.Controls.PrintDialog();


                    printDialog.PrintTicket.PageOrientation = System.Printing.PageOrientation.Landscape;
                    // PageMediaSize takes width then height, so the short side is passed as the
                    // width while the orientation is set to landscape.
                    printDialog.PrintTicket.PageMediaSize = new PageMediaSize(PageHeight, PageWidth);

                    // A cancelled dialog returns false or null, which GetValueOrDefault turns into
                    // false, and then nothing is printed.
                    if ((bool)printDialog.ShowDialog().GetValueOrDefault())
                    {

                        FixedDocument document = new FixedDocument();

                        // Five lists kept in step by index: the text, family, style, size and
                        // weight of each return-address run, so the run can be rebuilt on every
                        // page.
                        List<string> s = new List<string>();
                        List<FontFamily> ff = new List<FontFamily>();
                        List<FontStyle> fs = new List<FontStyle>();
                        List<double> fsize = new List<double>();
                        List<FontWeight> fw = new List<FontWeight>();
                        // Gather Return Address 
                        if (IsIncludeFromAddress)
                        {
                            if (FromParagraph.Inlines.Any())
                            {
                                var rlsi = FromParagraph.Inlines.OfType<Run>();

                                // With no direct runs, runs nested one level inside spans are used
                                // instead. Each gets a trailing line break so it starts a new
                                // line, and runs nested deeper are not read.
                                if ((rlsi.Count() == 0))
                                {
                                    var spi = FromParagraph.Inlines.OfType<Span>();

                                    for (int se = 0; se < spi.Count(); se++)
                                    {
                                        var spiElement = spi.ElementAt(se);
                                        var rlsiElement = spiElement.Inlines.OfType<Run>();

                                        for (int s1 = 0; s1 < rlsiElement.Count(); s1++)
                                        {
                                            var run = rlsiElement.ElementAt(s1);
                                                s.Add(run.Text + "\r\n");

                                                ff.Add(run.FontFamily);
                                                fs.Add(run.FontStyle);
                                                fsize.Add(run.FontSize);
                                                fw.Add(run.FontWeight);
                                        }
                                    }
                                }
                                else
                                {
                                    
                                    // Direct runs are taken as they are, without added line
                                    // breaks. Other inline kinds beside them are not collected.
                                    for (int s1 = 0; s1 < rlsi.Count(); s1++)
                                    {
                                        var run = rlsi.ElementAt(s1);
                                        s.Add(run.Text);
                                            ff.Add(run.FontFamily);
                                            fs.Add(run.FontStyle);
                                            fsize.Add(run.FontSize);
                                            fw.Add(run.FontWeight);
                                    }
                                }
                            }
                        }

                        Paragraph p1 = new Paragraph();
                        // One page is built per recipient paragraph, in list order.
                        for (int rterror = 0; rterror < _toAddressList.Count(); rterror++)
                        {
                            p1 = _toAddressList[rterror];

                            int fromAddressRow = Properties.Settings.Default.FromAddressRow;
                            int fromAddressColumn = Properties.Settings.Default.FromAddressColumn;
                            int toAddressRow = Properties.Settings.Default.ToAddressRow;
                            int toAddressColumn = Properties.Settings.Default.ToAddressColumn;

                            #region Set from address
                            // A fresh text block and fresh runs are built for every page, because
                            // an inline can belong to only one parent and each page needs its own
                            // copy of the return address.
                            TextBlock fromTextBlock = new TextBlock();

                            fromTextBlock.TextWrapping = TextWrapping.WrapWithOverflow;
                            // The margin settings are turned into text, parsed with the current
                            // culture, and converted from centimetres to pixels.
                            fromTextBlock.Margin = new Thickness(CentimeterToPixel(double.Parse(Properties.Settings.Default.FromLeftMargin.ToString())), CentimeterToPixel(double.Parse(Properties.Settings.Default.FromTopMargin.ToString())), 0, 0);
                            if (s.Count > 0)
                            {

                                for (int singleLine = 0; singleLine < s.Count(); singleLine++)
                                {
                                    Run run = new Run(s[singleLine]);

                                    run.FontSize = fsize[singleLine];

                                    run.FontFamily = ff[singleLine];

                                    run.FontStyle = fs[singleLine];
                                    run.FontWeight = fw[singleLine];

                                    fromTextBlock.Inlines.Add(run);
                                }
                            }

                            #endregion

                            #region Set to address

                            TextBlock toTextBlock = new TextBlock();

                            toTextBlock.TextWrapping = TextWrapping.WrapWithOverflow;
                            toTextBlock.Margin = new Thickness(CentimeterToPixel(double.Parse(Properties.Settings.Default.ToLeftMargin.ToString())), CentimeterToPixel(double.Parse(Properties.Settings.Default.ToTopMargin.ToString())), 0, 0);
                            if (p1.Inlines.Count() > 0)
                            {

                                // The loop relies on Add taking each inline out of p1, which is
                                // what shrinks p1 and ends the loop. As a result, the recipient
                                // paragraphs are left empty after printing.
                                while (p1.Inlines.Any())
                                {
                                    var inline = p1.Inlines.First();

                                    toTextBlock.Inlines.Add(inline);
                                }
                            }

                            #endregion

                            // Both text blocks share row 0 and column 0 and overlap, so only their
                            // margins place the recipient and return addresses inside the
                            // envelope-sized grid.
                            Grid outerGrid = new Grid();
                            outerGrid.Height = EnvelopeHeight;
                            outerGrid.Width = EnvelopeWidth;
                            outerGrid.RowDefinitions.Add(new RowDefinition());

                            Grid.SetRow(toTextBlock, 0);
                            Grid.SetColumn(toTextBlock, 0);
                            outerGrid.Measure(new Size());
                            outerGrid.Children.Add(toTextBlock);

                            if (IsIncludeFromAddress)
                            {
                                Grid.SetRow(fromTextBlock, 0);
                                Grid.SetColumn(fromTextBlock, 0);
                                outerGrid.Measure(new Size());
                                outerGrid.Children.Add(fromTextBlock);
                            }

                            // The grid is laid out at its own desired size before it is placed on
                            // the page.
                            outerGrid.Arrange(new Rect(new Point(0, 0), outerGrid.DesiredSize));

                            FixedPage fixedPage = new FixedPage();
                            fixedPage.Children.Add(outerGrid);

                            fixedPage.Height = PageHeight;
                            fixedPage.Width = PageWidth;

                            // Offsets the envelope on the sheet according to PrinterSetting. A
                            // paper size other than these three keeps the page's default zero
                            // margin.
                            if (PaperSize == "A4")
                                fixedPage.Margin = GetMargins(21.0, 29.7);
                            else if (PaperSize == "A3")
                                fixedPage.Margin = GetMargins(29.7, 41.91);
                            else if (PaperSize == "A3+")
                                fixedPage.Margin = GetMargins(33.02, 48.26);


                            var pageContent = new PageContent();

                            ((IAddChild)pageContent).AddChild(fixedPage);
                            document.Pages.Add(pageContent);

                            // A close request is published for each page built, before the
                            // document is sent to the printer.
                            RequestCloseEvent RequestCloseEvent = eventAggregator.GetEvent<RequestCloseEvent>();
                            RequestCloseEvent.Publish(true);
                        }

                        // Printing errors are shown to the user and logged instead of propagating
                        // out of the command.
                        try
                        {
                            printDialog.PrintDocument(document.DocumentPaginator, "Print");
                            _loggerService.Log(ToString() + " :- Document Printed.", Category.Info, Priority.High);
                    
                        }
                        catch (Exception e)
                        {
                           System.Windows.MessageBox.Show(e.Message, "Print Document", MessageBoxButton.OK, MessageBoxImage.Error);
                           _loggerService.Log(ToString() + " :- Exception During document Printing." + e.Message, Category.Exception, Priority.High);
                        }
                    }
                }
                else
                {
                    // Reached when there are no recipients and the return-address paragraph is
                    // empty.
                    System.Windows.Forms.MessageBox.Show("Verify address information.", "From address missing", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                     _loggerService.Log(ToString() + " :- Address information missing.", Category.Exception, Priority.High);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Set envelope height and width.", "Envelope size setting", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                _loggerService.Log(ToString() + " :- Envelope height and width missing.", Category.Exception, Priority.High);
            }


        }

        /// <summary>
        /// Measures text using the run's font family but the text block's style, weight, stretch
        /// and size, in the current UI culture, and returns the unwrapped width and height.
        /// </summary>
        private System.Windows.Size MeasureString(TextBlock textBlock, Run run, string text)
        {
            var ft = new FormattedText(text, System.Globalization.CultureInfo.CurrentUICulture, FlowDirection.LeftToRight, new Typeface(run.FontFamily, textBlock.FontStyle, textBlock.FontWeight, textBlock.FontStretch), textBlock.FontSize, Brushes.Black);

            return new System.Windows.Size(ft.Width, ft.Height);
        }
        #endregion
        # region Print

        /// <summary>
        /// Returns the FixedPage margin that puts the envelope in a corner or at the middle of a
        /// side of a sheet h by w cm. The envelope's Width and Height are first turned into cm:
        /// inches × 2.54, mm ÷ 10, and any other unit taken as cm. Here topMargin holds the width
        /// and leftMargin holds the height.
        /// </summary>
        public Thickness GetMargins(double h, double w)
        {
            System.Windows.Thickness t = new System.Windows.Thickness();

            double topMargin;
            double leftMargin;

            if (EnvelopeSize.Unit.Equals(UnitEnum.inch.ToString()))
            {
                topMargin = EnvelopeSize.Width * 2.54;
                leftMargin = EnvelopeSize.Height * 2.54;
            }
            else if (EnvelopeSize.Unit.Equals(UnitEnum.mm.ToString()))
            {
                topMargin = EnvelopeSize.Width / 10;
                leftMargin = EnvelopeSize.Height / 10;
            }
            else
            {
                topMargin = EnvelopeSize.Width;
                leftMargin = EnvelopeSize.Height;
            }

            // Right-hand positions set Left to the sheet width minus the envelope width: A4 at
            // 29.7 cm with a 22 cm envelope gives 7.7 cm, about 291.02 px. Centre positions set
            // Top to half of sheet height minus envelope height: (21 − 11) cm / 2 gives about
            // 188.98 px. TopLeft, and any setting not listed, leave both at 0.
            switch (Properties.Settings.Default.PrinterSetting)
            {
                case "TopLeft":
                    t.Left = 0.0;
                    t.Top = 0.0;

                    break;
                case "TopRight":
                    t.Top = 0.0;
                    t.Left = CentimeterToPixel(w) - CentimeterToPixel(topMargin);

                    break;
                case "CenterLeft":
                    t.Left = 0.0;
                    t.Top = (CentimeterToPixel(h) - CentimeterToPixel(leftMargin)) / 2;

                    break;
                case "CenterRight":
                    t.Left = CentimeterToPixel(w) - CentimeterToPixel(topMargin);

                    t.Top = (CentimeterToPixel(h) - CentimeterToPixel(leftMargin)) / 2;

                    break;
                case "BottomLeft":
                    t.Left = 0.0;
                    t.Top = CentimeterToPixel(h) - CentimeterToPixel(leftMargin);

                    break;
                case "BottomRight":
                    t.Left = CentimeterToPixel(w) - CentimeterToPixel(topMargin);
                    t.Top = CentimeterToPixel(h) - CentimeterToPixel(leftMargin);

                    break;
            }


            return t;
        }
        /// <summary>
        /// Converts centimetres to WPF pixels at 96 per inch, so 2.54 cm gives 96 and 1 cm gives
        /// about 37.795. The result is rounded to 10 decimal places.
        /// </summary>
        double CentimeterToPixel(double Centimeter)
        {
            double val = -1;

            val = Centimeter * 96 / 2.54;

            return Math.Round(val, 10);
        }

        
        
        #endregion

        #region EventHandlers

        /// <summary>
        /// Takes the return address and one paragraph per recipient, as the envelope opener hands
        /// them over.
        /// </summary>
        public void SetAddresses(string fromAddress, List<Paragraph> toAddressList)
        {
            
            // The recipient list is kept by reference, so Print later moves inlines out of the
            // caller's own paragraphs.
            FromAddress = fromAddress;
            _toAddressList = toAddressList;
            if (!string.IsNullOrWhiteSpace(FromAddress))
            {
              // Collapses doubled line breaks in a single left-to-right pass: two in a row become
              // one, and three in a row become two. Null or whitespace-only text becomes empty.
              FromAddress = FromAddress.Replace("\r\n\r\n", "\r\n");

              FromAddress = FromAddress.TrimStart().TrimEnd().Trim();
            }
            else
                FromAddress = string.Empty;
            
           
            RaisePropertyChanged("FromAddress");
            RaisePropertyChanged("ToParagraph");

        }

        /// <summary>
        /// Fills the given object with the custom width, height and unit and returns that same
        /// object. A width or height of exactly 0.0, or a null unit, shows an error and returns
        /// null. Any exception while assigning, including one from a null envelopeSize, also shows
        /// an error and returns null.
        /// </summary>
        public EnvelopeSize CreateCustomEnvelope(EnvelopeSize envelopeSize)
        {
            if (CustomWidth.Equals(0.0) || CustomHeight.Equals(0.0) || SelectedUnit == null) 
            {
                System.Windows.MessageBox.Show("Envelope height or width or unit is not properly set.", "Size Missing", MessageBoxButton.OK, MessageBoxImage.Error);
                return null;
            }
            else
            {
                try
                {
                    
                    envelopeSize.Width = CustomWidth;
                    envelopeSize.Height= CustomHeight;
                    envelopeSize.Unit = SelectedUnit;
                }
                catch (Exception)
                {
                    System.Windows.MessageBox.Show("Envelope height or width is incorrect format.", "Invalid size", MessageBoxButton.OK, MessageBoxImage.Error);
                    return null;
                }
                return envelopeSize;
            }
        }
        
        #endregion
    }
  
}
