// Stand-in for Prism 4's logging contract (Microsoft.Practices.Prism.Logging).
namespace Microsoft.Practices.Prism.Logging
{
    /// <summary>
    /// A logger the program writes through.
    /// </summary>
    public interface ILoggerFacade
    {
        void Log(string message, Category category, Priority priority);
    }

    /// <summary>
    /// The kind of a log entry.
    /// </summary>
    public enum Category
    {
        Debug,
        Exception,
        Info,
        Warn
    }

    /// <summary>
    /// The priority of a log entry.
    /// </summary>
    public enum Priority
    {
        None,
        High,
        Medium,
        Low
    }
}
