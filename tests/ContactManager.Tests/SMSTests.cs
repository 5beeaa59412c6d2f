/*
 * Drives the three named SMS senders and the SMS screens against a Gateway on loopback. The
 * constructor points every URL template at the gateway and sets a limit of two numbers per
 * request. Each test resolves fresh senders from a new container, wraps sends in Send to swallow
 * the result box's exception, and then inspects the query strings the gateway recorded. Dispose
 * closes the gateway and reloads the settings so nothing set here stays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infrastructure.Model;
using InterfaceProject;
using LoggerService;
using Microsoft.Practices.Prism.Logging;
using SMSModule.ViewModel;
using SMSServiceModule;
using SMSServiceModule.Properties;
using Unity;
using Xunit;

namespace ContactManager.Tests
{
    /// <summary>
    /// The senders against a gateway on 127.0.0.1 (an HttpListener), built as the module builds
    /// them. Every send ends in a message box with the result; Mono has no display, so the box
    /// throws (TypeInitializationException) instead of waiting, and the tests read what the
    /// gateway received.
    /// </summary>
    public class SMSTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own gateway on its own port.
        /// </summary>
        readonly Gateway gateway = new Gateway();
        readonly string url;

        public SMSTests()
        {
            url = gateway.Url;
            // A reply starting with "OK" is what these tests treat as success; one test switches
            // to an error reply.
            gateway.Reply = "OK [1]";
            // With a limit of two, three numbers go out as "a,b" then "c".
            Settings.Default.WebAPISMSNumbersLimit = 2;
            Settings.Default.UserName = "me";
            // The Argos and Business senders read these templates; %Username% is expected to be
            // filled from UserName, hence "me" in every request.
            Settings.Default.ArgosSMSServiceSMSAPI = Settings.Default.BusinessSMSServiceSMSAPI = url + "send?user=%Username%&to=%Numbers%&text=%Message%";
            Settings.Default.ArgosSMSServiceScheduleAPI = Settings.Default.BusinessSMSServiceScheduleAPI = url + "schedule?to=%Numbers%&text=%Message%&at=%ScheduleTime%";
        }

        /// <summary>
        /// Registers a logger and lets the module register its senders by name, as the summary says
        /// the module does.
        /// </summary>
        static IUnityContainer Container()
        {
            var container = new UnityContainer();
            container.RegisterInstance<ILoggerFacade>(new XmlTextLoggerService());
            new SMSServiceModule.SMSServiceModule(container).Initialize();
            return container;
        }

        ISMSService Sender(string name)
        {
            ISMSService sender = Container().Resolve<ISMSService>(name);
            // The web sender takes the configured service's URLs from the send screen.
            if (name == SMSServiceNames.WebAPISMSService)
            {
                // The web sender receives these URLs already filled by the send screen, so the
                // user is written in directly.
                sender.SMSAPIWithValues = url + "send?user=me&to=%Numbers%&text=%Message%";
                sender.ScheduleAPIWithValues = url + "schedule?to=%Numbers%&text=%Message%&at=%ScheduleTime%";
            }
            return sender;
        }

        /// <summary>
        /// Only the message box's TypeInitializationException is swallowed; any other exception
        /// still fails the test.
        /// </summary>
        static void Send(Action send)
        {
            try { send(); }
            catch (TypeInitializationException) { }
        }

        [Theory]
        [InlineData(SMSServiceNames.ArgosSMSService)]
        [InlineData(SMSServiceNames.BusinessSMSService)]
        [InlineData(SMSServiceNames.WebAPISMSService)]
        public void GatewayGetsTheNumbersAndTheMessageInRequestsOfAtMostTheLimit(string name)
        {
            // One number makes one request and three numbers make two more, so three requests
            // arrive, in this order.
            Send(() => Sender(name).SendWebAPISMS("9000000001", "Happy birthday"));
            Send(() => Sender(name).SendWebAPISMS("9000000001,9000000002,9000000003", "Happy birthday"));

            Assert.Equal(new[] { "9000000001", "9000000001,9000000002", "9000000003" }, gateway.Requests.Select(r => r["to"]));
            Assert.All(gateway.Requests, r => Assert.Equal("Happy birthday", r["text"]));
            Assert.All(gateway.Requests, r => Assert.Equal("me", r["user"]));

            // The message is escaped in the URL, so an "&" in it stays part of the text.
            Send(() => Sender(name).SendWebAPISMS("9000000001", "Tea & cake"));
            // Skip(3) passes over the first three requests. If the "&" were not escaped, the
            // gateway would parse the text as just "Tea ".
            Send(() => Sender(name).SendScheduleSMS("9000000001", "Tea & cake", DateTime.Today));
            Assert.Equal(new[] { "Tea & cake", "Tea & cake" }, gateway.Requests.Skip(3).Select(r => r["text"]));
        }

        [Theory]
        [InlineData(SMSServiceNames.ArgosSMSService)]
        [InlineData(SMSServiceNames.BusinessSMSService)]
        [InlineData(SMSServiceNames.WebAPISMSService)]
        public void AReplyOtherThanOKIsAFailureAndTheRemainingBatchesAreNotSent(string name)
        {
            // The first batch is refused, so only it reaches the gateway.
            gateway.Reply = "ERROR: no credit";
            // The same sender is reused below to show that the failure does not carry into its
            // next send.
            ISMSService sender = Sender(name);
            Send(() => sender.SendWebAPISMS("9000000001,9000000002,9000000003", "Happy birthday"));

            Assert.Equal("9000000001,9000000002", gateway.Requests.Single()["to"]);

            // A later batched send on the same sender starts afresh.
            gateway.Reply = "OK [1]";
            Send(() => sender.SendWebAPISMS("9000000001,9000000002,9000000003", "Happy birthday"));
            // The refused batch, then both batches of the new send.
            Assert.Equal(new[] { "9000000001,9000000002", "9000000001,9000000002", "9000000003" }, gateway.Requests.Select(r => r["to"]));
        }

        [Theory]
        [InlineData(SMSServiceNames.ArgosSMSService)]
        [InlineData(SMSServiceNames.BusinessSMSService)]
        [InlineData(SMSServiceNames.WebAPISMSService)]
        public void ScheduledSendGivesTheGatewayTheTimeOnThe24HourClock(string name)
        {
            // 15:30 must reach the gateway as "15:30:00", not as a 12-hour time.
            Send(() => Sender(name).SendScheduleSMS("9000000001", "Happy birthday", new DateTime(2026, 12, 24, 15, 30, 0)));

            Assert.Equal("2026-12-24 15:30:00", gateway.Requests.Single()["at"]);
        }

        [Theory]
        [InlineData(SMSServiceNames.ArgosSMSService)]
        [InlineData(SMSServiceNames.BusinessSMSService)]
        [InlineData(SMSServiceNames.WebAPISMSService)]
        public void CheckBalanceReturnsTheGatewaysAnswer(string name)
        {
            gateway.Reply = "150";
            ISMSService sender = Sender(name);
            // The sender puts "SMS Balance: " before the gateway's body.
            Assert.Equal("SMS Balance: 150", sender.CheckBalance(url + "balance?user=me"));
            Assert.Equal("me", gateway.Requests.Single()["user"]);

            // The checks give their connections back, so a send after two of them reaches the gateway.
            sender.CheckBalance(url + "balance?user=me");
            Send(() => sender.SendWebAPISMS("9000000001", "Happy birthday"));
            Assert.Equal("9000000001", gateway.Requests.Last()["to"]);
        }

        [Fact]
        public void SendScreenSendsATemplateThroughTheConfiguredService()
        {
            using (var db = new Database())
            {
                // Save assigns the ID that the settings then use to select this service.
                var service = new SMSService { SMSServiceName = "Gateway", SMSAPI = url + "send?to=%Numbers%&text=%Message%" };
                db.Uow.SMSServices.Add(service);
                db.Uow.Templates.Add(new Template { Name = "Birthday", Message = "Happy birthday" });
                db.Uow.Save();
                Settings.Default.IsConfigured = true;
                Settings.Default.ConfiguredSMSServiceID = service.SMSServiceID;

                var sms = new SMSViewModel(Container(), db.Uow) { Numbers = "9000000001" };
                // With no template or message chosen, sending is disabled.
                Assert.False(sms.SendCommand.CanExecute(null));
                // Choosing the template supplies the message that is sent.
                sms.SelectedTemplate = sms.AllTemplates.Single();
                Send(() => sms.SendCommand.Execute(null));

                Assert.Equal("9000000001", gateway.Requests.Single()["to"]);
                Assert.Equal("Happy birthday", gateway.Requests.Single()["text"]);
            }
        }

        [Fact]
        public void SMSServiceViewModelWantsANameAndSavesNewAndEditedServices()
        {
            using (var db = new Database())
            {
                // A name of only whitespace counts as missing.
                var vm = new SMSServiceViewModel(db.Uow.SMSServices.CreateNewSMSService(), db.Uow) { SMSServiceName = " " };
                Assert.Empty(vm.AllSMSServices); // the window's list, loaded when it opens
                Assert.Equal("Enter Name.", ((IDataErrorInfo)vm)["SMSServiceName"]);
                Assert.False(vm.SaveCommand.CanExecute(null));
                vm.SMSServiceName = "Gateway";
                vm.SaveCommand.Execute(null);
                // Saving a new service clears the form for the next one, and the list now holds
                // the saved service.
                Assert.Null(vm.SMSServiceName);

                bool closed = false;
                vm.RequestClose += (s, e) => closed = true;
                // Saving an edit raises RequestClose, which saving a new service did not.
                vm.EditCommand.Execute(vm.AllSMSServices.Single());
                vm.SMSAPI = url + "send";
                vm.SaveCommand.Execute(null);

                Assert.True(closed);
                using (var other = db.Open())
                    Assert.Equal(url + "send", other.GetTable<SMSService>().Single(s => s.SMSServiceName == "Gateway").SMSAPI);
            }
        }

        [Fact]
        public void TemplateViewModelWantsANameAndSavesNewAndEditedTemplates()
        {
            using (var db = new Database())
            {
                var vm = new TemplateViewModel(db.Uow.Templates.CreateNewTemplate(), db.Uow) { TemplateName = "" };
                Assert.Empty(vm.AllTemplates); // the window's list, loaded when it opens
                Assert.Equal("Enter Name.", ((IDataErrorInfo)vm)["TemplateName"]);
                Assert.False(vm.SaveCommand.CanExecute(null));
                vm.TemplateName = "birthday WISH";
                vm.Message = "Happy birthday";
                vm.SaveCommand.Execute(null);
                Assert.Null(vm.TemplateName);

                bool closed = false;
                vm.RequestClose += (s, e) => closed = true;
                vm.EditCommand.Execute(vm.AllTemplates.Single());
                // The name typed as "birthday WISH" comes back in title case.
                Assert.Equal("Birthday Wish", vm.TemplateName);
                vm.Message = "Many happy returns";
                vm.SaveCommand.Execute(null);

                Assert.True(closed);
                using (var other = db.Open())
                    Assert.Equal("Many happy returns", other.GetTable<Template>().Single().Message);
            }
        }

        public void Dispose()
        {
            gateway.Dispose();
            // Drops the settings changed by the constructor and the tests.
            Settings.Default.Reload();
        }
    }
}
