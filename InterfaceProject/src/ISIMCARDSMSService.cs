namespace InterfaceProject
{
    /// <summary>
    /// The sender that texts through a GSM modem's SIM card.
    /// </summary>
    public interface ISIMCARDSMSService
    {
        bool IntializingService();
        bool SendSIMCARDSMS(string Numbers, string Message);
    }
}
