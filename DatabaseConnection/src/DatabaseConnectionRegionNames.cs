/*
 * Defines one shared string constant, the name DatabaseConnectionRegion, so callers need not
 * retype the literal.
 */
namespace DatabaseConnection
{
    public static class DatabaseConnectionRegionNames
    {
        public const string DatabaseConnectionRegion = "DatabaseConnectionRegion";
    }
}
