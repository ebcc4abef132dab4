namespace MELDADEX.App.ImportUtility.Core.Shared.Setting.Central
{
    /// <summary>
    /// Head-office settings that the program using the library sets.
    /// </summary>
    public static class CentralRHSettings
    {
        #region Config File Path

        /// <summary>
        /// The head-office settings folder, which holds the central log folder.
        /// </summary>
        public static string ConfigFileRHPath { get; set; }

        #endregion
    }
}
