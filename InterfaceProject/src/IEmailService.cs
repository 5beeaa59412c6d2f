using System.Net.Mail;

namespace InterfaceProject
{
    /// <summary>
    /// Sends the program's e-mail, resolved from the container as "EmailService".
    /// </summary>
    public interface IEmailService
    {
        void SendEmail(MailMessage mailMessage);
    }
}
