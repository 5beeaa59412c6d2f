using System;

namespace InterfaceProject
{
    /// <summary>
    /// A web SMS gateway, resolved from the container by its name. The send screen hands it the
    /// configured service's URL templates (with %Numbers%, %Message% and %ScheduleTime% left in
    /// them) and sends; the settings screen asks it for the balance.
    /// </summary>
    public interface ISMSService
    {
        string SMSAPIWithValues { get; set; }
        string ScheduleAPIWithValues { get; set; }
        bool SendWebAPISMS(string Numbers, string Message);
        bool SendScheduleSMS(string Numbers, string Message, DateTime ScheduleTime);
        string CheckBalance(string BalanceAPI);
    }
}
