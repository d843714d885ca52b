/*
 * Defines the System.Configuration types that read the data provider section from the application
 * config. The section holds a required cacheSettings element and a collection of provider elements
 * keyed by name. Each provider element carries a name, type, id and display name, an optional
 * allowSearch flag and a key/value settings collection. Providers read their own keys from that
 * collection, for example the ALFRESCO_* keys. The attribute on Providers sets the element names
 * used for add, clear and remove entries in the config file.
 */
using System;
using System.Configuration;

namespace ZENTAVIO.BPM.Dashboard.DataProviders
{
    /// <summary>
    /// Represents a section within an App.config file
    /// </summary>
    public class CfgDataProviderSection : ConfigurationSection
    {


        /// <summary>
        /// Required: if the element is missing, loading the section fails with a configuration
        /// error.
        /// </summary>
        [ConfigurationProperty("cacheSettings", IsRequired = true)]
        public CfgCacheSettingsElement cacheSettings
        {
            get
            {
                return (CfgCacheSettingsElement)this["cacheSettings"];
            }
            set
            {
                this["cacheSettings"] = value;
            }
        }


        [ConfigurationProperty("providers", IsDefaultCollection = true)]
        [ConfigurationCollection(typeof(CfgDataProviderCollection), AddItemName = "provider", ClearItemsName = "clear", RemoveItemName = "remove")]
        public CfgDataProviderCollection Providers
        {
            get
            {
                return (CfgDataProviderCollection)this["providers"];
            }
        }
    }

    /// <summary>
    /// A collection of Data Provider settings
    /// </summary>
    public class CfgDataProviderCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// The setter removes any element already at the index and then inserts the new one at the
        /// same position, so the count does not grow.
        /// </summary>
        public CfgDataProviderElement this[int index]
        {
            get { return (CfgDataProviderElement)BaseGet(index); }
            set
            {
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }

                this.BaseAdd(index, value);
            }
        }


        protected override ConfigurationElement CreateNewElement()
        {
            return new CfgDataProviderElement();
        }

        /// <summary>
        /// Elements are keyed by Name and not by Id, so name is the value that identifies an entry
        /// in the collection.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return ((CfgDataProviderElement)element).Name;
        }
    }

    /// <summary>
    /// Represents the cache settings in the app config
    /// </summary>
    public class CfgCacheSettingsElement : ConfigurationElement
    {

        /// <summary>
        /// Both cache times are required integers; the unit is set by whoever reads them.
        /// </summary>
        [ConfigurationProperty("cacheTimeTasks", IsRequired = true)]
        public Int32 CacheTimeTasks
        {
            get
            {
                return (Int32)this["cacheTimeTasks"];
            }
            set
            {
                this["cacheTimeTasks"] = value;
            }
        }

        [ConfigurationProperty("cacheTimeRequests", IsRequired = true)]
        public Int32 CacheTimeRequests
        {
            get
            {
                return (Int32)this["cacheTimeRequests"];
            }
            set
            {
                this["cacheTimeRequests"] = value;
            }
        }
    }

    /// <summary>
    /// Maps an assembly to a provider
    /// </summary>
    public class CfgDataProviderElement : ConfigurationElement
    {

        [ConfigurationProperty("name", IsRequired = true)]
        public string Name
        {
            get
            {
                return (string)this["name"];
            }
            set
            {
                this["name"] = value;
            }
        }



        [ConfigurationProperty("type", IsRequired = true)]
        public string Type
        {
            get
            {
                return (string)this["type"];
            }
            set
            {
                this["type"] = value;
            }
        }

        [ConfigurationProperty("id", IsRequired = true)]
        public string Id
        {
            get
            {
                return (string)this["id"];
            }
            set
            {
                this["id"] = value;
            }
        }


        [ConfigurationProperty("displayName", IsRequired = true)]
        public string DisplayName
        {
            get
            {
                return (string)this["displayName"];
            }
            set
            {
                this["displayName"] = value;
            }
        }

        /// <summary>
        /// Optional; when absent the Boolean default false is returned.
        /// </summary>
        [ConfigurationProperty("allowSearch", IsRequired = false)]
        public Boolean AllowSearch
        {
            get
            {
                return (Boolean)this["allowSearch"];
            }
            set
            {
                this["allowSearch"] = value;
            }
        }


        /// <summary>
        /// Free-form key/value pairs; providers index them by key and read .Value, so each key a
        /// provider reads must be present.
        /// </summary>
        [ConfigurationProperty("settings", IsRequired = false, IsDefaultCollection = true)]
        [ConfigurationCollection(typeof(KeyValueConfigurationCollection))]
        public KeyValueConfigurationCollection Settings
        {
            get
            {
                return (KeyValueConfigurationCollection)this["settings"];
            }
            set
            {
                this["settings"] = value;
            }
        }
    }

}
