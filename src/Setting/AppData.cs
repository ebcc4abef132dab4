/*
 * Holds a process-wide import mode that any code can read or set.
 */
using MELDADEX.App.ImportUtility.Core.Shared.Enum;

namespace MELDADEX.App.ImportUtility.Core.Shared.Setting
{
    public static class AppData
    {
        #region Mode
        public static EnumMode Mode { get; set; }

        #endregion
    }
}
