namespace InterfaceProject
{
    /// <summary>
    /// A web SMS gateway, resolved from the container by its name.
    /// </summary>
    public interface ISMSService
    {
        string CheckBalance(string BalanceAPI);
    }
}
