/*
 * Names three user controls: General, ConfigMapping and PreviewData.
 */
namespace MELDADEX.App.ImportUtility.Core.Shared.Enum
{
    public enum EnumUCName
    {
        General,
        ConfigMapping,
        PreviewData
    }
}
