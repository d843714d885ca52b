// Stand-in for Ralbevel.Common.ResourceFileHelper of the vendor library: reads a string from a
// named resource set embedded in an assembly.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Resources;

namespace Ralbevel.Common
{
    public static class ResourceFileHelper
    {
        private static readonly Dictionary<string, ResourceManager> managers = new Dictionary<string, ResourceManager>();

        /// <summary>
        /// Returns the text stored under key in the resource set baseName of assembly. A missing
        /// resource set or key throws a SystemException carrying the cause.
        /// </summary>
        public static string Text(string baseName, Assembly assembly, string key)
        {
            string text;
            try
            {
                text = GetManager(baseName, assembly).GetString(key);
            }
            catch (Exception e)
            {
                throw new SystemException(e.HResult, "Resource " + baseName + " of " + assembly + " cannot be read: " + e.Message, e);
            }
            if (text == null)
            {
                throw new SystemException(new MissingManifestResourceException().HResult, "Resource " + baseName + " holds no string " + key, null);
            }
            return text;
        }

        private static ResourceManager GetManager(string baseName, Assembly assembly)
        {
            string cacheKey = assembly.FullName + "|" + baseName;
            lock (managers)
            {
                ResourceManager manager;
                if (!managers.TryGetValue(cacheKey, out manager))
                {
                    manager = new ResourceManager(baseName, assembly);
                    managers.Add(cacheKey, manager);
                }
                return manager;
            }
        }
    }
}
