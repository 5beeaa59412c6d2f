/*
 * Holds the two region names as constants for shared use across the module.
 */
namespace SMSModule
{
    public static class SMSModuleRegionName
    {
        public const string SMSViewRegion = "SMSView";
        public const string SMSConfigurationViewRegion = "SMSConfigurationView";
    }
}
