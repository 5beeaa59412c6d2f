/*
 * Region name constants; EnvelopeModuleRegion's value is "EnvelopeView", not its constant name.
 */
namespace EnvelopeModule
{
    public static class EnvelopeModuleRegionNames
    {
        public const string EnvelopeModuleRegion = "EnvelopeView";
        public const string EnvelopeSettingsView = "EnvelopeSettingsView";
    }
}
