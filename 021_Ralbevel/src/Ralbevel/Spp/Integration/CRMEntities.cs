/*
 * Serializable pair of names for an entity, an entity name and a logical name, each stored in a
 * private field and exposed unchanged.
 */
using System;
using System.Xml.Serialization;

namespace Ralbevel.Spp.Integration
{
    [Serializable]
    public class CRMEntities
    {
        /// <summary>
        /// The private fields use Pascal case and the public properties use lower camel case, so
        /// the property names are the ones seen from outside.
        /// </summary>
        private string CRMEntityName;
        private string CRMLogicalName;

        public string crmEntityName
        {
            get
            {
                return this.CRMEntityName;
            }
            set
            {
                this.CRMEntityName = value;
            }
        }

        public string crmLogicalName
        {
            get
            {
                return this.CRMLogicalName;
            }
            set
            {
                this.CRMLogicalName = value;
            }
        }
        
    }
}
