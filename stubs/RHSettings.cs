// Stand-in for the settings base class of the POS core settings library: only the settings
// folder that the library reads.
using System;

namespace RetailHero.POS.Core.Shared
{
    /// <summary>
    /// Base of the program's settings.
    /// </summary>
    public class RHSettings
    {
        /// <summary>
        /// The folder that holds settings.xml; by default the running program's folder.
        /// </summary>
        public static string ConfigFolderName { get; set; } = AppDomain.CurrentDomain.BaseDirectory;
    }
}
