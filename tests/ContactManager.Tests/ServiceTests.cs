/*
 * Runs the Windows service's periodic pass by hand against a temporary database and the loopback
 * fakes. The pass should text or mail the owner today's reminder, birthday and anniversary, each
 * exactly once. Service stops the built-in timer and exposes one pass as Pass. Run seeds the
 * database, switches on one channel, pins the connection string and blocks saves, and restores
 * everything in a finally. Each test runs several passes to check retry after failure, the sent
 * flags and that nothing is sent twice.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Contact_Manager_Windows_Service;
using Contact_Manager_Windows_Service.Properties;
using Infrastructure.Model;
using Xunit;

namespace ContactManager.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// Written onto contact 1, the owner, so every text and mail should go to these.
        /// </summary>
        const string OwnerMobile = "9876543210", OwnerEmail = "me@example.org";

        /// <summary>
        /// The subclass gives access to the protected OnStart.
        /// </summary>
        sealed class Service : ContactManagerService
        {
            public Service()
            {
                // The constructor starts the one-minute timer; the test runs the passes itself.
                ((System.Timers.Timer)typeof(ContactManagerService).GetField("timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).Stop();
            }

            public void Pass()
            {
                OnStart(new string[0]);
            }
        }

        /// <summary>
        /// A temporary database holding the owner, a reminder due today and contacts whose birthday and
        /// anniversary are today; `account` adds an SMS service or e-mail account and switches its
        /// settings on. The service's settings point at that database: the pass's rewrite of the
        /// connection string and its saves are cancelled. The pass copies the database from the program
        /// folder (under the test host, the SDK's) to the common application data folder when none is
        /// there, so the test puts the built one there first, as the README's start command does.
        /// </summary>
        static void Run(Action<DataContext, Settings> account, Action<Service, Func<DataContext>> test)
        {
            var settings = Settings.Default;
            string common = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Contact_Manager_Database");
            // Remembers whether this test put the file there, so the finally deletes only a copy
            // it made.
            bool copied = !File.Exists(Path.Combine(common, "ContactManager.sdf"));
            if (copied)
            {
                Directory.CreateDirectory(common);
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ContactManager.sdf"), Path.Combine(common, "ContactManager.sdf"));
            }
            // Added after the test sets its own connection string, so only the pass's later
            // rewrite is cancelled.
            SettingChangingEventHandler keep = (s, e) => e.Cancel = e.SettingName == "ConnectionString";
            SettingsSavingEventHandler noSave = (s, e) => e.Cancel = true;
            using (var db = new Database())
            using (var service = new Service())
            {
                try
                {
                    using (var dc = db.Open())
                    {
                        var owner = dc.GetTable<Contact>().Single(c => c.ContactID == 1);
                        owner.WorkMobile1 = OwnerMobile;
                        owner.WorkEmail = OwnerEmail;
                        // Due today with no time, so it is due on any pass today.
                        dc.GetTable<Reminder>().InsertOnSubmit(new Reminder { ReminderName = "Call Bob", ReminderDate = DateTime.Today, AlertDate = DateTime.Today });
                        // Born 28 years ago today, and married 8 years ago today.
                        dc.GetTable<Contact>().InsertOnSubmit(new Contact { ContactName = "Bob", Birthday = DateTime.Today.AddYears(-28) });
                        dc.GetTable<Contact>().InsertOnSubmit(new Contact { ContactName = "Ann", Anniversary = DateTime.Today.AddYears(-8) });
                        dc.SubmitChanges();
                        // Starts from the stored values so that only the account callback's
                        // changes apply on top.
                        settings.Reload();
                        account(dc, settings);
                    }
                    settings.ConnectionString = "Data Source=" + db.Path;
                    settings.SettingChanging += keep;
                    settings.SettingsSaving += noSave;
                    // Tests get db.Open so each check reads through a new context.
                    test(service, db.Open);
                }
                finally
                {
                    settings.SettingChanging -= keep;
                    settings.SettingsSaving -= noSave;
                    // Saving was cancelled, so reloading discards every in-memory change.
                    settings.Reload();
                    if (copied)
                        File.Delete(Path.Combine(common, "ContactManager.sdf"));
                }
            }
        }

        [Fact]
        public void PassTextsTodaysReminderBirthdayAndAnniversaryToTheOwnerOnce()
        {
            using (var gateway = new Gateway())
            {
                var texts = gateway.Requests;
                string prefix = gateway.Url;
                Run((dc, settings) =>
                {
                    var sms = new SMSService { SMSServiceName = "Gateway", SMSAPI = prefix + "send?to=%Numbers%&text=%Message%" };
                    dc.GetTable<SMSService>().InsertOnSubmit(sms);
                    dc.SubmitChanges();
                    settings.SMSServiceID = sms.SMSServiceID;
                    settings.SendReminderSMS = settings.SendBirthdaySMS = settings.SendAnniversarySMS = true;
                    // An "&" in the notes checks that the text is escaped in the gateway URL.
                    dc.GetTable<Reminder>().Single().ReminderNotes = "Tea & cake";
                    // Cy's birthday was yesterday, with both flags left set as if sent last year.
                    dc.GetTable<Contact>().InsertOnSubmit(new Contact { ContactName = "Cy", Birthday = DateTime.Today.AddYears(-30).AddDays(-1), IsBirthdayEmailSent = true, IsBirthdaySMSSent = true });
                    dc.SubmitChanges();
                }, (service, open) =>
                {
                    // A refused text is not marked sent, so the next pass sends it again.
                    gateway.Reply = "ERROR: no credit";
                    service.Pass();
                    using (var dc = open())
                    {
                        // IsSMSSent is nullable, so NotEqual(true) accepts both null and false.
                        Assert.NotEqual(true, dc.GetTable<Reminder>().Single().IsSMSSent);
                        // Last year's birthday flags are cleared once the day has passed.
                        var cy = dc.GetTable<Contact>().Single(c => c.ContactName == "Cy");
                        Assert.Null(cy.IsBirthdayEmailSent);
                        Assert.Null(cy.IsBirthdaySMSSent);
                    }
                    gateway.Reply = "OK";
                    // Only the second pass's requests are counted below; Cy gets nothing because
                    // the birthday is not today.
                    texts.Clear();

                    service.Pass();
                    Assert.All(texts, t => Assert.Equal(OwnerMobile, t["to"]));
                    var sent = texts.Select(t => t["text"]).ToList();
                    // Exactly three texts: the reminder, Bob's birthday and Ann's anniversary.
                    Assert.Equal(3, sent.Count);
                    Assert.Contains(sent, t => t.StartsWith("Reminder: Call Bob") && t.Contains("Notes: Tea & cake"));
                    Assert.Contains(sent, t => t.StartsWith("Birthday: Bob"));
                    Assert.Contains(sent, t => t.StartsWith("Anniversary: Ann"));
                    using (var dc = open())
                    {
                        Assert.True(dc.GetTable<Reminder>().Single().IsSMSSent);
                        Assert.True(dc.GetTable<Contact>().Single(c => c.ContactName == "Bob").IsBirthdaySMSSent);
                        Assert.True(dc.GetTable<Contact>().Single(c => c.ContactName == "Ann").IsAnniversarySMSSent);
                    }

                    // The flags set by the second pass stop a third pass from sending again.
                    service.Pass();
                    Assert.Equal(3, texts.Count);
                });
            }
        }

        [Fact]
        public void PassMailsTodaysReminderBirthdayAndAnniversaryToTheOwnerOverStartTlsOnce()
        {
            var cert = SelfSigned();
            var smtp = new SmtpListener(cert);
            // Each message as its recipient and subject: "<address> Subject: ...".
            Func<List<string>> mails = () => smtp.Messages.Select(m => m.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                .Select(lines => lines.Last(l => l.StartsWith("RCPT TO:")).Substring(8) + " " + lines.First(l => l.StartsWith("Subject: "))).ToList();
            // The callback is process-wide, so the old one is kept and restored in the finally.
            var validation = ServicePointManager.ServerCertificateValidationCallback;
            // The self-signed certificate would fail normal validation; this accepts it only when
            // its hash matches.
            ServicePointManager.ServerCertificateValidationCallback = (s, c, chain, errors) => c.GetCertHashString() == cert.GetCertHashString();
            try
            {
                Run((dc, settings) =>
                {
                    // With SSL on, the client must upgrade with STARTTLS, since SmtpListener keeps
                    // only messages sent over TLS.
                    var account = new EmailAccount { EmailAccountName = "Mail", EmailAddress = "service@example.org", EmailPassword = "secret", SMTPServer = "127.0.0.1", SMTPPort = smtp.Port, IsSSLEnabled = true };
                    dc.GetTable<EmailAccount>().InsertOnSubmit(account);
                    dc.SubmitChanges();
                    settings.EmailAccountID = account.EmailAccountID;
                    settings.SendReminderEmail = settings.SendBirthdayEmail = settings.SendAnniversaryEmail = true;
                }, (service, open) =>
                {
                    service.Pass();
                    string to = "<" + OwnerEmail + "> Subject: ";
                    // Sorted, because the order of the mails within a pass is not asserted.
                    Assert.Equal(new[] { to + "Anniversary: Ann", to + "Birthday: Bob", to + "Reminder: Call Bob" }, mails().OrderBy(m => m));
                    using (var dc = open())
                    {
                        Assert.True(dc.GetTable<Reminder>().Single().IsEmailSent);
                        Assert.True(dc.GetTable<Contact>().Single(c => c.ContactName == "Bob").IsBirthdayEmailSent);
                        Assert.True(dc.GetTable<Contact>().Single(c => c.ContactName == "Ann").IsAnniversaryEmailSent);
                    }

                    service.Pass();
                    // Still three after a second pass: the sent flags block repeats.
                    Assert.Equal(3, mails().Count);
                });
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = validation;
                smtp.Dispose();
            }
        }

        /// <summary>
        /// A self-signed certificate for 127.0.0.1 with its private key, made with Mono's own X.509
        /// and PKCS#12 builders (the framework's CertificateRequest is not supported on Mono).
        /// </summary>
        static X509Certificate2 SelfSigned()
        {
            // The same key is the subject key and the signing key, which makes the certificate
            // self-signed.
            var key = new RSACryptoServiceProvider(2048);
            var builder = new Mono.Security.X509.X509CertificateBuilder(3)
            {
                SerialNumber = new byte[] { 1 },
                IssuerName = "CN=127.0.0.1",
                SubjectName = "CN=127.0.0.1",
                NotBefore = DateTime.Today.AddDays(-1),
                NotAfter = DateTime.Today.AddDays(2),
                SubjectPublicKey = key
            };
            // PKCS#12 bundles the certificate with its private key; AuthenticateAsServer needs
            // that key.
            var pfx = new Mono.Security.X509.PKCS12 { Password = "test" };
            pfx.AddCertificate(new Mono.Security.X509.X509Certificate(builder.Sign(key)));
            pfx.AddPkcs8ShroudedKeyBag(key);
            // Loaded with the same password the bundle was written with.
            return new X509Certificate2(pfx.GetBytes(), "test");
        }
    }
}
