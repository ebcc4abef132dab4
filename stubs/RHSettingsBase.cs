// Stand-in for the settings helper of the POS core settings library: reads settings.xml in the
// settings folder and builds SQL Server connection strings.
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace RetailHero.POS.Core.Shared.Helpers
{
    /// <summary>
    /// Settings values shared by the program.
    /// </summary>
    public class RHSettingsBase
    {
        private const string SettingsFileName = "settings.xml";

        public static string ConnectionString { get; set; }
        public static int Timeout { get; set; } = 30;
        public static string UserName { get; set; } = string.Empty;
        public static string Password { get; set; } = string.Empty;
        public static bool? UseTrustedConnection { get; set; } = true;
        public static string AppID { get; set; } = string.Empty;

        /// <summary>
        /// Reads the attribute of the first element with the given name in settings.xml; null when
        /// the file, the element or the attribute is missing. The last argument is taken as given.
        /// </summary>
        public static string GetValue(string name, string attribute, bool flag)
        {
            string path = Path.Combine(RHSettings.ConfigFolderName, SettingsFileName);
            if (!File.Exists(path))
            {
                return null;
            }
            var element = XDocument.Load(path).Descendants(name).FirstOrDefault();
            return element?.Attribute(attribute)?.Value;
        }

        /// <summary>
        /// Builds a SQL Server connection string, with Windows sign-in when trusted, else the user
        /// name and password.
        /// </summary>
        public static string GetConnectionString(string serverName, string dbName, int timeout, string userName,
                                                 string password, bool useTrustedConnection, string appID)
        {
            var builder = new SqlConnectionStringBuilder
            {
                DataSource = serverName,
                InitialCatalog = dbName,
                ConnectTimeout = timeout,
                IntegratedSecurity = useTrustedConnection,
                ApplicationName = appID
            };
            if (!useTrustedConnection)
            {
                builder.UserID = userName;
                builder.Password = password;
            }
            return builder.ConnectionString;
        }
    }
}
