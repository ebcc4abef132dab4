/*
 * Distinguishes two kinds of imported data: Item and Alias.
 */
namespace MELDADEX.App.ImportUtility.Core.Shared.Enum
{
    public enum EnumDataType
    {
        Item,
        Alias
    }
}
