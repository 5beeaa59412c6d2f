using System;
using System.Collections.Generic;
using System.Linq;
using InterfaceProject;
using Unity;
using Microsoft.Practices.Prism.Logging;
using LoggerService;
using System.IO;
using org.smslib;
using System.Windows.Forms;

using System.Threading;             //for thread
using Comm2IP;

namespace SMSServiceModule
{
    /// <summary>
    /// An instance keeps one bridge, gateway and service reference across sends; IntializingService
    /// replaces them, tearing the previous ones down first.
    /// </summary>
    public class SIMCARDSMSService : ISIMCARDSMSService
    {
        #region Private Variables

        IUnityContainer container;

        /// <summary>
        /// Static, so every instance shares one logger; each constructor call resolves it again and
        /// overwrites it together with its FileName.
        /// </summary>
        public static XmlTextLoggerService logger;

        /// <summary>
        /// Null until the first initialization, which the send path checks to decide whether it
        /// must start up.
        /// </summary>
        Service srv ;
      
        /// <summary>
        /// Stays non-null after any initialization, even a failed one; that is how
        /// IntializingService knows there is an old bridge, service and gateway to tear down.
        /// </summary>
        Comm2IP.Comm2IP com1;

        org.smslib.modem.IPModemGateway gateway;

        /// <summary>
        /// Outcome of the most recent batch: null before any batch of the current call, then true
        /// or false as set by SendSMSWithMultipleNumbers.
        /// </summary>
        bool? IsSMSSent = null;

        /// <summary>
        /// Count from GetSMSNumbers for the current send; it chooses between the single-number,
        /// one-batch and several-batch paths.
        /// </summary>
        int TotalSMSnumbers=0;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SIMCARDSMSService"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        public SIMCARDSMSService(IUnityContainer container)
        {
            this.container = container;
            logger = container.Resolve<XmlTextLoggerService>();
            // GetTempPath ends in a directory separator, so plain concatenation places the log
            // file inside the temp folder; Path.Combine with a single argument adds nothing.
            logger.FileName = Path.Combine(Path.GetTempPath() + "Contact Manager XmlText Log File");
        }

        /// <summary>
        /// Initializes the service.
        /// </summary>
        /// <returns></returns>
        public bool IntializingService()
        {
            // An old bridge means an old initialization, so the bridge and service are stopped and
            // the old gateway is detached before a new gateway is added to the same singleton
            // Service.
            if (com1 != null)
            {
                com1.Stop();
                com1 = null;
                srv.stopService();
                srv.removeGateway(gateway);
            }
            
            
            logger.SaveLogFile(this.ToString() + " :- Intializing SIM CARD SMSService", Category.Info, Priority.High);

            // getInstance returns the smslib service singleton, so srv refers to the same object
            // on every call.
            srv  = Service.getInstance();

            logger.SaveLogFile(this.ToString() + " :- Service Instance Created", Category.Info, Priority.High);

            com1 = new Comm2IP.Comm2IP(new byte[] { 127, 0, 0, 1 }, 12000, Properties.Settings.Default.ModemPort, Properties.Settings.Default.BaudRate);

            logger.SaveLogFile(this.ToString() + " :- com1: with Modem port:" +Properties.Settings.Default.ModemPort +" Baud rate: "+Properties.Settings.Default.BaudRate, Category.Info, Priority.High);                        

        
            try
            {

                logger.SaveLogFile(this.ToString() + " :- Start the COM listening thread.", Category.Info, Priority.High);
                
                // The bridge runs on its own thread, started before the gateway is added and the
                // service is started, so it is already listening when the gateway connects.
                new Thread(new ThreadStart(com1.Run)).Start();
                

                logger.SaveLogFile(this.ToString() + " :- Service Callbacks set.", Category.Info, Priority.High);
               
                srv.setInboundMessageNotification(new InboundNotification());

                srv.setCallNotification(new CallNotification());

                srv.setGatewayStatusNotification(new GatewayStatusNotification());





                logger.SaveLogFile(this.ToString() + " :- Create the Gateway representing the serial GSM modem.", Category.Info, Priority.High);
                
                // Reaches the modem through the local bridge rather than the serial port directly;
                // the first argument is the gateway id.
                gateway = new org.smslib.modem.IPModemGateway("modem.com6", "127.0.0.1", 12000, "Huawei", "E220");

                logger.SaveLogFile(this.ToString() + " :- Set the Gateway IpProtocol.", Category.Info, Priority.High);                        
                
                gateway.setIpProtocol(org.smslib.modem.ModemGateway.IPProtocols.BINARY);

                logger.SaveLogFile(this.ToString() + " :- Set the Gateway Modem Protocol as PDU.", Category.Info, Priority.High);                        
                
                gateway.setProtocol(org.smslib.AGateway.Protocols.PDU);

                logger.SaveLogFile(this.ToString() + " :- Set the Gateway Inbound.", Category.Info, Priority.High);                        
                
                gateway.setInbound(true);

                logger.SaveLogFile(this.ToString() + " :- Set the Gateway Outbound.", Category.Info, Priority.High);                        
                
                gateway.setOutbound(true);

                logger.SaveLogFile(this.ToString() + " :- Set the Gateway SimPin as 0000.", Category.Info, Priority.High);                        
               
                gateway.setSimPin("0000");

                logger.SaveLogFile(this.ToString() + " :- Add the Gateway to the Service object.", Category.Info, Priority.High);                        
                
                srv.addGateway(gateway);

                logger.SaveLogFile(this.ToString() + " :- Service starts", Category.Info, Priority.High);                        
                
                srv.startService();
                
                
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Check device is attached or not." + Environment.NewLine + "Or Check device is attached with SIM CARD or not." + Environment.NewLine + "Or Check SIM CARD Configuration.", "SIM CARD SMS Service", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // The bridge and service are stopped, but com1 stays non-null, so the next call
                // still runs the teardown at the top; returning false makes SendSIMCARDSMS abandon
                // the send.
                com1.Stop();
                srv.stopService();
                logger.SaveLogFile(this.ToString() + " :- Exception:" + ex.Message, Category.Exception, Priority.High);
                return false;
            }
        }

        /// <summary>
        /// Gets the SMS numbers.
        /// </summary>
        /// <param name="SMSNumbers">The SMS numbers.</param>
        /// <returns></returns>
        int GetSMSNumbers(string SMSNumbers)
        {

            // Counts comma-separated pieces, leaving out the empty last piece a trailing comma
            // produces. Null, empty or one-character input counts as 0. For example,
            // "9876543210,9123456789," splits into three pieces and gives 2, while an empty piece
            // between two commas is still counted.
            if (SMSNumbers != null)
            {
                if (SMSNumbers.EndsWith(","))
                {
                    return ((SMSNumbers.Length <= 1) ? 0 : SMSNumbers.Split(',').Count() - 1);
                }
                else
                {
                    return ((SMSNumbers.Length <= 1) ? 0 : SMSNumbers.Split(',').Count());
                }
            }
            else return 0;
        }


        /// <summary>
        /// Sends the SI M CAR D SMS.
        /// </summary>
        /// <param name="Numbers">The numbers.</param>
        /// <param name="Message">The message.</param>
        /// <returns></returns>
        public bool SendSIMCARDSMS(string Numbers, string Message)
        {

            
            int SMSNumberLimit = Properties.Settings.Default.SimCardSMSNumbersLimit;
            

            List<string> arrayNumbers = new List<string>();

            List<string> numFinal = new List<string>();


            // Getting total numbers which is separated by ,
            TotalSMSnumbers = GetSMSNumbers(Numbers);

            // Batches are built only when there are more numbers than the settings limit allows in
            // one send.
            if (TotalSMSnumbers > 1 && TotalSMSnumbers > SMSNumberLimit)
            {
                string[] arrNum = Numbers.Split(',').ToArray();
                int skipSMSNumbers = 0;
                // The batch count is total divided by limit, rounded up: 25 numbers with a limit
                // of 10 give 2 full batches plus one for the remainder of 5, so the batches hold
                // 10, 10 and 5 numbers.
                int whileLimit = TotalSMSnumbers / SMSNumberLimit;
                double remainder = (TotalSMSnumbers % SMSNumberLimit);
                if (remainder > 0) whileLimit = whileLimit + 1;


                int i = 0;

                while (i < whileLimit)
                {
                    numFinal.Add(string.Join(",", arrNum.Skip(skipSMSNumbers).Take(SMSNumberLimit)));

                    skipSMSNumbers = skipSMSNumbers + SMSNumberLimit;

                    i++;
                }

            }

            logger.SaveLogFile(this.ToString() + " :- Sending SMS Using SIM CARD.", Category.Info, Priority.High);

            try
            {
                // With at most limit numbers, all of them go in one list; List.Remove drops only
                // the first empty string, which is the piece after a trailing comma.
                if (TotalSMSnumbers != 1 && TotalSMSnumbers <= SMSNumberLimit)
                {
                    arrayNumbers.AddRange(Numbers.Trim().Split(','));

                    arrayNumbers.Remove("");
                }



                // The service is started lazily on first send, and again while its gateway is not
                // started because the last start failed; a failed start ends the send.
                if (srv == null || gateway == null || gateway.getStatus() != org.smslib.AGateway.GatewayStatuses.STARTED)
                {

                    if (!IntializingService()) return false;

                }

                // Exactly one number is sent with sendMessage rather than as a batch.
                if (TotalSMSnumbers == 1)
                {
                    string num = "";
                    string trimmedNumbers = Numbers.Trim();
                    // Everything from the first comma on is cut off, so "9876543210," yields
                    // "9876543210".
                    if (Numbers.Contains(','))
                        num = trimmedNumbers.Remove(trimmedNumbers.IndexOf(',')) ;
                    else
                        num = trimmedNumbers;
                    
                    logger.SaveLogFile(this.ToString() + " :- Numbers with one mobile number.", Category.Info, Priority.High);

                    // Any number shorter than 10 characters is rejected before anything is sent;
                    // no other format check is made.
                    if (num.Length < 10)
                    {
                        MessageBox.Show("Invalid Mobile No." + num, "Invalid Mobile No.", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        logger.SaveLogFile(this.ToString() + " :- Invalid Mobile No. " + num, Category.Info, Priority.High);


                        return false;
                    }


                    OutboundMessage omsg = new OutboundMessage(num.Trim(), Message);




                    // This inner catch returns false with no message box or log entry, so the
                    // outer catch's configuration message is not shown for send failures.
                    try
                    {
                        if (srv.sendMessage(omsg))
                        {
                            System.Windows.MessageBox.Show("Message Sent Successfully", "Message Sent", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);

                            logger.SaveLogFile(this.ToString() + " :- Message Successfully send.", Category.Info, Priority.High);

                            return true;
                        }
                        else
                        {
                            System.Windows.MessageBox.Show("Failed To Send Message", "Message Sending Fail", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);

                            logger.SaveLogFile(this.ToString() + " :- Message sending fail.", Category.Info, Priority.High);

                            return false;
                        }
                    }
                    catch (Exception)
                    {
                        return false;
                    }

                }


                   logger.SaveLogFile(this.ToString() + " :- Numbers with more mobile numbers.", Category.Info, Priority.High);


                // Several batches are sent one after another through the shared IsSMSSent state.
                if (TotalSMSnumbers > SMSNumberLimit)
                {
                    IsSMSSent = null;
                    foreach (var sendNumList in numFinal)
                    {
                        string[] tmp = sendNumList.Trim().Split(',');
                        arrayNumbers.Clear();
                        arrayNumbers.AddRange(tmp);

                        // IsSMSSent is reset before the batches. While it is null or true each
                        // batch is sent, but once any batch sets it false, every later batch of
                        // this call is skipped.
                        if (IsSMSSent.HasValue && IsSMSSent.Value)
                        {
                            SendSMSWithMultipleNumbers(arrayNumbers, Message);
                        }
                        else
                        {
                            if (!IsSMSSent.HasValue)
                                SendSMSWithMultipleNumbers(arrayNumbers, Message);
                        }

                    }

                    // After a failure the remaining batches are skipped and IsSMSSent stays false,
                    // so true here means that every batch was fully sent.
                    if (IsSMSSent.Value)
                    {
                        System.Windows.MessageBox.Show("Message Sent Successfully", "Message Sent", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);

                        logger.SaveLogFile(this.ToString() + " :- Message sent Successfully.", Category.Info, Priority.High);

                        return true;
                    }

                    return false;
                }
                else
                {
                    // With at most limit numbers, one sendMessages call covers them all.
                    if (SendSMSWithMultipleNumbers(arrayNumbers, Message))
                    {
                        System.Windows.MessageBox.Show("Message Sent Successfully", "Message Sent", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Asterisk);

                        logger.SaveLogFile(this.ToString() + " :- Message sent Successfully.", Category.Info, Priority.High);

                        return true;
                    }

                    return false;
                }
                


            }
            catch (Exception ex)
            {
                MessageBox.Show("SIM CARD Configuration is incorrcet.", "SIM CARD Configuration", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                logger.SaveLogFile(this.ToString() + " :- Exception from SIM CARD SMS Service:" + ex.Message, Category.Exception, Priority.High);

                return false;
            }
            finally
            {
                // Only these log entries are written; com1 and srv keep running, so the gateway
                // check above lets the next send reuse them.
                logger.SaveLogFile(this.ToString() + " :- Com1 stop.", Category.Info, Priority.High);

                logger.SaveLogFile(this.ToString() + " :- Service stop.",Category.Info,Priority.High);
            }

            
        }


        /// <summary>
        /// Sends one batch in a single sendMessages call and records the outcome in IsSMSSent as
        /// well as returning it, which the caller's batch loop relies on.
        /// </summary>
        bool SendSMSWithMultipleNumbers(List<string> numbers, string Message)
        {
            
            try
            {
                OutboundMessage[] msgList = new OutboundMessage[numbers.Count];
            
                for (int i = 0; i < numbers.Count; i++)
                {
                    // One number under 10 characters rejects the whole batch; only the message
                    // array has been built so far, so sendMessages is never called for this batch.
                    if (numbers[i].Length < 10)
                    {
                        MessageBox.Show("Invalid Mobile Nos.", "Invalid Mobile No.", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                        logger.SaveLogFile(this.ToString() + " :- Invalid Mobile No.", Category.Info, Priority.High);
                        IsSMSSent = false;
                        return false;
                    }

                    msgList[i] = new OutboundMessage(numbers[i], Message);
                }
            
                // sendMessages returns how many went out; the batch counts as sent only when
                // every message of it went out.
                int sentCount = srv.sendMessages(msgList);
                if (sentCount == msgList.Length)
                {
                    IsSMSSent = true;

                    return IsSMSSent.Value;
                }
                else
                {
                    System.Windows.MessageBox.Show("Failed To Send Message", "Message Sending Fail", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);

                    logger.SaveLogFile(this.ToString() + " :- Message sending fail.", Category.Info, Priority.High);

                    IsSMSSent = false;

                    return IsSMSSent.Value;

                }
            }
            catch (Exception)
            {
                // Exceptions become a false result with no message box or log entry.
                IsSMSSent = false;

                return IsSMSSent.Value;
            }
        }


        /// <summary>
        /// Gets or sets the modem port.
        /// </summary>
        /// <value>The modem port.</value>
        public string ModemPort
        {
            // Read from settings each time; a change takes effect at the next IntializingService,
            // which builds the Comm2IP bridge from these settings.
            get { return Properties.Settings.Default.ModemPort; }
            // Changes only the in-memory settings value; nothing here calls Settings.Save, so the
            // value is not persisted.
            set { Properties.Settings.Default.ModemPort = value; }
        }

        /// <summary>
        /// Gets or sets the baud rate.
        /// </summary>
        /// <value>The baud rate.</value>
        public int BaudRate
        {
            get { return Properties.Settings.Default.BaudRate; }
            // Like ModemPort, this is read by the next IntializingService and is not saved by this
            // setter.
            set { Properties.Settings.Default.BaudRate = value; }
        }

    }
}
