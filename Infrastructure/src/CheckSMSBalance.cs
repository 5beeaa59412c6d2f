/*
 * Settable holder for a balance stored as a string; CheckSMSBalanceEvent carries it.
 */
namespace Infrastructure
{
    public class CheckSMSBalance
    {
        string _SMSBalance;
        public string SMSBalance
        {
            get { return _SMSBalance; }
            set { _SMSBalance = value; }
        }
    }
}
