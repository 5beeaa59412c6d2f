/*
 * Checks the e-mail side: EmailService sends a prepared message through the account chosen in
 * settings to a local SMTP listener, and EmailAccountViewModel adds an account for a user and then
 * saves an edit of it. xUnit builds the class for each test and calls Dispose after it, so the
 * account ID the first test writes into Settings.Default is dropped again by Reload.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Text;
using EmailModule.ViewModel;
using EmailServiceModule;
using EmailServiceModule.Properties;
using Infrastructure.Model;
using Xunit;

namespace ContactManager.Tests
{
    public class EmailTests : IDisposable
    {
        // EmailViewModel names WPF types (its message is a rich text box), so the send is tested
        // through the service with the message EmailViewModel builds: the recipients as its To
        // line joins them, an HTML body and the handed-over attachment.
        [Fact]
        public void ServiceMailsFromTheChosenAccountToTheRecipientsWithTheAttachment()
        {
            // The listener's port becomes the account's SMTP port below, and what it receives is
            // read from its Messages after the send.
            var smtp = new SmtpListener(null);
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "the document");
            try
            {
                using (var db = new Database())
                {
                    // Another account is stored first, so the test shows the service takes the
                    // account whose ID is in settings, not the first stored one.
                    db.Uow.EmailAccounts.Add(new EmailAccount { EmailAccountName = "Other", EmailAddress = "other@example.org", SMTPServer = "smtp.example.org", SMTPPort = 25 });
                    var account = new EmailAccount { EmailAccountName = "Mail", EmailAddress = "me@example.org", EmailPassword = "secret", SMTPServer = "127.0.0.1", SMTPPort = smtp.Port, IsSSLEnabled = false };
                    db.Uow.EmailAccounts.Add(account);
                    db.Uow.Save();
                    // The service picks its account through this setting.
                    Settings.Default.EmailAccountID = account.EmailAccountID;
                    var mail = new MailMessage { Subject = "Hello", IsBodyHtml = true, Body = "<html><body><p>Hi</p></body></html>" };
                    // One string with two addresses, as EmailViewModel's To line joins them;
                    // MailAddressCollection.Add splits it on the comma.
                    mail.To.Add(string.Join(", ", "ann@example.org", "bob@example.org"));
                    mail.Attachments.Add(new Attachment(file));
                    new EmailService(db.Uow).SendEmail(mail);
                    // Disposing the message releases the attachment's handle on the file, so the
                    // finally block can delete it.
                    mail.Dispose();
                }
                string seen = smtp.Messages.Take();
                Assert.Contains("MAIL FROM:<me@example.org>", seen);
                Assert.Contains("RCPT TO:<ann@example.org>", seen);
                Assert.Contains("RCPT TO:<bob@example.org>", seen);
                // The attachment is expected to be named after the file and to carry its text in
                // base64.
                Assert.Contains(Path.GetFileName(file), seen);
                Assert.Contains(Convert.ToBase64String(Encoding.ASCII.GetBytes("the document")), seen);
            }
            finally
            {
                smtp.Dispose();
                File.Delete(file);
            }
        }

        [Fact]
        public void AccountViewModelAddsAnAccountForTheUserAndSavesItsEdit()
        {
            using (var db = new Database())
            {
                // Relies on the copied database holding a user named admin.
                var admin = db.Uow.Users.Query(u => u.UserName == "admin").Single();
                var vm = new EmailAccountViewModel(db.Uow.EmailAccounts.CreateNewEmailAccount(), db.Uow, admin);
                Assert.Empty(vm.AllEmailAccounts);
                // With no fields filled, Save is unavailable.
                Assert.False(vm.SaveCommand.CanExecute(null));
                vm.EmailAccountName = "Work";
                vm.EmailAddress = "me@example.org";
                vm.EmailPassword = "secret";
                vm.SMTPServerHost = "smtp.example.org";
                vm.SMTPPort = 587;
                vm.SaveCommand.Execute(null);

                var saved = Assert.Single(vm.AllEmailAccounts);
                // After adding, the fields are expected to be cleared and the panel to stay open.
                Assert.Null(vm.EmailAccountName);
                bool closed = false;
                vm.RequestClose += (s, e) => closed = true;
                // Edit loads the saved account back into the fields.
                vm.EditCommand.Execute(saved);
                Assert.Equal("smtp.example.org", vm.SMTPServerHost);
                vm.SMTPPort = 465;
                vm.IsSSLEnabled = true;
                vm.SaveCommand.Execute(null);

                Assert.True(closed);
                // A new view model for the same user, on the same UnitOfWork, lists the very same
                // account object.
                Assert.Same(saved, Assert.Single(new EmailAccountViewModel(null, db.Uow, admin).AllEmailAccounts));
                using (var dc = db.Open())
                {
                    var stored = dc.GetTable<EmailAccount>().Single();
                    // Single stored row: the edit updated the added account instead of adding a
                    // second one, with the new port and SSL and the admin's UserID.
                    Assert.Equal(new object[] { "Work", "me@example.org", "secret", 465, true, admin.UserID },
                        new object[] { stored.EmailAccountName, stored.EmailAddress, stored.EmailPassword, stored.SMTPPort, stored.IsSSLEnabled, stored.UserID });
                }
            }
        }

        // The account chosen above is not saved; later tests see the stored settings again.
        public void Dispose()
        {
            // Drops the EmailAccountID set in memory by the first test.
            Settings.Default.Reload();
        }
    }
}
