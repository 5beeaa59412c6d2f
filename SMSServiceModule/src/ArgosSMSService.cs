/*
 * Sends SMS messages, scheduled SMS messages and balance queries by making HTTP GET requests to
 * URL templates read from the application settings. The constructor copies the three templates
 * from settings and calls ConstructAPI, which fills in the URL-encoded account values and stores
 * the results in the WithValues properties. SendWebAPISMS and SendScheduleSMS then put the
 * message, numbers and schedule time into those stored strings, split large recipient lists into
 * batches, and call SendSMS. SendSMS checks the numbers, makes the request and records the outcome
 * in the shared IsSMSSent and strHTML fields. After each send the inserted values are replaced
 * back with their placeholders so the stored string can serve the next call, and results are
 * reported through message boxes and the shared log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.Prism.Logging;
using Unity;
using InterfaceProject;
using System.IO;
using System.Web;
using System.Net;
using System.Net.NetworkInformation;
using LoggerService;

namespace SMSServiceModule
{
    /// <summary>
    /// Every send and balance call runs synchronously on the calling thread, and the send methods
    /// open WinForms message boxes themselves, so a caller gets user-facing dialogs as a side
    /// effect.
    /// </summary>
    public class ArgosSMSService : ISMSService
    {
        #region Fields

        /// <summary>
        /// Kept from the constructor, where it is used to resolve the logger.
        /// </summary>
        private IUnityContainer container;
        /// <summary>
        /// Static, so each new instance reassigns the logger and its file name for all instances.
        /// </summary>
        public static XmlTextLoggerService logger;

        //Web Request
        private Boolean? IsSMSSent;
        /// <summary>
        /// Body of the most recent response read by SendSMS. The send methods show it to the user
        /// when a send does not report success.
        /// </summary>
        private String strHTML;
        private System.Uri objURI;
        /// <summary>
        /// Recipient count from GetSMSNumbers, set at the start of each send. Both send methods
        /// compare it with the batch limit twice, once to build batches and once to choose the send
        /// path.
        /// </summary>
        private Int32 TotalSMSnumbers;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="container"></param>
        public ArgosSMSService(IUnityContainer container)
        {
            this.container = container;
            // Every logging call in this class writes to this one file in the temp folder.
            // Path.Combine receives a path that has already been joined with +.
            logger = this.container.Resolve<XmlTextLoggerService>();
            logger.FileName = Path.Combine(Path.GetTempPath() +
                "Contact Manager XmlText Log File");

            // These templates still hold placeholders such as %Username% and %Numbers%.
            // ConstructAPI turns them into the WithValues strings that the send methods work on.
            BalanceAPIWithVariables = global::SMSServiceModule.Properties.Settings.Default.ArgosSMSServiceBalanceAPI;
            SMSAPIWithVariables = global::SMSServiceModule.Properties.Settings.Default.ArgosSMSServiceSMSAPI;
            ScheduleAPIWithVariables = global::SMSServiceModule.Properties.Settings.Default.ArgosSMSServiceScheduleAPI;
            // Without this call the WithValues properties would stay null until CheckBalance runs
            // ConstructAPI.
            ConstructAPI();
        }
        #endregion COnstructor

        #region Methods

        /// <summary>
        /// This Functions checks wheather PC is connected to internet or not
        /// </summary>
        public Boolean IsConnectedToInternet()
        {
            // Connectivity is judged by a single ping to a fixed host, with a timeout of 3000 ms.
            string HostToPingTo = "www.google.com";
            bool pingable = false;
            Ping pinger = new Ping();
            try
            {
                PingReply reply = pinger.Send(HostToPingTo, 3000);
                if (reply.Status == IPStatus.Success)
                    return true;
            }
            catch (Exception) { }
            // Any exception from Send is swallowed here, and so is any status other than Success,
            // such as TimedOut. In both cases the method returns false.
            return pingable;
        }

        /// <summary>
        /// Validates the numbers and sends the request to the given API
        /// </summary>
        /// <param name="Numbers"></param>
        /// <param name="API"></param>
        private Boolean SendSMS(String Numbers, String API)
        {
            List<string> SMSNumbers = new List<string>();
            // The whole recipient string passed in is checked here, not only the numbers in API.
            // In batch mode every batch therefore re-checks all recipients.
            SMSNumbers.AddRange(Numbers.Trim().Split(','));
            // List.Remove drops only the first empty entry, such as the one left by a trailing
            // comma in "1234567890,". Any further empty entry fails the length check below.
            SMSNumbers.Remove("");
            
            for (int i = 0; i < SMSNumbers.Count; i++)
            {
                // Any entry shorter than 10 characters stops the whole send before a request is
                // made. Entries are not trimmed one by one, so a leading space counts toward the
                // length.
                if (SMSNumbers[i].Length < 10)//Condition to check wether sms number is shorter than 10 digits
                {
                    MessageBox.Show("Invalid Mobile Nos.", "Invalid Mobile No.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    logger.SaveLogFile(ToString() + " :- Invalid Mobile No.", Category.Info, Priority.High);
                    IsSMSSent = false;
                    return IsSMSSent.Value;
                }
            }

            // The request is a plain GET of the fully built URL. URI and network errors are not
            // caught here and reach the catch block of the calling send method.
            objURI = new System.Uri(API);
            WebRequest wr = HttpWebRequest.Create(objURI);
            WebResponse ws = wr.GetResponse();
            Stream st = ws.GetResponseStream();
            StreamReader sr = new StreamReader(st);
            strHTML = sr.ReadToEnd();
            ws.Close();
            // Success depends only on the reply text starting with OK. Any other body leaves
            // IsSMSSent false and stays in strHTML for display.
            if (strHTML.StartsWith("OK"))
            {
                IsSMSSent = true;
                // On success the recipient string is put back as %Numbers% in SMSAPIWithValues,
                // even when the request was built from the schedule template.
                SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                return IsSMSSent.Value;
            }
            IsSMSSent = false;
            return IsSMSSent.Value;
        }

        /// <summary>
        /// This Function Returns the total number of sms numbers
        /// </summary>
        /// <param name="SMSNumbers"></param>
        private Int32 GetSMSNumbers(string SMSNumbers)
        {
            // A null string counts as 0 recipients.
            if (SMSNumbers != null)
            {
                // Counts comma-separated entries. "1111111111,2222222222" splits into 2.
                // "1111111111,2222222222," splits into 3, and the trailing empty entry is
                // subtracted, which also gives 2. A string of length 0 or 1 counts as 0.
                if (SMSNumbers.EndsWith(","))
                    return SMSNumbers.Length <= 1 ? 0 : SMSNumbers.Split(',').Count()-1;
                else
                    return SMSNumbers.Length <= 1 ? 0 : SMSNumbers.Split(',').Count();
            }
            else return 0;
        }

        /// <summary>
        /// Returns the API with the password hidden, for logging
        /// </summary>
        /// <param name="API"></param>
        private String HidePassword(String API)
        {
            // The password is URL-encoded first because ConstructAPI inserts it encoded, so the
            // encoded form is what appears in the URL.
            String encodedPassword = HttpUtility.UrlEncode(Password);
            // With no API or no password there is nothing to mask, and the API comes back
            // unchanged.
            if (String.IsNullOrEmpty(API) || String.IsNullOrEmpty(encodedPassword))
                return API;
            return API.Replace(encodedPassword, "****");
        }

        /// <summary>
        /// Send a SMS Message 
        /// </summary>
        /// <param name="Message"></param>
        /// <param name="Numbers"></param>
        public Boolean SendWebAPISMS(String Numbers, String Message)
        {
            // Stays empty unless the count is over the limit. In that case the whole recipient
            // string is sent in one request.
            List<String> lstNumbers = new List<String>();
            
            TotalSMSnumbers = GetSMSNumbers(Numbers);
            if(TotalSMSnumbers > global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit)
            {
                string[] arrNumbers = Numbers.Split(',').ToArray();
                int skipNoOfTimes = 0;
                // The batch count is count divided by limit, rounded up. For example, 25 numbers
                // with a limit of 10 give 2, plus 1 for the remainder of 5, so 3 batches.
                int takevalue = TotalSMSnumbers / global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit;
                double remainer = TotalSMSnumbers % global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit;
                if (remainer > 0)
                    takevalue++;
                for (int i = 0; i < takevalue; i++)
                {
                    // Each pass joins the next limit-sized slice of arrNumbers. With a limit of 10
                    // the slices start at 0, 10 and 20, and the last one holds the final 5.
                    lstNumbers.Add(String.Join(",", arrNumbers.Skip(skipNoOfTimes).Take(global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit).ToArray()));
                    skipNoOfTimes += global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit;
                }
            }

            if (IsConnectedToInternet())//Service is connected to internet.
            {
                try
                {
                    //Replacing the message & numbers with global message and numbers
                    SMSAPIWithValues = SMSAPIWithValues.Replace("%Message%", HttpUtility.UrlEncode(Message));

                    // In batch mode SMSAPIWithValues keeps %Numbers%, and each batch URL is built
                    // in a local string.
                    if (TotalSMSnumbers > global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit)
                    {
                        IsSMSSent = null;
                        foreach (string num in lstNumbers)
                        {
                            String API = SMSAPIWithValues.Replace("%Numbers%", num);
                            // A batch is sent only if no batch was tried yet in this call or the
                            // previous result was true. After one failed batch the remaining
                            // batches are skipped.
                            if (IsSMSSent.HasValue && IsSMSSent.Value)
                            {
                                SendSMS(Numbers, API);
                            }
                            else if(!IsSMSSent.HasValue)
                            {
                                SendSMS(Numbers, API);
                            }
                        }
                    }
                    else
                    {
                        // In single-request mode the whole recipient string goes into the stored
                        // URL itself, so the restore step below must take it out again.
                        SMSAPIWithValues = SMSAPIWithValues.Replace("%Numbers%", Numbers);
                        SendSMS(Numbers, SMSAPIWithValues);
                    }

                    // This value comes from the last SendSMS call, because the calls above ignore
                    // its return value.
                    if (IsSMSSent.Value)
                    {
                        MessageBox.Show("Message Sent Successfully");
                        logger.SaveLogFile(ToString() + " :- send SMS Successfully.", Category.Info, Priority.High);
                    }
                    else
                        MessageBox.Show(strHTML);

                    //Restoring the placeholders
                    SMSAPIWithValues = SMSAPIWithValues.Replace(HttpUtility.UrlEncode(Message), "%Message%");
                    // Restoring puts the placeholders back so that the next call's Replace finds
                    // %Message% and %Numbers%. The restore matches by text, so it replaces every
                    // occurrence of these values.
                    SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");

                    return IsSMSSent.Value;
                }
                #region Catch
                catch (Exception)
                {
                    // Any exception from inserting the values or from the request ends up here and
                    // is reported as a settings problem.
                    MessageBox.Show("SMS API Settings are incorrect.");
                    // The URL is logged through HidePassword, so the password appears as ****.
                    logger.SaveLogFile(ToString() + " :- SMS API:" + HidePassword(SMSAPIWithValues), Category.Exception, Priority.High);
                    //Restoring the placeholders
                    SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                    // The placeholders are restored here as in the success path, so a failed call
                    // still leaves the stored URL usable.
                    SMSAPIWithValues = SMSAPIWithValues.Replace(HttpUtility.UrlEncode(Message), "%Message%");
                    return false;
                }
                #endregion Catch
            }
            else//Service is not connected to internet.
            {
                // Offline, no request is made. The restore replaces still run on the stored URL,
                // and the message is matched in its raw form rather than URL-encoded.
                MessageBox.Show("Internet Connection Unavailable");
                SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                SMSAPIWithValues = SMSAPIWithValues.Replace(Message, "%Message%");
                return false;
            }
        }

        /// <summary>
        /// Follows the same batching, sending and restore steps as SendWebAPISMS, but works on
        /// ScheduleAPIWithValues and also fills in %ScheduleTime%.
        /// </summary>
        public Boolean SendScheduleSMS(String Numbers, String Message, DateTime ScheduleTime)
        {
            List<String> lstNumbers = new List<String>();

            TotalSMSnumbers = GetSMSNumbers(Numbers);
            if (TotalSMSnumbers > global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit)
            {
                string[] arrNumbers = Numbers.Split(',').ToArray();
                int skipNoOfTimes = 0;
                int takevalue = TotalSMSnumbers / global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit;
                double remainer = TotalSMSnumbers % global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit;
                if (remainer > 0)
                    takevalue++;
                for (int i = 0; i < takevalue; i++)
                {
                    lstNumbers.Add(String.Join(",", arrNumbers.Skip(skipNoOfTimes).Take(global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit).ToArray()));
                    skipNoOfTimes += global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit;
                }
            }

            if (IsConnectedToInternet())//Service is connected to internet.
            {
                try
                {
                    //Replacing the message & numbers with global message and numbers
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%Message%", HttpUtility.UrlEncode(Message));
                    // The same yyyy-MM-dd HH:mm:ss format string is repeated in every restore
                    // step, so the same text is found and turned back into %ScheduleTime%.
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%ScheduleTime%", ScheduleTime.ToString("yyyy-MM-dd HH:mm:ss"));

                    if (TotalSMSnumbers > global::SMSServiceModule.Properties.Settings.Default.WebAPISMSNumbersLimit)
                    {
                        // Same batch rule as SendWebAPISMS: after one batch returns false, the
                        // remaining batches are not sent.
                        IsSMSSent = null;
                        foreach (string num in lstNumbers)
                        {
                            String API = ScheduleAPIWithValues.Replace("%Numbers%", num);
                            if (IsSMSSent.HasValue && IsSMSSent.Value)
                            {
                                SendSMS(Numbers, API);
                            }
                            else if(!IsSMSSent.HasValue)
                            {
                                SendSMS(Numbers, API);
                            }
                        }
                    }
                    else
                    {
                        // The whole recipient list goes into the stored schedule URL, and the
                        // restore step takes it out after the result is shown.
                        ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%Numbers%", Numbers);
                        SendSMS(Numbers, ScheduleAPIWithValues);
                    }

                    if (IsSMSSent.Value)
                    {
                        MessageBox.Show("Message Sent Successfully");
                        logger.SaveLogFile(ToString() + " :- send Schedule SMS Successfully.", Category.Info, Priority.High);
                    }
                    else
                        MessageBox.Show(strHTML);

                    //Restoring the placeholders
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Numbers, "%Numbers%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(HttpUtility.UrlEncode(Message), "%Message%");
                    // This uses the same format as the insertion above. A different format would
                    // leave the time in the stored URL, and the next call would then find no
                    // %ScheduleTime% to replace.
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(ScheduleTime.ToString("yyyy-MM-dd HH:mm:ss"), "%ScheduleTime%");

                    return IsSMSSent.Value;
                }
                #region Catch
                catch (Exception)
                {
                    MessageBox.Show("Schedule SMS API Settings are incorrect.");
                    // Logged with the password masked, as in SendWebAPISMS.
                    logger.SaveLogFile(ToString() + " :- ScheduleSMS API:" + HidePassword(ScheduleAPIWithValues), Category.Exception, Priority.High);
                    //Restoring the placeholders
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Numbers, "%Numbers%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(HttpUtility.UrlEncode(Message), "%Message%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(ScheduleTime.ToString("yyyy-MM-dd HH:mm:ss"), "%ScheduleTime%");
                    return false;
                }
                #endregion Catch
            }
            else//Service is not connected to internet.
            {
                MessageBox.Show("Internet Connection Unavailable");
                ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Numbers, "%Numbers%");
                ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Message, "%Message%");
                // The offline branch restores all three placeholders, with the message matched in
                // raw rather than URL-encoded form.
                ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(ScheduleTime.ToString("yyyy-MM-dd HH:mm:ss"), "%ScheduleTime%");
                return false;
            }
            
        }

        /// <summary>
        /// This Function Sends the Balance Request to the Httpweb Request. The balance API given
        /// takes the place of the template from the settings and gets the account values filled
        /// in; a null or empty one leaves the settings' one in use.
        /// </summary>
        public String CheckBalance(String BalanceAPI)
        {
            // Overwrites the stored balance template. ConstructAPI then also rebuilds the SMS and
            // schedule URLs from their templates, which drops any values still inserted in them.
            BalanceAPIWithVariables = BalanceAPI;
            ConstructAPI();
            if (IsConnectedToInternet())
            {
                try
                {
                    // The request is a GET of the built URL, and the reply body is returned
                    // unchanged after the "SMS Balance: " prefix.
                    System.Uri objBalance = new System.Uri(BalanceAPIWithValues);
                    WebRequest objrqBalance = HttpWebRequest.Create(objBalance);
                    WebResponse objwsBalance = objrqBalance.GetResponse();
                    Stream objstBalance = objwsBalance.GetResponseStream();
                    StreamReader objsrBalance = new StreamReader(objstBalance);
                    String strBalance = objsrBalance.ReadToEnd();
                    objwsBalance.Close();
                    return "SMS Balance: " + strBalance;
                }
                #region Catch
                catch (Exception)
                {
                    // Failures are logged with the password masked and reach the caller only as an
                    // empty string. No message box is shown here, unlike in the send methods.
                    logger.SaveLogFile(ToString() + " :- Balance API:" + HidePassword(BalanceAPIWithValues), Category.Exception, Priority.High);
                    return "";
                }
                #endregion Catch
            }
            else
            {
                // Returned as the result string in place of a balance.
                return "Internet Connection Unavailable";
            }
        }

        /// <summary>
        /// This Functions Set the Variable With Actual Values
        /// </summary>
        public void ConstructAPI()
        {
            // Each URL is rebuilt from its WithVariables template, which discards any values the
            // send methods left in WithValues. A null or empty template leaves its WithValues
            // string unchanged.
            if (!string.IsNullOrEmpty(SMSAPIWithVariables))
            {
                StringBuilder StrBuider = new StringBuilder(SMSAPIWithVariables);

                // Account values are URL-encoded so that characters such as & or spaces cannot
                // break the query string; a space, for example, becomes +.
                StrBuider = StrBuider.Replace("%Username%", HttpUtility.UrlEncode(Username));
                StrBuider = StrBuider.Replace("%Password%", HttpUtility.UrlEncode(Password));
                StrBuider = StrBuider.Replace("%SenderID%", HttpUtility.UrlEncode(SenderID));
                StrBuider = StrBuider.Replace("%Route%", HttpUtility.UrlEncode(Route));

                SMSAPIWithValues = StrBuider.ToString();
            }

            if (!string.IsNullOrEmpty(ScheduleAPIWithVariables))
            {
                StringBuilder StrBuider = new StringBuilder(ScheduleAPIWithVariables);

                StrBuider = StrBuider.Replace("%Username%", HttpUtility.UrlEncode(Username));
                StrBuider = StrBuider.Replace("%Password%", HttpUtility.UrlEncode(Password));
                StrBuider = StrBuider.Replace("%SenderID%", HttpUtility.UrlEncode(SenderID));
                StrBuider = StrBuider.Replace("%Route%", HttpUtility.UrlEncode(Route));

                ScheduleAPIWithValues = StrBuider.ToString();
            }

            if (!string.IsNullOrEmpty(BalanceAPIWithVariables))
            {
                StringBuilder StrBuider = new StringBuilder(BalanceAPIWithVariables);

                // The balance template gets no %SenderID% substitution.
                StrBuider = StrBuider.Replace("%Username%", HttpUtility.UrlEncode(Username));
                StrBuider = StrBuider.Replace("%Password%", HttpUtility.UrlEncode(Password));
                StrBuider = StrBuider.Replace("%Route%", HttpUtility.UrlEncode(Route));

                BalanceAPIWithValues = StrBuider.ToString();
            }
        }

        #endregion Methods


        #region Properties

        

            /// <summary>
            /// Gets or sets the Balance API with variables
            /// </summary>
        public string BalanceAPIWithVariables { get; set; }

        /// <summary>
        /// Gets or sets the Balance API with values
        /// </summary>
        public string BalanceAPIWithValues { get; set; }

        /// <summary>
        /// Gets or sets the Sms API with variables
        /// </summary>
        public string SMSAPIWithVariables { get; set; }

        /// <summary>
        /// Gets or sets the Sms API with values
        /// </summary>
        public string SMSAPIWithValues { get; set; }

        /// <summary>
        /// Gets or sets the Schedule API with variables
        /// </summary>
        public string ScheduleAPIWithVariables { get; set; }

        /// <summary>
        /// Gets or sets the Schedule API with values
        /// </summary>
        public string ScheduleAPIWithValues { get; set; }

        /// <summary>
        /// Gets or sets the User Name.
        /// </summary>
        public String Username
        {
            // Reads Settings.Default directly, so a new value appears in the URLs only after
            // ConstructAPI runs again.
            get
            {
                return global::SMSServiceModule.Properties.Settings.Default.UserName;
            }
            // Writes to Settings.Default in memory; this class never calls Save.
            set
            {
                global::SMSServiceModule.Properties.Settings.Default.UserName = value;
            }
        }

        /// <summary>
        /// Gets or sets the Password.
        /// </summary>
        public String Password
        {
            // Also read by HidePassword, which masks the URL-encoded form of this value.
            get
            {
                return global::SMSServiceModule.Properties.Settings.Default.Password;
            }
            set
            {
                global::SMSServiceModule.Properties.Settings.Default.Password = value;
            }
        }
        /// <summary>
        /// Gets or sets the Sender ID.
        /// </summary>
        public String SenderID
        {
            // Inserted only into the SMS and schedule templates.
            get
            {
                return global::SMSServiceModule.Properties.Settings.Default.SenderID;
            }
            set
            {
                global::SMSServiceModule.Properties.Settings.Default.SenderID = value;
            }
        }

        /// <summary>
        /// Gets or sets Sending Method GET or POST
        /// </summary>
        public bool IsSendingMethodGET { get; set; }

        /// <summary>
        /// Gets or sets the Route.
        /// </summary>
        public String Route
        {
            // Inserted into all three templates by ConstructAPI.
            get
            {
                return global::SMSServiceModule.Properties.Settings.Default.Route;
            }
            set
            {
                global::SMSServiceModule.Properties.Settings.Default.Route = value;
            }
        }

        #endregion Properties
    }
}
