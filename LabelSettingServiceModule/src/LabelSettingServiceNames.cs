/*
 * Service name held as a const, so referencing assemblies compile its value in.
 */
namespace LabelSettingServiceModule
{
    public static class LabelSettingServiceNames
    {
        public const string LabelSettingService = "LabelSettingService";
    }
}
