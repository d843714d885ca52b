/*
 * Builds the path of the integration config file. It uses a folder read from a registry value when
 * the registry key exists, and a fixed folder under Program Files otherwise.
 */
using System;
using System.IO;
using Microsoft.Win32;

namespace Ralbevel.Spp.Integration.CRM
{
    public static class RegistryHelper
    {
        public static string GetConfigFilePath()
        {
            string configFilePath = string.Empty;
            // Opened under HKEY_LOCAL_MACHINE, read-only. A null key means it is absent and the
            // Program Files path is used.
            RegistryKey advancedColloborationRegistry = Registry.LocalMachine.OpenSubKey(Constants.ConfigFilePath);
            if (advancedColloborationRegistry != null)
            {
                // ConfigFolder is appended straight after this value, so the stored folder must
                // end with a directory separator. A missing value gives null, and the path becomes
                // just the folder and file name.
                configFilePath = advancedColloborationRegistry.GetValue("Name") as string;
                configFilePath += Constants.ConfigFolder;
                configFilePath += Path.DirectorySeparatorChar;
                configFilePath += Constants.ConfigFileName;
                advancedColloborationRegistry.Close();
            }
            else
            {
                configFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                configFilePath += Path.DirectorySeparatorChar + "TotalAgility";
                configFilePath += Path.DirectorySeparatorChar + Constants.ConfigFolder;
                configFilePath += Path.DirectorySeparatorChar + Constants.ConfigFileName;
            }

            return configFilePath;
        }
    }
}
