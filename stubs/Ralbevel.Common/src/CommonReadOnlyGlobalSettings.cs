// Stand-in for Ralbevel.Common.CommonReadOnlyGlobalSettings of the vendor library: read-only
// installation settings, taken from the application's configuration.
using System;
using System.Configuration;
using System.IO;

namespace Ralbevel.Common
{
    public static class CommonReadOnlyGlobalSettings
    {
        /// <summary>
        /// The Designer/Builder installation folder, ending with a path separator: appSettings
        /// "BuilderInstallLocation", else the application's base folder.
        /// </summary>
        public static string GetBuilderInstallLocation()
        {
            string location = ConfigurationManager.AppSettings["BuilderInstallLocation"];
            if (string.IsNullOrEmpty(location))
            {
                location = AppDomain.CurrentDomain.BaseDirectory;
            }
            if (!location.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                location += Path.DirectorySeparatorChar;
            }
            return location;
        }
    }
}
