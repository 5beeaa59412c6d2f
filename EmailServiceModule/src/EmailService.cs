using System.Linq;
using System.Net;
using System.Net.Mail;
using Infrastructure.Model;
using Infrastructure.Model.Repositories;
using InterfaceProject;
using Settings = EmailServiceModule.Properties.Settings;

namespace EmailServiceModule
{
    /// <summary>
    /// Sends a message by SMTP from the EmailAccount chosen in the e-mail settings: its server,
    /// port, SSL switch, address (the sender and the user name) and password.
    /// </summary>
    public class EmailService : IEmailService
    {
        private readonly IUnitOfWork _uow;

        public EmailService(IUnitOfWork uow)
        {
            _uow = uow;
        }

        public void SendEmail(MailMessage mailMessage)
        {
            EmailAccount emailAccount = _uow.EmailAccounts
                .Query(q => q.EmailAccountID.Equals(Settings.Default.EmailAccountID)).SingleOrDefault();
            var smtpClient = new SmtpClient(emailAccount.SMTPServer, emailAccount.SMTPPort.HasValue ? emailAccount.SMTPPort.Value : 0);
            smtpClient.EnableSsl = emailAccount.IsSSLEnabled == true;
            smtpClient.UseDefaultCredentials = false;
            smtpClient.Credentials = new NetworkCredential(emailAccount.EmailAddress, emailAccount.EmailPassword);
            mailMessage.From = new MailAddress(emailAccount.EmailAddress);
            smtpClient.Send(mailMessage);
        }
    }
}
