/*
 * Holds a named integration setting with a description and a string value, each as a string
 * property without validation.
 */
using System;

namespace Ralbevel.Spp.Integration
{
    [Serializable]
    public class IntegrationSiteSetting
    {
        /// <summary>
        /// All three strings start empty, so a fresh instance returns no nulls. The setters still
        /// accept null, which then reads back as null.
        /// </summary>
        private String name = String.Empty;

        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        private String description  = String.Empty;

        public String Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        private String settingValue  = String.Empty;

        public String Value
        {
            get
            {
                return settingValue;
            }
            set
            {
                settingValue = value;
            }
        }
    } // END OF CLASS: IntegrationSiteSetting.
}
