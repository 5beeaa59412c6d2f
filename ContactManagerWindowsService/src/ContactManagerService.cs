/*
 * Runs as a Windows service that, about once a minute, reads a local contacts database and sends
 * notices for reminders due today and for birthdays and anniversaries that fall today, by email
 * through an SMTP account and by SMS through an HTTP URL template. The constructor starts a
 * one-shot timer. Each tick reloads the settings and runs the whole pass in OnStart, which first
 * makes sure the database copy exists, then resets the sent flags of contacts whose day has
 * passed, then runs the email branch and then the SMS branch. Every send is recorded twice: as a
 * flag on the database row and as an entry in one of six in-memory lists. SMS sends go through
 * three near-identical helpers that treat a reply beginning with "OK" as success. Email and SMS
 * notices both go to the contact with ID 1, to its WorkEmail and WorkMobile1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Timers;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Forms;
using Infrastructure.Model;
namespace Contact_Manager_Windows_Service
{
    /// <summary>
    /// Service class whose working logic lives in OnStart. OnStart runs once when the service
    /// controller starts the service and again from every timer tick, so it must be safe to repeat:
    /// it reopens the database, rereads the settings and relies on the sent flags and lists to skip
    /// anything already sent.
    /// </summary>
    public class ContactManagerService : ServiceBase
    {
        //Initializing variables.
        System.Timers.Timer timer;
        /// <summary>
        /// These six lists remember what this process has already sent, as a second guard next to
        /// the flags stored in the database. Reminders are only ever added, never removed, so a
        /// reminder sent once is skipped for the life of the process; a contact leaves the birthday
        /// and anniversary lists once its day has passed.
        /// </summary>
        List<Reminder> EmailReminderList;
        /// <summary>
        /// Filled only inside SendSMS, after the gateway replies with a body starting with "OK".
        /// The email lists, by contrast, are filled in OnStart straight after SmtpClient.Send
        /// returns.
        /// </summary>
        List<Reminder> SMSReminderList;
        /// <summary>
        /// Every lookup in these lists matches on ContactID or ReminderID and never on object
        /// reference, because each pass builds a new data context and so loads new entity objects
        /// for the same rows.
        /// </summary>
        List<Contact> EmailBirthdayList;
        List<Contact> SMSBirthdayList;
        List<Contact> EmailAnniversaryList;
        List<Contact> SMSAnniversaryList;
        /// <summary>
        /// Created and initialised in InitializeComponent.
        /// </summary>
        private System.Diagnostics.EventLog eventLog1;
        /// <summary>
        /// Stays null unless something assigns it; Dispose only disposes it when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the component parts, creates the six empty tracking lists and starts the minute
        /// timer. The lists live as long as the service object does.
        /// </summary>
        public ContactManagerService()
        {
            InitializeComponent();

            //Initializing variables.
            EmailReminderList = new List<Reminder>();
            SMSReminderList = new List<Reminder>();
            EmailBirthdayList = new List<Contact>();
            SMSBirthdayList = new List<Contact>();
            EmailAnniversaryList = new List<Contact>();
            SMSAnniversaryList = new List<Contact>();

            // System.Timers.Timer raises Elapsed on a thread-pool thread, not on the service
            // controller's thread.
            timer = new System.Timers.Timer();
            timer.Interval = 60000; // 1 second = 1000 msec so 60 seconds = 60000 msec
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            // The timer starts in the constructor, so ticks run whether or not the service
            // controller has called OnStart yet. Elapsed fires once on a thread-pool thread and
            // timer_Elapsed starts it again when its pass ends, so the next pass starts a minute
            // after the last one ends and two passes never overlap.
            timer.AutoReset = false;
            timer.Start();
        }

        /// <summary>
        /// Each tick reloads the settings, so values the GUI has saved since the last pass (account
        /// IDs, send switches) take effect on this pass. It then runs one full pass by calling
        /// OnStart.
        /// </summary>
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Called when timer event is raised.
            Properties.Settings.Default.Reload(); //Reload properties changed in GUI

            // Any exception from the pass, such as an SMTP failure or a missing database file, is
            // caught and discarded. The finally block restarts the timer even then; because
            // AutoReset is false, skipping that restart would stop all later passes.
            try
            {
                // OnStart never reads its arguments, so an empty array is enough here.
                string[] args = new string[0];
                this.OnStart(args); //Call the main logic
            }
            catch (Exception)
            {
            }
            finally
            {
                timer.Start();
            }
        }

        /// <summary>
        /// One full pass: prepare the database, reset flags for days that have passed, send email
        /// notices, send SMS notices, then close the connection. Any exception ends the pass at
        /// that point; work already written by earlier SubmitChanges calls stays in the database.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            //Set the default settings of the database.
            Properties.Settings.Default.Save();

            //Copy Database from Startup Folder to Program Data Folder
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // The working database lives under the machine-wide application data folder, so every
            // user account and the service account see the same file.
            string contactManagerFolder = Path.Combine(folderPath, @"Contact_Manager_Database");

            if (!Directory.Exists(contactManagerFolder))
                Directory.CreateDirectory(contactManagerFolder);

            // The file is copied only when it is missing, so an existing database and the data in
            // it are never overwritten by the copy shipped next to the executable.
            if (!File.Exists(contactManagerFolder + "\\" + @"ContactManager.sdf"))
            {
                File.Copy(Application.StartupPath + @"\ContactManager.sdf", contactManagerFolder + "\\" + @"ContactManager.sdf");
            }

            // The connection string is rebuilt and saved on every pass, always pointing at the
            // copy in the application data folder rather than at the file beside the executable.
            string databasePath = contactManagerFolder + "\\" + @"ContactManager.sdf";
            Properties.Settings.Default.ConnectionString = @"Data Source=" + databasePath + @";Persist Security Info=False";
            Properties.Settings.Default.Save();

            // The context tracks the entities loaded through it, and each SubmitChanges call below
            // writes the changed flags on those entities back to the database.
            ContactManager db = new Contact_Manager_Windows_Service.ContactManager(Properties.Settings.Default.ConnectionString);
            // The connection is opened once for the whole pass and closed at its end. Contact 1,
            // loaded next, is the owner of the data: SMS notices go to its WorkMobile1. Email and
            // SMS settings are chosen by the IDs stored in the settings; when no row matches, the
            // lookup gives null and that whole branch is skipped.
            db.Connection.Open();

            //Get my contact from the database using ContactID = 1
            Contact myContact = (from w in db.Contact where w.ContactID.Equals(1) select w).SingleOrDefault();

            //Get SMS Service using the SMS Service ID from the setting database.
            SMSService SMS = db.SMSService.Any(w => w.SMSServiceID.Equals(Properties.Settings.Default.SMSServiceID)) ? (from w in db.SMSService where w.SMSServiceID.Equals(Properties.Settings.Default.SMSServiceID) select w).SingleOrDefault() : null;

            //Get Email Account using the Email Account ID from the setting database.
            EmailAccount EmailAccount = db.EmailAccount.Any(w => w.EmailAccountID.Equals(Properties.Settings.Default.EmailAccountID)) ? (from w in db.EmailAccount where w.EmailAccountID.Equals(Properties.Settings.Default.EmailAccountID) select w).SingleOrDefault() : null;

            // A birthday or anniversary that is not today clears its two sent flags and leaves
            // the two lists, so next year's notices go out again.
            foreach (Contact contact in db.Contact.ToList())
            {
                // Only day and month are compared and the year is ignored. For example, a Birthday
                // with Day 5 and Month 3 counts as today on the fifth of March in every year, and
                // a null Birthday always counts as not today. A day 29 of month 2 matches only in
                // leap years.
                if (!contact.Birthday.HasValue || contact.Birthday.Value.Day != DateTime.Today.Day || contact.Birthday.Value.Month != DateTime.Today.Month)
                {
                    // The flags are set to null rather than false because the birthday and
                    // anniversary send checks treat only null as unsent.
                    contact.IsBirthdayEmailSent = null;
                    contact.IsBirthdaySMSSent = null;
                    // Removal matches on ContactID, so the entries go even though the list holds
                    // objects loaded by an earlier pass.
                    EmailBirthdayList.RemoveAll(w => w.ContactID.Equals(contact.ContactID));
                    SMSBirthdayList.RemoveAll(w => w.ContactID.Equals(contact.ContactID));
                }
                // Same reset for anniversaries, with the same day-and-month rule and the same null
                // handling.
                if (!contact.Anniversary.HasValue || contact.Anniversary.Value.Day != DateTime.Today.Day || contact.Anniversary.Value.Month != DateTime.Today.Month)
                {
                    contact.IsAnniversaryEmailSent = null;
                    contact.IsAnniversarySMSSent = null;
                    EmailAnniversaryList.RemoveAll(w => w.ContactID.Equals(contact.ContactID));
                    SMSAnniversaryList.RemoveAll(w => w.ContactID.Equals(contact.ContactID));
                }
            }
            // One SubmitChanges writes every flag cleared in the loop above. It runs on every
            // pass, even on days when nothing is sent.
            db.SubmitChanges();

            //If Email Account is not null
            if (EmailAccount != null)
            {
                //Add a serverand port for sending the messages
                SmtpClient EmailSMPTPClient = new SmtpClient(EmailAccount.SMTPServer, (EmailAccount.SMTPPort.HasValue ? EmailAccount.SMTPPort.Value : 0));
                // SSL follows the account's setting, and the account's own address and password
                // are the login. A null SMTPPort is passed as port 0.
                EmailSMPTPClient.EnableSsl = EmailAccount.IsSSLEnabled == true;
                // Order matters here: setting UseDefaultCredentials replaces the client's
                // Credentials, so the explicit login has to be assigned after this line, as it is
                // below.
                EmailSMPTPClient.UseDefaultCredentials = false;
                // A single buffer is reused for every message built in this branch; each message
                // resets it to empty before appending its own body.
                string EmailMessage = "<html><body>";

                //Specify login info
                EmailSMPTPClient.Credentials = new System.Net.NetworkCredential(EmailAccount.EmailAddress, EmailAccount.EmailPassword);

                //If the reminders are set to be sent via Email
                if (Properties.Settings.Default.SendReminderEmail)
                {
                    //Get a list of all reminders for today from the database.
                    if (db.Reminder.Any(w => w.AlertDate.Equals(DateTime.Today.Date)))
                    {
                        // Only reminders whose AlertDate equals today's midnight value match. The
                        // Any check above runs the same filter first, so a day with no reminders
                        // costs a single query.
                        List<Reminder> TodayReminderList = (from w in db.Reminder where w.AlertDate.Equals(DateTime.Today.Date) select w).ToList();

                        //Iterate each reminder from the list.
                        foreach (Reminder reminder in TodayReminderList)
                        {
                            // Both a null and a false IsEmailSent count as unsent here, unlike the
                            // birthday and anniversary flags, where only null counts as unsent.
                            if (reminder.IsEmailSent != true)
                            {
                                // Second guard: a reminder this process has already emailed is
                                // skipped even if its database flag was never saved.
                                if (!EmailReminderList.Where(w => w.ReminderID.Equals(reminder.ReminderID)).Any())
                                {
                                    //Create new email message
                                    MailMessage mail = new MailMessage();
                                    mail.IsBodyHtml = true;
                                    EmailMessage = "";

                                    //sender, recipient, subject and content
                                    mail.Subject = "Reminder" + ": " + reminder.ReminderName;
                                    mail.From = new MailAddress(EmailAccount.EmailAddress);
                                    // The recipient is looked up again for each message as contact
                                    // 1's WorkEmail, not taken from myContact.
                                    mail.To.Add((from w in db.Contact where w.ContactID.Equals(1) select w).SingleOrDefault().WorkEmail);
                                    EmailMessage += "<b><span style='font-size:16px;'>" + reminder.ReminderName + "</span></b><br />";
                                    EmailMessage += "<table style='margin-left:20px;'>";

                                    // Date and time are formatted with the short patterns of the
                                    // service process's current culture.
                                    if (reminder.AlertDate != null)
                                        EmailMessage += "<tr><td>Date:</td><td style='margin-left:12px;'><b>" + reminder.AlertDate.Value.ToShortDateString() + "</b></td></tr>";

                                    if (reminder.AlertTime != null)
                                        EmailMessage += "<tr><td>Time:</td><td style='margin-left:12px;'><b>" + reminder.AlertTime.Value.ToShortTimeString() + "</b></td></tr>";

                                    if (!String.IsNullOrWhiteSpace(reminder.ReminderNotes))
                                        EmailMessage += "<tr><td style='margin-left:12px;'>Notes:</td><td style='margin-left:12px;'>" + reminder.ReminderNotes + "</td></tr>";

                                    EmailMessage += "<p style='font-size:16px;'><br/><b>" + "Contact Manager" + "</b></p>";
                                    EmailMessage += "</table>";
                                    EmailMessage += "</body></html>";
                                    mail.Body = EmailMessage;

                                    //add an attachment if any
                                    if (reminder.Document != null)
                                    {
                                        try
                                        {
                                            // A failed attachment, such as a missing file or no
                                            // matching row, is caught and discarded, and the mail
                                            // is still sent without it.
                                            mail.Attachments.Add(new Attachment((from w in db.Document where w.DocumentID.Equals(reminder.DocumentID) select w).SingleOrDefault().DocumentPath));
                                        }
                                        catch (Exception e) { }
                                    }

                                    //send the message
                                    EmailSMPTPClient.Send(mail);
                                    // List, flag and SubmitChanges are updated per message, so
                                    // sends already made in this pass stay recorded even if a
                                    // later send throws.
                                    EmailReminderList.Add(reminder);
                                    reminder.IsEmailSent = true;
                                    db.SubmitChanges();
                                }
                            }
                        }
                    }
                }
                // The guard below finds contacts whose birthday or anniversary falls today; &&
                // binds tighter than ||, so each half is checked as a whole and either one is
                // enough. Each kind is then sent only when its own switch is on.
                if (Properties.Settings.Default.SendAnniversaryEmail || Properties.Settings.Default.SendBirthdayEmail)
                {
                    //Get a list of all birthdays and anniversaries for today from the database.
                    if (db.Contact.Where(q => q.Birthday.HasValue != false && q.Birthday.Value != (DateTime?)null && q.Birthday.Value.Date.Day == (DateTime.Today.Date.Day) &&
                        q.Birthday.Value.Date.Month == (DateTime.Today.Date.Month) || q.Anniversary.HasValue != false && q.Anniversary.Value != (DateTime?)null && q.Anniversary.Value.Date.Day == (DateTime.Today.Date.Day) &&
                        q.Anniversary.Value.Date.Month == (DateTime.Today.Date.Month)).Any())
                    {
                        //Get a list of all birthdays for today from the database.
                        if (Properties.Settings.Default.SendBirthdayEmail)
                        {
                            // Loads today's birthday contacts with the same day-and-month match as
                            // the reset loop, ignoring the year.
                            List<Contact> TodayBirthdayList = (from q in db.Contact where q.Birthday.HasValue != false && q.Birthday.Value != (DateTime?)null && q.Birthday.Value.Date.Day == (DateTime.Today.Date.Day) &&
                                 q.Birthday.Value.Date.Month == (DateTime.Today.Date.Month) select q).ToList();

                            //Iterate each contact from the list.
                            foreach (Contact birthday in TodayBirthdayList)
                            {
                                // Only a null flag counts as unsent; a stored true or false both
                                // count as sent. The pass clears the flag once the day has
                                // passed.
                                if (!birthday.IsBirthdayEmailSent.HasValue)
                                {
                                    // In-memory guard by ContactID, emptied for this contact by
                                    // the reset loop once its day has passed.
                                    if (!EmailBirthdayList.Where(w => w.ContactID.Equals(birthday.ContactID)).Any())
                                    {
                                        //Create new email message
                                        MailMessage mail = new MailMessage();
                                        mail.IsBodyHtml = true;
                                        EmailMessage = "";
                                        // The name shown is ContactName, or CompanyName when
                                        // ContactName is null, empty or only whitespace. For
                                        // example, a ContactName of three spaces shows the
                                        // CompanyName instead.
                                        string ContactName = "";

                                        //sender, recipient, subject and content
                                        if (!String.IsNullOrWhiteSpace(birthday.ContactName))
                                            ContactName = birthday.ContactName;
                                        else
                                            ContactName = birthday.CompanyName;

                                        // Subject has the form "Birthday: " followed by the chosen
                                        // name.
                                        mail.Subject = "Birthday" + ": " + ContactName;
                                        mail.From = new MailAddress(EmailAccount.EmailAddress);
                                        mail.To.Add((from w in db.Contact where w.ContactID.Equals(1) select w).SingleOrDefault().WorkEmail);
                                        EmailMessage += "<b><span style='font-size:16px;'>" + "Birthday:" + ContactName + "</span></b><br />";
                                        EmailMessage += "<p style='margin-left:10px;'><b>Contact Information:</b></p>";

                                        //Contact Details if any input
                                        if (!String.IsNullOrWhiteSpace(birthday.WorkMobile1))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Mobile No.1 (Work): " + birthday.WorkMobile1 + "</p>";

                                        if (!String.IsNullOrWhiteSpace(birthday.WorkMobile2))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Mobile No.2 (Work): " + birthday.WorkMobile2 + "</p>";

                                        if (!String.IsNullOrWhiteSpace(birthday.WorkTelephone))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Telephone No. (Work): " + birthday.WorkTelephone + "</p>";

                                        if (!String.IsNullOrWhiteSpace(birthday.HomeMobile))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Mobile No. (Home): " + birthday.HomeMobile + "</p>";

                                        if (!String.IsNullOrWhiteSpace(birthday.HomeTelephone))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Telephone No. (Home): " + birthday.HomeTelephone + "</p>";

                                        if (!String.IsNullOrWhiteSpace(birthday.WorkEmail))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Email ID. (Work): " + birthday.WorkEmail + "</p>";

                                        if (!String.IsNullOrWhiteSpace(birthday.HomeEmail))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Email ID. (Home): " + birthday.HomeEmail + "</p><br />";

                                        EmailMessage += "<p style='font-size:16px;'><br/><b>" + "Contact Manager" + "</b></p>";
                                        EmailMessage += "</body></html>";
                                        mail.Body = EmailMessage;

                                        //send the message
                                        EmailSMPTPClient.Send(mail);
                                        EmailBirthdayList.Add(birthday);
                                        // Setting the flag to true keeps this contact from being
                                        // emailed again today; the reset loop puts it back to null
                                        // on a later day.
                                        birthday.IsBirthdayEmailSent = true;
                                        db.SubmitChanges();

                                    }
                                }
                            }
                        }

                        //Get a list of all anniversaries for today from the database.
                        if (Properties.Settings.Default.SendAnniversaryEmail)
                        {
                            // Mirrors the birthday email loop, using the Anniversary date, the
                            // anniversary flags and EmailAnniversaryList.
                            List<Contact> TodayAnniversaryList = (from q in db.Contact
                                                                  where q.Anniversary.HasValue != false && q.Anniversary.Value != (DateTime?)null && q.Anniversary.Value.Date.Day == (DateTime.Today.Date.Day) &&
                                                                  q.Anniversary.Value.Date.Month == (DateTime.Today.Date.Month)
                                                                  select q).ToList();

                            //Iterate each contact from the list.
                            foreach (Contact anniversary in TodayAnniversaryList)
                            {
                                // As with birthdays, only a null flag counts as unsent.
                                if (!anniversary.IsAnniversaryEmailSent.HasValue)
                                {
                                    if (!EmailAnniversaryList.Where(w => w.ContactID.Equals(anniversary.ContactID)).Any())
                                    {
                                        //Create new email message
                                        MailMessage mail = new MailMessage();
                                        mail.IsBodyHtml = true;
                                        EmailMessage = "";
                                        string ContactName = "";

                                        //sender, recipient, subject and content
                                        if (!String.IsNullOrWhiteSpace(anniversary.ContactName))
                                            ContactName = anniversary.ContactName;
                                        else
                                            ContactName = anniversary.CompanyName;

                                        // Subject has the form "Anniversary: " followed by the
                                        // chosen name, with the same ContactName to CompanyName
                                        // fallback.
                                        mail.Subject = "Anniversary" + ": " + ContactName;
                                        mail.From = new MailAddress(EmailAccount.EmailAddress);
                                        mail.To.Add((from w in db.Contact where w.ContactID.Equals(1) select w).SingleOrDefault().WorkEmail);
                                        EmailMessage += "<b><span style='font-size:16px;'>" + "Anniversary:" + ContactName + "</span></b><br />";
                                        EmailMessage += "<p style='margin-left:10px;'><b>Contact Information:</b></p>";

                                        //Contact Details if any input
                                        if (!String.IsNullOrWhiteSpace(anniversary.WorkMobile1))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Mobile No.1 (Work): " + anniversary.WorkMobile1 + "</p>";

                                        if (!String.IsNullOrWhiteSpace(anniversary.WorkMobile2))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Mobile No.2 (Work): " + anniversary.WorkMobile2 + "</p>";

                                        if (!String.IsNullOrWhiteSpace(anniversary.WorkTelephone))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Telephone No. (Work): " + anniversary.WorkTelephone + "</p>";

                                        if (!String.IsNullOrWhiteSpace(anniversary.HomeMobile))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Mobile No. (Home): " + anniversary.HomeMobile + "</p>";

                                        if (!String.IsNullOrWhiteSpace(anniversary.HomeTelephone))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Telephone No. (Home): " + anniversary.HomeTelephone + "</p>";

                                        if (!String.IsNullOrWhiteSpace(anniversary.WorkEmail))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Email ID. (Work): " + anniversary.WorkEmail + "</p>";

                                        if (!String.IsNullOrWhiteSpace(anniversary.HomeEmail))
                                            EmailMessage += "<p style='margin-left:12px;'>" + "Email ID. (Home): " + anniversary.HomeEmail + "</p><br />";

                                        EmailMessage += "<p style='font-size:16px;'><br/><b>" + "Contact Manager" + "</b></p>";
                                        EmailMessage += "</body></html>";
                                        mail.Body = EmailMessage;

                                        //send the message
                                        EmailSMPTPClient.Send(mail);
                                        // Recorded in the list, flagged and saved straight after a
                                        // successful send, exactly like the birthday path.
                                        EmailAnniversaryList.Add(anniversary);
                                        anniversary.IsAnniversaryEmailSent = true;
                                        db.SubmitChanges();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The SMS branch runs after the email branch and does not depend on it; it needs only
            // an SMSService row matching the configured ID.
            if (SMS != null)
            {
                //If the reminders are set to be sent via SMS
                if (Properties.Settings.Default.SendReminderSMS)
                {
                    //Get a list of all reminders for today from the database.
                    if (db.Reminder.Any(w => w.AlertDate.Equals(DateTime.Today.Date)))
                    {
                        // Same today filter as the email reminders; each reminder keeps a separate
                        // IsSMSSent flag, so email and SMS are tracked apart.
                        List<Reminder> TodayReminderList = (from w in db.Reminder where w.AlertDate.Equals(DateTime.Today.Date) select w).ToList();

                        //Iterate each reminder from the list.
                        foreach (Reminder reminder in TodayReminderList)
                        {
                            // As with email, a null or false IsSMSSent counts as unsent.
                            if (reminder.IsSMSSent != true)
                            {
                                string body = "";

                                // This list is filled by SendSMS itself on success, not by this
                                // loop.
                                if (!SMSReminderList.Where(w => w.ReminderID.Equals(reminder.ReminderID)).Any())
                                {
                                    if (SMS != null)
                                    {
                                        //Create new SMS message
                                        body += "Reminder: " + reminder.ReminderName + System.Environment.NewLine;
                                        if (reminder.AlertDate != null)
                                            body += "Date: " + reminder.AlertDate.Value.ToShortDateString() + System.Environment.NewLine;
                                        if (reminder.AlertTime != null)
                                            body += "Time: " + reminder.AlertTime.Value.ToShortTimeString() + System.Environment.NewLine;
                                        if (!String.IsNullOrWhiteSpace(reminder.ReminderNotes))
                                            body += "Notes: " + reminder.ReminderNotes + System.Environment.NewLine;
                                        // Each part ends with a newline, and two more newlines
                                        // separate the signature line from the details.
                                        body += System.Environment.NewLine + System.Environment.NewLine + "Contact Manager";

                                        //send the message
                                        if (SendSMS((myContact.WorkMobile1), body, SMS.SMSAPI, reminder))
                                        {
                                            // The flag is saved only when SendSMS returns true. On
                                            // any failure, such as no network, a blank number or a
                                            // reply not starting with "OK", the reminder stays
                                            // unsent and is tried again on the next pass, about a
                                            // minute later.
                                            reminder.IsSMSSent = true;
                                            db.SubmitChanges();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Same combined birthday-or-anniversary guard as in the email branch, here
                // controlled by the SMS switches.
                if (Properties.Settings.Default.SendAnniversarySMS || Properties.Settings.Default.SendBirthdaySMS)
                {
                    //Get a list of all birthdays and anniversaries for today from the database.
                    if (db.Contact.Where(q => q.Birthday.HasValue != false && q.Birthday.Value != (DateTime?)null && q.Birthday.Value.Date.Day == (DateTime.Today.Date.Day) &&
                        q.Birthday.Value.Date.Month == (DateTime.Today.Date.Month) || q.Anniversary.HasValue != false && q.Anniversary.Value != (DateTime?)null && q.Anniversary.Value.Date.Day == (DateTime.Today.Date.Day) &&
                        q.Anniversary.Value.Date.Month == (DateTime.Today.Date.Month)).Any())
                    {
                        //Get a list of all birthdays for today from the database.
                        if (Properties.Settings.Default.SendBirthdaySMS)
                        {
                            // Loads today's birthday contacts with the same day-and-month match,
                            // ignoring the year.
                            List<Contact> TodayBirthdayList = (from q in db.Contact where q.Birthday.HasValue != false && q.Birthday.Value != (DateTime?)null && q.Birthday.Value.Date.Day == (DateTime.Today.Date.Day) &&
                                  q.Birthday.Value.Date.Month == (DateTime.Today.Date.Month) select q).ToList();

                            //Iterate each contact from the list.
                            foreach (Contact birthday in TodayBirthdayList)
                            {
                                // Only a null IsBirthdaySMSSent counts as unsent.
                                if (!birthday.IsBirthdaySMSSent.HasValue)
                                {
                                    string body = "";

                                    // SMSBirthdayList is filled inside SendBirthdaySMS on success.
                                    if (!SMSBirthdayList.Where(w => w.ContactID.Equals(birthday.ContactID)).Any())
                                    {
                                        if (SMS != null)
                                        {
                                            //Create new SMS message
                                            string ContactName = "";

                                            if (!String.IsNullOrWhiteSpace(birthday.ContactName))
                                                ContactName = birthday.ContactName;
                                            else
                                                ContactName = birthday.CompanyName;

                                            // The SMS body is shorter than the email: it carries
                                            // only the work mobiles, work telephone and work
                                            // email, labelled M, T and E, and leaves out the home
                                            // fields.
                                            body += "Birthday: " + ContactName + System.Environment.NewLine;

                                            if (!String.IsNullOrWhiteSpace(birthday.WorkMobile1))
                                                body += "M: " + birthday.WorkMobile1 + System.Environment.NewLine;

                                            if (!String.IsNullOrWhiteSpace(birthday.WorkMobile2))
                                                body += "M: " + birthday.WorkMobile2 + System.Environment.NewLine;

                                            if (!String.IsNullOrWhiteSpace(birthday.WorkTelephone))
                                                body += "T: " + birthday.WorkTelephone + System.Environment.NewLine;

                                            if (!String.IsNullOrWhiteSpace(birthday.WorkEmail))
                                                body += "E: " + birthday.WorkEmail + System.Environment.NewLine;


                                            body += System.Environment.NewLine + System.Environment.NewLine + "Contact Manager";

                                            //send the message
                                            if (SendBirthdaySMS((myContact.WorkMobile1), body, SMS.SMSAPI, birthday))
                                            {
                                                // Flag and save only after SendBirthdaySMS reports
                                                // success; otherwise the next pass retries while the
                                                // day still matches.
                                                birthday.IsBirthdaySMSSent = true;
                                                db.SubmitChanges();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //Get a list of all anniversaries for today from the database.
                        if (Properties.Settings.Default.SendAnniversarySMS)
                        {
                            // Mirrors the birthday SMS loop, using the Anniversary date,
                            // IsAnniversarySMSSent and SMSAnniversaryList.
                            List<Contact> TodayAnniversaryList = (from q in db.Contact
                                                                  where q.Anniversary.HasValue != false && q.Anniversary.Value != (DateTime?)null && q.Anniversary.Value.Date.Day == (DateTime.Today.Date.Day) &&
                                                                  q.Anniversary.Value.Date.Month == (DateTime.Today.Date.Month)
                                                                  select q).ToList();

                            //Iterate each contact from the list.
                            foreach (Contact anniversary in TodayAnniversaryList)
                            {
                                // Only a null IsAnniversarySMSSent counts as unsent.
                                if (!anniversary.IsAnniversarySMSSent.HasValue)
                                {
                                    string body = "";

                                    if (!SMSAnniversaryList.Where(w => w.ContactID.Equals(anniversary.ContactID)).Any())
                                    {
                                        if (SMS != null)
                                        {
                                            //Create new SMS message
                                            string ContactName = "";

                                            if (!String.IsNullOrWhiteSpace(anniversary.ContactName))
                                                ContactName = anniversary.ContactName;
                                            else
                                                ContactName = anniversary.CompanyName;

                                            // Body format is the same as the birthday SMS, with an
                                            // "Anniversary: " heading.
                                            body += "Anniversary: " + ContactName + System.Environment.NewLine;

                                            if (!String.IsNullOrWhiteSpace(anniversary.WorkMobile1))
                                                body += "M: " + anniversary.WorkMobile1 + System.Environment.NewLine;

                                            if (!String.IsNullOrWhiteSpace(anniversary.WorkMobile2))
                                                body += "M: " + anniversary.WorkMobile2 + System.Environment.NewLine;

                                            if (!String.IsNullOrWhiteSpace(anniversary.WorkTelephone))
                                                body += "T: " + anniversary.WorkTelephone + System.Environment.NewLine;

                                            if (!String.IsNullOrWhiteSpace(anniversary.WorkEmail))
                                                body += "E: " + anniversary.WorkEmail + System.Environment.NewLine;

                                            body += System.Environment.NewLine + System.Environment.NewLine + "Contact Manager";

                                            //send the message
                                            if (SendAnniversarySMS((myContact.WorkMobile1), body, SMS.SMSAPI, anniversary))
                                            {
                                                // Saved per contact, so a later failure in the pass
                                                // does not undo sends already recorded.
                                                anniversary.IsAnniversarySMSSent = true;
                                                db.SubmitChanges();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached only when the pass finishes without throwing.
            db.Connection.Close();
            // Saves the settings again after the pass, including the connection string set at the
            // start.
            Properties.Settings.Default.Save(); //Save the database settings.
        }

        /// <summary>
        /// Reports whether one ping to a fixed host succeeds within 3000 ms. A failed status, a
        /// timeout or any exception thrown by Ping gives false, and that stops the SMS helpers
        /// before they make any request.
        /// </summary>
        public bool IsConnectedToInternet()
        {
            //checks if the system is connected to the internet using a `Ping` operation to `google.com`
            string host = @"www.google.com";
            bool result = false;
            Ping p = new Ping();

            try
            {
                // Send blocks the calling timer thread for up to the timeout.
                PingReply reply = p.Send(host, 3000);

                if (reply.Status == IPStatus.Success)
                    return true;
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Fills the SMSAPI URL template and requests it. %Message% becomes the URL-escaped
        /// message; for example, "Hi there" becomes "Hi%20there". %Numbers% becomes the number as
        /// given. It returns true only when the response body starts with "OK", and on that path it
        /// also records the reminder in SMSReminderList. Any other outcome returns false and
        /// records nothing.
        /// </summary>
        public Boolean SendSMS(String Numbers, String Message, String SMSAPI, Reminder reminder)
        {
            //Send SMS

            if (IsConnectedToInternet())
            {
                try
                {
                    // A blank number returns false without any request, so the caller leaves the
                    // reminder unsent.
                    if (!String.IsNullOrWhiteSpace(Numbers))
                    {
                        // Message is substituted before Numbers, so a "%Numbers%" inside the
                        // message text is replaced by the number as well. The message is escaped
                        // for the URL; the number is inserted exactly as given.
                        SMSAPI = SMSAPI.Replace("%Message%", Uri.EscapeDataString(Message));
                        SMSAPI = SMSAPI.Replace("%Numbers%", Numbers);
                        //Send SMS Request
                        Uri uri = new Uri(SMSAPI);
                        // The Uri constructor above throws on a template that is not a valid
                        // absolute URI, and that throw is caught below as a false result. For an
                        // http or https URI the request is a GET.
                        System.Net.WebRequest myRequest = System.Net.WebRequest.Create(uri);
                        // GetResponse throws a WebException for connection failures and for error
                        // status codes, and that is also caught and returned as false.
                        System.Net.WebResponse myResponse = myRequest.GetResponse();
                        System.IO.Stream stream = myResponse.GetResponseStream();
                        System.IO.StreamReader sr = new System.IO.StreamReader(stream);
                        string result = sr.ReadToEnd();
                        myResponse.Close();

                        // The check is case-sensitive and looks only at the start of the body; for
                        // example, a reply of "OK: queued" succeeds and "ok" fails.
                        if (result.StartsWith("OK"))
                        {
                            // Adding the reminder here is what lets the caller's list check skip
                            // it on later passes.
                            SMSReminderList.Add(reminder);
                            SMSAPI = SMSAPI.Replace(Numbers, "%Numbers%");
                            SMSAPI = SMSAPI.Replace(Message, "%Message%");
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception e)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same request flow and success rule as SendSMS; on success it adds the contact to
        /// SMSBirthdayList instead of recording a reminder.
        /// </summary>
        public Boolean SendBirthdaySMS(String Numbers, String Message, String SMSAPI, Contact BirhdayContact)
        {
            //Send SMS

            if (IsConnectedToInternet())
            {
                try
                {
                    if (!String.IsNullOrWhiteSpace(Numbers))
                    {
                        SMSAPI = SMSAPI.Replace("%Message%", Uri.EscapeDataString(Message));
                        SMSAPI = SMSAPI.Replace("%Numbers%", Numbers);
                        //Send SMS Request
                        Uri uri = new Uri(SMSAPI);
                        System.Net.WebRequest myRequest = System.Net.WebRequest.Create(uri);
                        System.Net.WebResponse myResponse = myRequest.GetResponse();
                        System.IO.Stream stream = myResponse.GetResponseStream();
                        System.IO.StreamReader sr = new System.IO.StreamReader(stream);
                        string result = sr.ReadToEnd();
                        myResponse.Close();

                        // Success again means a reply body that starts with "OK".
                        if (result.StartsWith("OK"))
                        {
                            SMSBirthdayList.Add(BirhdayContact);
                            SMSAPI = SMSAPI.Replace(Numbers, "%Numbers%");
                            SMSAPI = SMSAPI.Replace(Message, "%Message%");
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception e)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same request flow and success rule as SendSMS; on success it adds the contact to
        /// SMSAnniversaryList.
        /// </summary>
        public Boolean SendAnniversarySMS(String Numbers, String Message, String SMSAPI, Contact AnniversaryContact)
        {
            //Send SMS

            if (IsConnectedToInternet())
            {
                try
                {
                    if (!String.IsNullOrWhiteSpace(Numbers))
                    {
                        SMSAPI = SMSAPI.Replace("%Message%", Uri.EscapeDataString(Message));
                        SMSAPI = SMSAPI.Replace("%Numbers%", Numbers);
                        //Send SMS Request
                        Uri uri = new Uri(SMSAPI);
                        System.Net.WebRequest myRequest = System.Net.WebRequest.Create(uri);
                        System.Net.WebResponse myResponse = myRequest.GetResponse();
                        System.IO.Stream stream = myResponse.GetResponseStream();
                        System.IO.StreamReader sr = new System.IO.StreamReader(stream);
                        string result = sr.ReadToEnd();
                        myResponse.Close();

                        // Success again means a reply body that starts with "OK".
                        if (result.StartsWith("OK"))
                        {
                            SMSAnniversaryList.Add(AnniversaryContact);
                            SMSAPI = SMSAPI.Replace(Numbers, "%Numbers%");
                            SMSAPI = SMSAPI.Replace(Message, "%Message%");
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (Exception e)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// No work is done when the service controller stops the service.
        /// </summary>
        protected override void OnStop()
        {
        }

        /// <summary>
        /// Disposes the component container when one was created, then lets ServiceBase release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the name the service is registered under and creates eventLog1 inside the
        /// ISupportInitialize BeginInit and EndInit pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.eventLog1 = new System.Diagnostics.EventLog();
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).BeginInit();
            this.ServiceName = "Service1";
            ((System.ComponentModel.ISupportInitialize)(this.eventLog1)).EndInit();
        }
    }
}
