namespace LabelSettingModule.Enum
{
    /// <summary>
    /// Supported label sheet suppliers; Lanridex has its own layout list in LanridexLabelSizeEnum.
    /// </summary>
    public enum LabelCompanyEnum
    {
        Avery,
        Lanridex
    }
}
