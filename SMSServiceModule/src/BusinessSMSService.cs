/*
 * Sends SMS messages and checks the account balance through an HTTP provider whose request URLs
 * come from settings as templates with %Name% placeholders. The constructor loads three templates,
 * and ConstructAPI fills in the account fields (username, password, sender ID, route) once. Each
 * send then writes the URL-encoded message, the numbers and, for scheduled sends, the time into
 * the filled URL. It issues a GET request through SendSMS and puts the placeholders back so the
 * next call can substitute again. Lists longer than the configured limit go out in comma-joined
 * batches, with the outcome shared through the IsSMSSent and strHTML fields, and results are shown
 * in message boxes and written to a static XML text logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using InterfaceProject;
using System.Net;
using System.IO;
using System.Windows.Forms;
using Unity;
using System.Web;
using System.Net.NetworkInformation;
using LoggerService;
using Microsoft.Practices.Prism.Logging;

namespace SMSServiceModule
{
    /// <summary>
    /// Keeps per-call state in fields, so calls on one instance must not overlap: a send changes
    /// the filled URLs while it runs and restores them before it returns.
    /// </summary>
    public class BusinessSMSService : ISMSService
    {
        #region IsConnectedToInternetMethod
        /// <summary>
        /// Reports reachability by one ping with a 3-second timeout; any status other than Success,
        /// or any exception such as a failed name lookup, gives false, so a network that blocks
        /// ping counts as offline.
        /// </summary>
        public bool IsConnectedToInternet()
        {
            string HostName = "www.google.com";
            bool result = false;
            Ping p = new Ping();
            try
            {
                PingReply reply = p.Send(HostName, 3000);
                if (reply.Status == IPStatus.Success)
                    return true;
            }
            catch { }
            return result;
        }
        #endregion

        #region SendSMS
        /// <summary>
        /// Checks every number in Numbers, not only the batch placed in the URL, then issues a GET
        /// to API and treats the request as accepted only when the response body begins with "OK".
        /// The body is kept in strHTML so callers can show it on failure, and the result is both
        /// stored in IsSMSSent and returned.
        /// </summary>
        private bool SendSMS(string Numbers, string API)
        {
            List<string> smsList = new List<string>();
            string[] arrNumbers = Numbers.Trim().Split(new char[] { ',' });
            smsList.AddRange(arrNumbers);
            // List.Remove drops only the first empty entry, such as the one left by a single
            // trailing comma, so "A,B," splits into three parts and keeps two.
            smsList.Remove("");
            for (int i = 0; i < smsList.Count; i++)
            {
                // Any entry shorter than 10 characters stops the whole send before any request is
                // made; this check looks only at length, not at the characters.
                if (smsList[i].Length < 10)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid Mobile Nos.", "Invalid Mobile No.", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    logger.SaveLogFile(this.ToString() + " :- Invalid Mobile No.", Category.Info, Priority.High);
                    IsSMSSent = false;
                    return (bool)IsSMSSent;
                }
            }
            objURI = new Uri(API); //this statement prepares the URL to be submitted
            WebRequest objWebrequest = WebRequest.Create(objURI); //creates a web request
            // A transport failure or an HTTP error status makes GetResponse throw; nothing here
            // catches it, so it reaches the caller's catch block.
            WebResponse objWebresponse = objWebrequest.GetResponse(); //gets a response from the web request.

            Stream objStream = objWebresponse.GetResponseStream(); //gets the output stream
            StreamReader objStreamreader = new StreamReader(objStream); //html is read from the output stream and passed to a StreamReader.
            strHTML = objStreamreader.ReadToEnd(); //reads the entire HTML to the end of the stream.
            objWebresponse.Close();
            if (strHTML.StartsWith("OK"))
            {
                IsSMSSent = true;
                // On success the placeholder is put back into SMSAPIWithValues wherever the full
                // Numbers string appears; callers still run their own restore afterwards.
                SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                return (bool)IsSMSSent;
            }
            else
            {
                IsSMSSent = false;
                return (bool)IsSMSSent;
            }
        }
        int TotalSMSnumbers;

        /// <summary>
        /// Counts comma-separated entries: null or a string of at most one character gives 0, and
        /// the empty last part after a trailing comma is not counted, so "A,B,C," gives 4 parts
        /// minus 1, which is 3. Empty entries inside the string are counted.
        /// </summary>
        private int GetSMSNumbers(string SMSNumbers)
        {
            if (SMSNumbers != null)
            {
                if (SMSNumbers.EndsWith(","))
                    return SMSNumbers.Length <= 1 ? 0 : SMSNumbers.Split(',').Count() - 1;
                else
                    return SMSNumbers.Length <= 1 ? 0 : SMSNumbers.Split(',').Count();
            }
            else
                return 0;
        }

        /// <summary>
        /// Sends Message to a comma-separated Numbers list through the SMS template and returns
        /// whether the last request actually sent was accepted.
        /// </summary>
        public bool SendWebAPISMS(string Numbers, string Message)
        {
            List<string> multipleNumbersList = new List<string>();
            TotalSMSnumbers = GetSMSNumbers(Numbers);
            // Splits into batches of at most the configured limit: with 25 numbers and a limit of
            // 10, 25 / 10 gives 2 full batches, and the remainder of 5 adds a third, so the
            // batches hold entries 0-9, 10-19 and 20-24.
            if (TotalSMSnumbers > Properties.Settings.Default.WebAPISMSNumbersLimit)
            {
                var list = Numbers.Split(new char[] { ',' }).ToArray();
                int SkipNumbers = 0;
                int TakeNumbers = TotalSMSnumbers / Properties.Settings.Default.WebAPISMSNumbersLimit;
                var remainingSMSNumbers = TotalSMSnumbers % Properties.Settings.Default.WebAPISMSNumbersLimit;
                if (remainingSMSNumbers > 0)
                    TakeNumbers++;
                for (int i = 0; i < TakeNumbers; i++)
                {
                    multipleNumbersList.Add(string.Join(",", list.Skip(SkipNumbers).Take(Properties.Settings.Default.WebAPISMSNumbersLimit)));
                    SkipNumbers = SkipNumbers + Properties.Settings.Default.WebAPISMSNumbersLimit;
                }
            }
            if (IsConnectedToInternet())
            {
                try
                {
                    // The message is URL-encoded before it goes into the query string, and the
                    // same encoded text is what the restore searches for when putting %Message%
                    // back.
                    SMSAPIWithValues = SMSAPIWithValues.Replace("%Message%", HttpUtility.UrlEncode(Message));
                    if (TotalSMSnumbers > Properties.Settings.Default.WebAPISMSNumbersLimit)
                    {
                        IsSMSSent = null;
                        foreach (var SMSnumbers in multipleNumbersList)
                        {
                            // Only the current batch goes into the URL; it is swapped back out at
                            // the end of each pass so the next batch finds %Numbers% again.
                            SMSAPIWithValues = SMSAPIWithValues.Replace("%Numbers%", SMSnumbers);
                            // IsSMSSent is null before the first batch and keeps the last result
                            // after it, so once a batch fails the remaining batches are skipped.
                            if (IsSMSSent != null && (bool)IsSMSSent)
                                SendSMS(Numbers, SMSAPIWithValues);
                            else
                                if (IsSMSSent == null)
                                    SendSMS(Numbers, SMSAPIWithValues);
                            SMSAPIWithValues = SMSAPIWithValues.Replace(SMSnumbers, "%Numbers%");
                        }
                    }
                    else
                    {
                        SMSAPIWithValues = SMSAPIWithValues.Replace("%Numbers%", Numbers);
                        // A single request carries the whole list; SendSMS restores %Numbers%
                        // itself when the provider accepts it.
                        SendSMS(Numbers, SMSAPIWithValues);
                    }
                    // On failure the provider's raw response from strHTML is displayed as the
                    // error text.
                    if ((bool)IsSMSSent)
                    {
                        System.Windows.Forms.MessageBox.Show("Message Sent Successfully");
                        logger.SaveLogFile(this.ToString() + " :- send SMS Successfully.", Category.Info, Priority.High);
                    }
                    else
                        System.Windows.Forms.MessageBox.Show(strHTML);
                    // The restore finds the inserted text by value, so it is exact only when the
                    // encoded message and the number list appear nowhere else in the URL.
                    SMSAPIWithValues = SMSAPIWithValues.Replace(HttpUtility.UrlEncode(Message), "%Message%");
                    SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                    return (bool)IsSMSSent;
                }
                catch (Exception)
                {
                    // URL format errors, network errors and HTTP errors all land here and are
                    // reported to the user as a settings problem; the log records the template
                    // with its placeholders rather than the filled URL.
                    System.Windows.Forms.MessageBox.Show("SMS API Settings are incorrect.");
                    logger.SaveLogFile(this.ToString() + " :- SMS API:" + SMSAPIWithVariables, Category.Exception, Priority.High);
                    // The template is restored on every exit path, including failures, so the next
                    // call still finds its placeholders; a failed batch's numbers are put back too.
                    SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                    foreach (var SMSnumbers in multipleNumbersList) SMSAPIWithValues = SMSAPIWithValues.Replace(SMSnumbers, "%Numbers%");
                    SMSAPIWithValues = SMSAPIWithValues.Replace(HttpUtility.UrlEncode(Message), "%Message%");
                    return false;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Internet Connection Unavailable");
                SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                SMSAPIWithValues = SMSAPIWithValues.Replace(Message, "%Message%");
                return false;
            }
        }

        /// <summary>
        /// Follows the same flow as SendWebAPISMS but on the schedule template, which also takes
        /// scheduleTime in "yyyy-MM-dd HH:mm:ss" form, with 5:30 PM written as 17:30:00 in the time
        /// part.
        /// </summary>
        public bool SendScheduleSMS(string Numbers, string Message, DateTime scheduleTime)
        {
            List<string> multipleNumbersList = new List<string>();
            TotalSMSnumbers = GetSMSNumbers(Numbers);
            // Batching repeats the immediate path's arithmetic against the same
            // WebAPISMSNumbersLimit setting.
            if (TotalSMSnumbers > Properties.Settings.Default.WebAPISMSNumbersLimit)
            {
                var list = Numbers.Split(new char[] { ',' }).ToArray();
                int SkipNumbers = 0;
                int TakeNumbers = TotalSMSnumbers / Properties.Settings.Default.WebAPISMSNumbersLimit;
                var remainingSMSNumbers = TotalSMSnumbers % Properties.Settings.Default.WebAPISMSNumbersLimit;
                if (remainingSMSNumbers > 0)
                    TakeNumbers++;
                for (int i = 0; i < TakeNumbers; i++)
                {
                    multipleNumbersList.Add(string.Join(",", list.Skip(SkipNumbers).Take(Properties.Settings.Default.WebAPISMSNumbersLimit)));
                    SkipNumbers = SkipNumbers + Properties.Settings.Default.WebAPISMSNumbersLimit;
                }
            }
            if (IsConnectedToInternet())
            {
                try
                {
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%Message%", HttpUtility.UrlEncode(Message));
                    // "HH" is the 24-hour clock; the restore below must format the time the same
                    // way to find it again.
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%ScheduleTime%", scheduleTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    if (TotalSMSnumbers > Properties.Settings.Default.WebAPISMSNumbersLimit)
                    {
                        IsSMSSent = null;
                        foreach (var SMSnumbers in multipleNumbersList)
                        {
                            ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%Numbers%", SMSnumbers);
                            // Same gate as the immediate path: batches go out while no batch has
                            // been tried yet in this call or the last one succeeded, and stop
                            // after the first failure.
                            if (IsSMSSent != null && (bool)IsSMSSent)
                                SendSMS(Numbers, ScheduleAPIWithValues);
                            else
                                if (IsSMSSent == null)
                                    SendSMS(Numbers, ScheduleAPIWithValues);
                            ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(SMSnumbers, "%Numbers%");
                        }
                    }
                    else
                    {
                        ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%Numbers%", Numbers);
                        // SendSMS's own restore on success acts on SMSAPIWithValues, not on this
                        // URL, so the restore after the send is what puts %Numbers% back here.
                        SendSMS(Numbers, ScheduleAPIWithValues);
                    }
                    if ((bool)IsSMSSent)
                    {
                        System.Windows.Forms.MessageBox.Show("Message Sent Successfully");
                        logger.SaveLogFile(this.ToString() + " :- sent Schedule SMS Successfully.", Category.Info, Priority.High);
                    }
                    else
                        System.Windows.Forms.MessageBox.Show(strHTML);
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Numbers, "%Numbers%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(HttpUtility.UrlEncode(Message), "%Message%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(scheduleTime.ToString("yyyy-MM-dd HH:mm:ss"), "%ScheduleTime%");
                    return (bool)IsSMSSent;
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("Schedule SMS API Settings are incorrect.");
                    // Logs the schedule template with its placeholders, not the URL that was
                    // requested.
                    logger.SaveLogFile(this.ToString() + " :- ScheduleSMS API:" + ScheduleAPIWithVariables, Category.Exception, Priority.High);
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Numbers, "%Numbers%");
                    foreach (var SMSnumbers in multipleNumbersList) ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(SMSnumbers, "%Numbers%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(HttpUtility.UrlEncode(Message), "%Message%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(scheduleTime.ToString("yyyy-MM-dd HH:mm:ss"), "%ScheduleTime%");
                    return false;
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Internet Connection Unavailable");
                ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Numbers, "%Numbers%");
                ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Message, "%Message%");
                ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(scheduleTime.ToString("yyyy-MM-dd HH:mm:ss"), "%ScheduleTime%");
                return false;
            }
        }
        #endregion

        #region CheckBalance
        /// <summary>
        /// Returns the provider's response text with a prefix, or an empty string when the request
        /// fails. The balance API given takes the place of the template from the settings and gets
        /// the account values filled in; a null or empty one leaves the settings' one in use.
        /// </summary>
        public string CheckBalance(string BalanceAPI)
        {
            BalanceAPIWithVariables = BalanceAPI;
            // Rebuilding also re-derives the SMS and schedule URLs from their templates, which
            // resets any per-call values left in them.
            ConstructAPI();
            if (IsConnectedToInternet())
            {
                try
                {
                    // Unlike the send paths, the balance response has no "OK" check: its body is
                    // returned whatever it says.
                    Uri objURI = new Uri(BalanceAPIWithValues); //this statement prepares the URL to be submitted
                    WebRequest objWebrequest = WebRequest.Create(objURI); //creates a web request
                    WebResponse objWebresponse = objWebrequest.GetResponse(); //gets a response from the web request.
                    Stream objStream = objWebresponse.GetResponseStream(); //gets the output stream
                    StreamReader objStreamreader = new StreamReader(objStream);
                    string strBalance = objStreamreader.ReadToEnd();
                    objWebresponse.Close();
                    return "SMS Balance: " + strBalance;
                }
                catch (Exception)
                {
                    // A request error yields the empty string while the offline branch returns a
                    // readable notice, so callers can tell the two apart.
                    logger.SaveLogFile(this.ToString() + " :- Balance API:" + BalanceAPIWithVariables, Category.Exception, Priority.High);
                    return "";
                }
            }
            else
            {
                return "Internet Connection Unavailable";
            }

        }
        #endregion

        /// <summary>
        /// Fills the account placeholders of each template that is non-empty; a null or empty
        /// template leaves its filled URL as it was, which is null before the first build. Values
        /// are URL-encoded, so a password "a b&amp;c" goes in as "a+b%26c". Changing Username,
        /// Password, SenderID or Route has no effect on the filled URLs until this runs again.
        /// </summary>
        public void ConstructAPI()
        {
            if (!string.IsNullOrEmpty(SMSAPIWithVariables))
            {
                StringBuilder strSMSbuild = new StringBuilder(SMSAPIWithVariables);
                strSMSbuild = strSMSbuild.Replace("%Username%", HttpUtility.UrlEncode(Username));
                strSMSbuild = strSMSbuild.Replace("%Password%", HttpUtility.UrlEncode(Password));
                strSMSbuild = strSMSbuild.Replace("%SenderID%", HttpUtility.UrlEncode(SenderID));
                strSMSbuild = strSMSbuild.Replace("%Route%", HttpUtility.UrlEncode(Route));
                SMSAPIWithValues = strSMSbuild.ToString();
            }
            if (!string.IsNullOrEmpty(ScheduleAPIWithVariables))
            {
                StringBuilder strScheduleSMSbuild = new StringBuilder(ScheduleAPIWithVariables);
                strScheduleSMSbuild = strScheduleSMSbuild.Replace("%Username%", HttpUtility.UrlEncode(Username));
                strScheduleSMSbuild = strScheduleSMSbuild.Replace("%Password%", HttpUtility.UrlEncode(Password));
                strScheduleSMSbuild = strScheduleSMSbuild.Replace("%SenderID%", HttpUtility.UrlEncode(SenderID));
                strScheduleSMSbuild = strScheduleSMSbuild.Replace("%Route%", HttpUtility.UrlEncode(Route));
                ScheduleAPIWithValues = strScheduleSMSbuild.ToString();
            }
            if (!string.IsNullOrEmpty(BalanceAPIWithVariables))
            {
                // The balance template gets no sender ID, so a %SenderID% in it stays as written.
                StringBuilder strBalanceSMSbuild = new StringBuilder(BalanceAPIWithVariables);
                strBalanceSMSbuild = strBalanceSMSbuild.Replace("%Username%", HttpUtility.UrlEncode(Username));
                strBalanceSMSbuild = strBalanceSMSbuild.Replace("%Password%", HttpUtility.UrlEncode(Password));
                strBalanceSMSbuild = strBalanceSMSbuild.Replace("%Route%", HttpUtility.UrlEncode(Route));
                BalanceAPIWithValues = strBalanceSMSbuild.ToString();
            }
        }
        private IUnityContainer container;
        /// <summary>
        /// Static, so every instance shares one logger and each new instance replaces its file
        /// name.
        /// </summary>
        public static XmlTextLoggerService logger;
        /// <summary>
        /// Null means no batch has been tried yet in the current send; otherwise it holds the
        /// result of the most recent request.
        /// </summary>
        private bool? IsSMSSent;
        /// <summary>
        /// Raw body of the most recent provider response, shown to the user when a send fails.
        /// </summary>
        private string strHTML;
        private Uri objURI;

        /// <summary>
        /// Each ...WithVariables property holds a template with its placeholders; the matching
        /// ...WithValues holds the same URL with account fields filled in by ConstructAPI, and that
        /// is the string the sends modify and restore.
        /// </summary>
        public string BalanceAPIWithVariables { get; set; }
        public string BalanceAPIWithValues { get; set; }
        public string SMSAPIWithVariables { get; set; }
        public string SMSAPIWithValues { get; set; }
        public string ScheduleAPIWithVariables { get; set; }
        public string ScheduleAPIWithValues { get; set; }
        #region ISMSService Members

        /// <summary>
        /// The account properties read and write the application settings object directly, with no
        /// backing field on this class.
        /// </summary>
        public string Username
        {
            get
            {
                return Properties.Settings.Default.UserName;
            }
            set
            {
                Properties.Settings.Default.UserName = value;
            }
        }

        public string Password
        {
            get
            {
                return Properties.Settings.Default.Password;
            }
            set
            {
                Properties.Settings.Default.Password = value;
            }
        }

        public string SenderID
        {
            get
            {
                return Properties.Settings.Default.SenderID;
            }
            set
            {
                Properties.Settings.Default.SenderID = value;
            }
        }

        public bool IsSendingMethodGET { get; set; }

        public string Route { get { return Properties.Settings.Default.Route; } set { Properties.Settings.Default.Route = value; } }
        #endregion

        /// <summary>
        /// Resolves the logger from the container, points it at a file in the user's temp folder,
        /// loads the three templates from settings and builds the filled URLs, so the instance can
        /// send once constructed.
        /// </summary>
        public BusinessSMSService(IUnityContainer container)
        {
            this.container = container;
            logger = this.container.Resolve<XmlTextLoggerService>();
            // GetTempPath ends with a directory separator, so joining the name by concatenation
            // before Path.Combine still yields a file directly inside the temp folder.
            logger.FileName = System.IO.Path.Combine(System.IO.Path.GetTempPath() + "Contact Manager XmlText Log File");
            
            SMSAPIWithVariables = global::SMSServiceModule.Properties.Settings.Default.BusinessSMSServiceSMSAPI;
            BalanceAPIWithVariables = global::SMSServiceModule.Properties.Settings.Default.BusinessSMSServiceBalanceAPI;
            ScheduleAPIWithVariables = global::SMSServiceModule.Properties.Settings.Default.BusinessSMSServiceScheduleAPI;

            ConstructAPI();
        }

    }
}
