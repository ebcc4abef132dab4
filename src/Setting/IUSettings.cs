/*
 * Works out the import utility's log folder and SQL Server connection string, both chosen by the
 * static Mode on this class. Mode is a separate property from AppData.Mode, so it must be set
 * here. LogFolderPath picks a store or central log folder under a configuration root.
 * GetConnectionString calls GetValueForConnectionString twice, for the server and then the
 * database name. It builds the string from those two values and the base class's credentials,
 * stores it in RHSettingsBase.ConnectionString and returns it. In Central mode no connection
 * string is built and an empty string is returned.
 */
using RetailHero.POS.Core.Shared;
using RetailHero.POS.Core.Shared.Helpers;
using MELDADEX.App.ImportUtility.Core.Shared.Enum;
using MELDADEX.App.ImportUtility.Core.Shared.Setting.Central;
using System;
using System.Data.SqlClient;
using System.IO;

namespace MELDADEX.App.ImportUtility.Core.Shared.Setting
{
    public class IUSettings : RHSettings
    {
        #region Log Folder Name

        private const string LogFolderName = "MELDADEX Store Import Utility";
        private const string CentralLogFolderName = "MELDADEX Central Import Utility";

        /// <summary>
        /// Being static and declared with new, this hides the base property, so code that names
        /// RHSettings.LogFolderPath still gets the base value.
        /// </summary>
        public static new string LogFolderPath
        {
            get
            {
                switch (Mode)
                {
                    case EnumMode.SingleStore:
                        // The trailing separator makes GetDirectoryName return the whole folder
                        // path: "<cfg>\MELDADEX Store Import Utility\" gives "<cfg>\MELDADEX Store
                        // Import Utility".
                        return Path.GetDirectoryName(ConfigFolderName + "\\"
                                                    + LogFolderName + "\\");
                    // Central mode roots its log folder under CentralRHSettings.ConfigFileRHPath
                    // rather than ConfigFolderName.
                    case EnumMode.Central:
                        return Path.GetDirectoryName(CentralRHSettings.ConfigFileRHPath + "\\"
                                                    + CentralLogFolderName + "\\");
                    // Any other mode falls back to the store log folder, the same as SingleStore.
                    default:
                        return Path.GetDirectoryName(ConfigFolderName + "\\"
                                                     + LogFolderName + "\\");
                }
            }
        }

        #endregion

        #region Mode

        public static EnumMode Mode { get; set; }

        #endregion

        #region Connection String Value

        /// <summary>
        /// Gets the value for connection string.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        private static string GetValueForConnectionString(string type)
        {
            string result = string.Empty;

            // Central mode returns early, before the stored database setting is read or parsed.
            if (Mode == EnumMode.Central)
                return string.Empty;

            var cs = RHSettingsBase.GetValue("database", "value", true);
            if (!string.IsNullOrWhiteSpace(cs))
            {
                // For a setting such as "Data Source=SRV1;Initial Catalog=Shop", DataSource gives
                // "SRV1" and InitialCatalog gives "Shop".
                var conStringBuilder = new SqlConnectionStringBuilder(cs);
                switch (type)
                {
                    case "ServerName":
                        result = conStringBuilder.DataSource;
                        break;
                    case "DatabaseName":
                        result = conStringBuilder.InitialCatalog;
                        break;
                    // An unrecognised type leaves the result empty.
                    default:
                        break;
                }
            }

            return result ?? string.Empty;
        }

        #endregion

        #region Connection String

        /// <summary>
        /// Gets the connection string.
        /// </summary>
        /// <returns></returns>
        public static string GetConnectionString()
        {
            // Returning here leaves RHSettingsBase.ConnectionString holding whatever value it had
            // before.
            if (Mode == EnumMode.Central)
                return string.Empty;

            // Each call reads and parses the stored setting again.
            string serverName = GetValueForConnectionString("ServerName");
            string dbName = GetValueForConnectionString("DatabaseName");

            RHSettingsBase.ConnectionString = RHSettingsBase.GetConnectionString(serverName, dbName,
                                                                                 RHSettingsBase.Timeout,
                                                                                 RHSettingsBase.UserName,
                                                                                 RHSettingsBase.Password,
                                                                                 RHSettingsBase.UseTrustedConnection.Value,
                                                                                 RHSettingsBase.AppID);
            // Because the result is also stored on RHSettingsBase, code that reads that property
            // sees it.
            return RHSettingsBase.ConnectionString;
        }

        #endregion
    }
}
