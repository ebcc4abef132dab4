/*
 * Tests how IUSettings builds the store connection string and the log folder from shared static
 * settings. Each test points RHSettings.ConfigFolderName at its own temporary folder, so
 * settings.xml is read from there, and resets Mode to SingleStore. Dispose deletes that folder
 * with everything in it. Tests write a database element into settings.xml and then call the static
 * members.
 */
using MELDADEX.App.ImportUtility.Core.Shared.Enum;
using MELDADEX.App.ImportUtility.Core.Shared.Setting;
using MELDADEX.App.ImportUtility.Core.Shared.Setting.Central;
using RetailHero.POS.Core.Shared;
using RetailHero.POS.Core.Shared.Helpers;
using System;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace ImportUtility.Core.Shared.Tests
{
    /// <summary>
    /// One class, as the settings are static and shared.
    /// </summary>
    public class IUSettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, and GetRandomFileName gives each one a fresh
        /// folder, so tests never read each other's settings file.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(
            Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        public IUSettingsTests()
        {
            RHSettings.ConfigFolderName = folder;
            IUSettings.Mode = EnumMode.SingleStore;
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private void WriteDatabaseSetting(string connectionString)
        {
            // The value is placed in the attribute without escaping, so test strings must contain
            // no quotes or ampersands.
            File.WriteAllText(Path.Combine(folder, "settings.xml"),
                              "<settings><database value=\"" + connectionString + "\" /></settings>");
        }

        [Fact]
        public void GetConnectionStringTakesServerAndDatabaseFromTheSetting()
        {
            WriteDatabaseSetting("Data Source=storeserver;Initial Catalog=StoreDB");

            string result = IUSettings.GetConnectionString();

            var builder = new SqlConnectionStringBuilder(result);
            Assert.Equal("storeserver", builder.DataSource);
            Assert.Equal("StoreDB", builder.InitialCatalog);
            // In single-store mode the built string is also expected to be stored in the shared
            // RHSettingsBase.ConnectionString.
            Assert.Equal(result, RHSettingsBase.ConnectionString);
        }

        [Fact]
        public void GetConnectionStringWithBlankOrMalformedSetting()
        {
            WriteDatabaseSetting(" ");
            // A blank setting still gives a parsable connection string with an empty server and
            // database rather than an exception.
            var builder = new SqlConnectionStringBuilder(IUSettings.GetConnectionString());
            Assert.Equal("", builder.DataSource);
            Assert.Equal("", builder.InitialCatalog);

            WriteDatabaseSetting("not a connection string");
            // Text that is not in key=value form makes parsing throw. ThrowsAny accepts any
            // ArgumentException subtype.
            Assert.ThrowsAny<ArgumentException>(() => IUSettings.GetConnectionString());
        }

        [Fact]
        public void GetConnectionStringInCentralModeLeavesTheSharedStringAlone()
        {
            WriteDatabaseSetting("Data Source=storeserver;Initial Catalog=StoreDB");
            RHSettingsBase.ConnectionString = "before";
            IUSettings.Mode = EnumMode.Central;

            // In Central mode the result is expected to be empty, and the shared string set just
            // before must be left as "before".
            Assert.Equal("", IUSettings.GetConnectionString());
            Assert.Equal("before", RHSettingsBase.ConnectionString);
        }

        [Fact]
        public void LogFolderPathFollowsTheMode()
        {
            RHSettings.ConfigFolderName = Path.Combine(folder, "store", "config");
            CentralRHSettings.ConfigFileRHPath = Path.Combine(folder, "central", "config");
            string store = IUSettings.LogFolderPath;

            IUSettings.Mode = EnumMode.Central;
            string central = IUSettings.LogFolderPath;
            // The cast value is expected to give the same folder as single-store mode, which the
            // final assertion checks.
            IUSettings.Mode = (EnumMode)5;

            // Only prefixes are compared, so the log folder may be any path under the folder for
            // that mode.
            Assert.StartsWith(Path.Combine(folder, "store"), store);
            Assert.StartsWith(Path.Combine(folder, "central"), central);
            Assert.Equal(store, IUSettings.LogFolderPath);
        }
    }
}
