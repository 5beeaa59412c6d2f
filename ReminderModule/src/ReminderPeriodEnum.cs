/*
 * Names the six repeat intervals a reminder can use, from daily to yearly.
 */
namespace ReminderModule
{
    public enum ReminderPeriodEnum
    {
        Daily,
        Weekly,
        Montly,
        Quaterly,
        HalfYearly,
        Yearly
    }
}
