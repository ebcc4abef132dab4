/*
 * Lists the two modes: SingleStore and Central.
 */
namespace MELDADEX.App.ImportUtility.Core.Shared.Enum
{
    public enum EnumMode
    {
        SingleStore, Central
    }
}
