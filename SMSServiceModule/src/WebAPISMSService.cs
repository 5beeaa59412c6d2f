/*
 * Sends text messages by filling HTTP gateway URL templates and issuing GET requests; it also
 * fetches the balance and delivery reports. SendWebAPISMS and SendScheduleSMS split a
 * comma-separated recipient list into batches no larger than
 * Settings.Default.WebAPISMSNumbersLimit and check reachability with a ping. They then substitute
 * %Numbers%, %Message% and %ScheduleTime% into the template properties and hand each filled URL to
 * SendSMS. SendSMS records its outcome in shared fields (IsSMSSent, strHTML, MessageID), which the
 * callers read afterwards to pick a message box and a return value. The templates are edited in
 * place and restored by reverse replacement, so each holds its placeholder form again before the
 * next send.
 */
using System;
using System.IO;
using InterfaceProject;
using Microsoft.Practices.Prism.Logging;
using System.Net.NetworkInformation;
using System.Net;
using SMSServiceModule.Properties;
using Unity;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SMSServiceModule
{
    public class WebAPISMSService : ISMSService
    {
        IUnityContainer container;
        ILoggerFacade _loggerService;
        /// <summary>
        /// Outcome of the most recent SendSMS call; the batch loops set it to null so that "nothing
        /// attempted yet" can be told apart from a failure.
        /// </summary>
        private bool? IsSMSSent;
        /// <summary>
        /// Raw body of the last gateway reply from SendSMS, shown to the user as the error text
        /// when a send fails.
        /// </summary>
        string strHTML;
        Uri objURI;
        int TotalSMSnumbers;
        public WebAPISMSService(IUnityContainer container, ILoggerFacade loggerService)
        {
            this.container = container;
            _loggerService = loggerService;
        }
        /// <summary>
        /// URL templates containing placeholder tokens; the send methods substitute values
        /// temporarily and swap the tokens back in before returning.
        /// </summary>
        public string BalanceAPIWithValues { get; set; }
        public string SMSAPIWithValues { get; set; }
        public string ScheduleAPIWithValues { get; set; }
        public string MessageID { get; set; }
        /// <summary>
        /// Builds the delivery-report query with each argument escaped (null becomes empty) and
        /// returns the raw response body; network errors are not caught here and reach the caller.
        /// </summary>
        public string SMSDeliveryReport(string UserName, string Password, string msgID)
        {
            Uri objURI = new Uri("http://sms-gateway.example//new/api/api_http_dlr2.php?username=" + Uri.EscapeDataString(UserName ?? string.Empty) + "&password=" + Uri.EscapeDataString(Password ?? string.Empty) + "&msgid=" + Uri.EscapeDataString(msgID ?? string.Empty));
            WebRequest objWebRequest = WebRequest.Create(objURI);
            WebResponse objWebResponse = objWebRequest.GetResponse();
            Stream objStream = objWebResponse.GetResponseStream();
            StreamReader objStreamReader = new StreamReader(objStream);
            return objStreamReader.ReadToEnd();
        }
        public bool SendWebAPISMS(string Numbers, string Message)
        {
            List<string> lstSMSNumbers = new List<string>();
            // Count used both to decide whether batching is needed and to size the batches.
            TotalSMSnumbers = GetSMSNumbers(Numbers);
            if (TotalSMSnumbers > Settings.Default.WebAPISMSNumbersLimit)
            {
                var SMSNumbersList = Numbers.Split(',').ToArray();
                int skipPages = 0;
                // Ceiling division: 25 numbers with a limit of 10 gives 25/10 = 2, remainder 5 > 0
                // makes 3 pages, covering entries 0–9, 10–19 and 20–24.
                int totalPages = TotalSMSnumbers / Settings.Default.WebAPISMSNumbersLimit;
                if (((double)TotalSMSnumbers % (double)Settings.Default.WebAPISMSNumbersLimit) > 0) totalPages++;
                for (int i = 0; i < totalPages; i++)
                {
                    lstSMSNumbers.Add(string.Join(",", SMSNumbersList.Skip(skipPages).Take(Settings.Default.WebAPISMSNumbersLimit)));
                    skipPages = skipPages + Settings.Default.WebAPISMSNumbersLimit;
                }
            }
            if (IsConnectedToInternet())
            {
                try
                {                    
                    // The message is URL-escaped so spaces and symbols survive in the query; the
                    // same escaped text is searched for later to put %Message% back.
                    SMSAPIWithValues = SMSAPIWithValues.Replace("%Message%", Uri.EscapeDataString(Message));                    
                    if (TotalSMSnumbers > Settings.Default.WebAPISMSNumbersLimit)
                    {                        
                        // Reset so the first batch is always sent regardless of an earlier call's
                        // result.
                        IsSMSSent = null;
                        foreach (string item in lstSMSNumbers)
                        {
                            SMSAPIWithValues = SMSAPIWithValues.Replace("%Numbers%", item);                            
                            // A later batch is sent only while every earlier batch succeeded;
                            // after one failure the remaining batches are skipped, and IsSMSSent
                            // stays false.
                            if(IsSMSSent != null && IsSMSSent.Value) SendSMS(Numbers, SMSAPIWithValues);
                            else if (IsSMSSent == null) SendSMS(Numbers, SMSAPIWithValues);
                            // Turns the batch text back into the token so the next iteration's
                            // Replace finds %Numbers% again.
                            SMSAPIWithValues = SMSAPIWithValues.Replace(item, "%Numbers%");
                        }
                    }
                    else
                    {
                        SMSAPIWithValues = SMSAPIWithValues.Replace("%Numbers%", Numbers);                        
                        SendSMS(Numbers, SMSAPIWithValues);
                    }                    
                    // The outcome shown and returned is that of the last SendSMS call made.
                    if (IsSMSSent.Value)
                    {
                        MessageBox.Show("Message Sent Successfully", "Send SMS", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        _loggerService.Log(ToString() + " :- send SMS Successfully.", Category.Info, Priority.High);
                    }
                    else MessageBox.Show(strHTML, "Send SMS", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // Restores both placeholders so the template can be reused on the next call.
                    SMSAPIWithValues = SMSAPIWithValues.Replace(Uri.EscapeDataString(Message), "%Message%");
                    SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                    return IsSMSSent.Value;
                }
                catch (Exception)
                {
                    // Reached for a malformed URL or any web request failure thrown from SendSMS;
                    // the filled URL is logged, and every substituted form is swapped back to its
                    // token.
                    MessageBox.Show("SMS API Settings are incorrect.", "Send SMS", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    _loggerService.Log(ToString() + " :- SMS API:" + SMSAPIWithValues, Category.Exception, Priority.High);
                    SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                    foreach (string item in lstSMSNumbers) SMSAPIWithValues = SMSAPIWithValues.Replace(item, "%Numbers%");
                    SMSAPIWithValues = SMSAPIWithValues.Replace(Uri.EscapeDataString(Message), "%Message%");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Internet Connection Unavailable", "Send SMS", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                SMSAPIWithValues = SMSAPIWithValues.Replace(Message, "%Message%");
                return false;
            }
        }
        public bool SendScheduleSMS(string Numbers, string Message, DateTime ScheduleTime)
        {
            List<string> lstSMSNumbers = new List<string>();
            TotalSMSnumbers = GetSMSNumbers(Numbers);
            if (TotalSMSnumbers > Settings.Default.WebAPISMSNumbersLimit)
            {
                var SMSNumbersList = Numbers.Split(',').ToArray();
                int skipPages = 0;
                int totalPages = TotalSMSnumbers / Settings.Default.WebAPISMSNumbersLimit;
                if (((double)TotalSMSnumbers % (double)Settings.Default.WebAPISMSNumbersLimit) > 0) totalPages++;
                for (int i = 0; i < totalPages; i++)
                {
                    lstSMSNumbers.Add(string.Join(",", SMSNumbersList.Skip(skipPages).Take(Settings.Default.WebAPISMSNumbersLimit)));
                    skipPages = skipPages + Settings.Default.WebAPISMSNumbersLimit;
                }
            }
            if (IsConnectedToInternet())
            {
                try
                {                    
                    // Both values are filled before batching; the time uses the fixed pattern
                    // yyyy-MM-dd HH:mm:ss, which is reused to locate and restore the token.
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%Message%", Uri.EscapeDataString(Message));
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%ScheduleTime%", ScheduleTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    if (TotalSMSnumbers > Settings.Default.WebAPISMSNumbersLimit)
                    {
                        // Same batch logic as SendWebAPISMS: after the first failed batch, no more
                        // batches are sent.
                        IsSMSSent = null;
                        foreach (string item in lstSMSNumbers)
                        {
                            ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%Numbers%", item);
                            if (IsSMSSent != null && IsSMSSent.Value) SendSMS(Numbers, ScheduleAPIWithValues);
                            else if (IsSMSSent == null) SendSMS(Numbers, ScheduleAPIWithValues);
                            ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(item, "%Numbers%");
                        }
                    }
                    else
                    {
                        ScheduleAPIWithValues = ScheduleAPIWithValues.Replace("%Numbers%", Numbers);
                        SendSMS(Numbers,ScheduleAPIWithValues);
                    }
                    if (IsSMSSent.Value)
                    {
                        MessageBox.Show("Message Sent Successfully", "Send Schedule SMS", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        _loggerService.Log(ToString() + " :- send Schedule SMS Successfully.", Category.Info, Priority.High);
                    }
                    else MessageBox.Show(strHTML, "Send Schedule SMS", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // Restores the schedule template's three tokens after a completed attempt.
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Numbers, "%Numbers%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Uri.EscapeDataString(Message), "%Message%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(ScheduleTime.ToString("yyyy-MM-dd HH:mm:ss"), "%ScheduleTime%");
                    return IsSMSSent.Value;
                }
                catch (Exception)
                {
                    MessageBox.Show("Schedule SMS API Settings are incorrect.", "Send Schedule SMS", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // The filled schedule URL is logged before its tokens are restored.
                    _loggerService.Log(ToString() + " :- ScheduleSMS API:" + ScheduleAPIWithValues, Category.Exception, Priority.High);
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Numbers, "%Numbers%");
                    foreach (string item in lstSMSNumbers) ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(item, "%Numbers%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Uri.EscapeDataString(Message), "%Message%");
                    ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(ScheduleTime.ToString("yyyy-MM-dd HH:mm:ss"), "%ScheduleTime%");
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Internet Connection Unavailable", "Send Schedule SMS", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Numbers, "%Numbers%");
                ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(Message, "%Message%");
                ScheduleAPIWithValues = ScheduleAPIWithValues.Replace(ScheduleTime.ToString("yyyy-MM-dd HH:mm:ss"), "%ScheduleTime%");
                return false;
            }
        }
        /// <summary>
        /// Stores the given URL unchanged in BalanceAPIWithValues and returns the response body
        /// prefixed with "SMS Balance: ". It returns an empty string on any request failure, and a
        /// fixed notice, without making a request, when the ping fails.
        /// </summary>
        public string CheckBalance(string BalanceAPI)
        {
            BalanceAPIWithValues = BalanceAPI;
            if (IsConnectedToInternet())
            {
                try
                {
                    Uri objURI = new Uri(BalanceAPIWithValues);
                    WebRequest objWebRequest = WebRequest.Create(objURI);
                    WebResponse objWebResponse = objWebRequest.GetResponse();
                    Stream objStream = objWebResponse.GetResponseStream();
                    StreamReader objStreamReader = new StreamReader(objStream);
                    string strBalance = objStreamReader.ReadToEnd();
                    objWebResponse.Close();
                    return "SMS Balance: " + strBalance;
                }

                catch (Exception)
                {
                    _loggerService.Log(ToString() + " :- Balance API:" + BalanceAPIWithValues, Category.Exception, Priority.High);                    
                    return "";
                }
            }
            else
            {
                return "Internet Connection Unavailable";
            }
        }
        /// <summary>
        /// Reachability is a single ping with a 3000 ms timeout; any non-success status or thrown
        /// exception counts as not connected.
        /// </summary>
        public bool IsConnectedToInternet()
        {
            string host = "www.google.com";
            bool result = false;
            Ping p = new Ping();
            try
            {
                PingReply reply = p.Send(host, 3000);
                if (reply.Status == IPStatus.Success)
                    return true;
            }
            catch { }
            return result;
        }
        /// <summary>
        /// Counts comma-separated entries, ignoring one trailing comma: "a,b," splits into 3 parts
        /// and gives 2, "a,b" gives 2, and any string of length 0 or 1 gives 0.
        /// </summary>
        public int GetSMSNumbers(string SMSNumbers)
        {
            if (SMSNumbers != null) return SMSNumbers.EndsWith(",") ? SMSNumbers.Length > 1 ? SMSNumbers.Split(',').Count() - 1 : 0 : SMSNumbers.Length > 1 ? SMSNumbers.Split(',').Count() : 0;
            else return 0;
        }
        /// <summary>
        /// Validates the recipient list, calls the gateway once with the given URL, and sets
        /// IsSMSSent, strHTML and MessageID for the caller to read; request exceptions propagate.
        /// </summary>
        public bool SendSMS(string Numbers, string API)
        {
            List<string> lstSMSNumbers = new List<string>();
            lstSMSNumbers.AddRange(Numbers.Trim().Split(','));
            // List.Remove drops only the first empty entry, which covers the single trailing comma
            // that Split produces from "a,b,".
            lstSMSNumbers.Remove("");
            for (int i = 0; i < lstSMSNumbers.Count; i++)
            {
                // Any entry shorter than 10 characters stops the send before a request is made,
                // and IsSMSSent is set to false.
                if (lstSMSNumbers[i].Length < 10)
                {
                    MessageBox.Show("Invalid Mobile Nos.", "Invalid Mobile No.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _loggerService.Log(ToString() + " :- Invalid Mobile No.", Category.Info, Priority.High);
                    IsSMSSent = false;
                    return IsSMSSent.Value;
                }
            }
            objURI = new Uri(API);
            WebRequest objWebRequest = WebRequest.Create(objURI);
            WebResponse objWebResponse = objWebRequest.GetResponse();
            Stream objStream = objWebResponse.GetResponseStream();
            StreamReader objStreamReader = new StreamReader(objStream);
            strHTML = objStreamReader.ReadToEnd();         
            objWebResponse.Close();
            // Success is judged only by the body starting with "OK"; any other reply is treated as
            // failure and kept in strHTML.
            if (strHTML.StartsWith("OK"))
            {
                IsSMSSent = true;
                // Strips every "OK" and turns the brackets into spaces before trimming, so a body
                // of OK[12345] yields MessageID "12345".
                MessageID = strHTML.Replace("OK","").Replace('[',' ').Replace(']', ' ').Trim();
                // Puts the %Numbers% token back into SMSAPIWithValues wherever the full Numbers
                // string appears.
                SMSAPIWithValues = SMSAPIWithValues.Replace(Numbers, "%Numbers%");
                return IsSMSSent.Value;
            }
            else
            {
                IsSMSSent = false;
                return IsSMSSent.Value;
            }
        }
    }
}
