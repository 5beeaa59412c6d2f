#region

using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Infrastructure;
using Infrastructure.Command;
using Infrastructure.EventClass;
using InterfaceProject;
using Microsoft.Practices.Prism.Events;
using Unity;
using DataFormats = System.Windows.Forms.DataFormats;
using Settings = EmailServiceModule.Properties.Settings;

#endregion

namespace EmailModule.ViewModel
{
    /// <summary>
    /// The message being written in EmailView: the recipients and the attachment arrive by
    /// EmailToAddressEvent and EmailAttachmentEvent, the text with its fonts and colours is the
    /// view's rich text box, and Send mails it as HTML through the "EmailService".
    /// </summary>
    public class EmailViewModel : ViewModelBase
    {
        #region Declarations

        private readonly IEmailService EmailService;
        private readonly IEventAggregator eventAggregator;
        private RichTextBoxCustom _messageRichTextBox;
        private string _toAddress;
        private string _subject;
        private Attachment _attachment;
        private ICommand _sendCommand;

        #endregion

        #region Properties

        public string ToAddress
        {
            set
            {
                _toAddress = value;
                RaisePropertyChanged("ToAddress");
            }
            get { return _toAddress; }
        }

        public string Subject
        {
            set
            {
                _subject = value;
                RaisePropertyChanged("Subject");
            }
            get { return _subject; }
        }

        public Attachment Attachment
        {
            set
            {
                _attachment = value;
                RaisePropertyChanged("Attachment");
            }
            get { return _attachment; }
        }

        #endregion

        #region Constructor

        public EmailViewModel(IUnityContainer container, IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
            EmailService = container.Resolve<IEmailService>("EmailService");
            eventAggregator.GetEvent<EmailToAddressEvent>()
                .Subscribe(addresses => ToAddress = string.Join(", ", addresses), ThreadOption.UIThread);
            eventAggregator.GetEvent<EmailAttachmentEvent>()
                .Subscribe(attachment => Attachment = attachment, ThreadOption.UIThread);
        }

        #endregion

        #region Load

        /// <summary>
        /// Keeps the view's rich text box, the message that Send mails; when the e-mail settings
        /// say so, the saved signature (RTF) is put in it below an empty first line for the text.
        /// </summary>
        public void Load(RichTextBoxCustom messageRichTextBox)
        {
            _messageRichTextBox = messageRichTextBox;
            if (Settings.Default.IsEmailSignatureInclude)
            {
                byte[] byteArray = Encoding.ASCII.GetBytes(Settings.Default.EmailSignature);
                using (var ms = new MemoryStream(byteArray))
                {
                    var textRange = new TextRange(messageRichTextBox.Document.ContentStart,
                                                  messageRichTextBox.Document.ContentEnd);
                    textRange.Load(ms, DataFormats.Rtf);
                }
                messageRichTextBox.Document.Blocks.InsertBefore(messageRichTextBox.Document.Blocks.FirstBlock, new Paragraph());
            }
        }

        #endregion

        #region SendCommand

        public ICommand SendCommand
        {
            get { return _sendCommand ?? (_sendCommand = new RelayCommand(param => Send())); }
        }

        /// <summary>
        /// A failed send (no account chosen, a wrong address, the server refusing) leaves the
        /// window open with the message, as the documents' send does for a missing file.
        /// </summary>
        private void Send()
        {
            try
            {
                var mailMessage = new MailMessage();
                mailMessage.To.Add(ToAddress);
                mailMessage.Subject = Subject;
                mailMessage.IsBodyHtml = true;
                mailMessage.Body = ToHtml(_messageRichTextBox.Document);
                if (Attachment != null)
                    mailMessage.Attachments.Add(Attachment);
                EmailService.SendEmail(mailMessage);
                eventAggregator.GetEvent<RequestCloseEvent>().Publish(true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Unable to send the e-mail." + Environment.NewLine + ex.Message, "Send E-Mail", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The document as HTML: a paragraph per paragraph, a line break per line break, and each
        /// run of text in a span with its font, size, colour, weight and style.
        /// </summary>
        private static string ToHtml(FlowDocument document)
        {
            var html = new StringBuilder("<html><body>");
            for (TextPointer pointer = document.ContentStart; pointer != null; pointer = pointer.GetNextContextPosition(LogicalDirection.Forward))
            {
                TextPointerContext context = pointer.GetPointerContext(LogicalDirection.Forward);
                DependencyObject element = pointer.GetAdjacentElement(LogicalDirection.Forward);
                if (context == TextPointerContext.ElementStart && element is Paragraph)
                    html.Append("<p style='margin:0'>");
                else if (context == TextPointerContext.ElementEnd && element is Paragraph)
                    html.Append("</p>");
                else if (context == TextPointerContext.ElementStart && element is LineBreak)
                    html.Append("<br />");
                else if (context == TextPointerContext.Text)
                {
                    var run = (TextElement)pointer.Parent;
                    var brush = run.Foreground as SolidColorBrush;
                    html.AppendFormat(CultureInfo.InvariantCulture, "<span style='font-family:{0};font-size:{1}px;color:#{2:X2}{3:X2}{4:X2};font-weight:{5};font-style:{6}'>{7}</span>",
                                      run.FontFamily.Source, run.FontSize,
                                      brush != null ? brush.Color.R : 0, brush != null ? brush.Color.G : 0, brush != null ? brush.Color.B : 0,
                                      run.FontWeight.ToOpenTypeWeight(), run.FontStyle == FontStyles.Normal ? "normal" : "italic",
                                      WebUtility.HtmlEncode(pointer.GetTextInRun(LogicalDirection.Forward)));
                }
            }
            return html.Append("</body></html>").ToString();
        }

        #endregion
    }
}
