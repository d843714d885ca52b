/*
 * Serializable service record that holds a name and two identifiers. When built from a tenant, it
 * takes the tenant code as the name and fills APPID and CLSID with two separate calls to
 * GenerateGuid("B"), so the two values are produced independently.
 */
using System;

namespace Ralbevel.Spp.SAAS
{
    [Serializable]
    public class ServiceInstance
    {       
        private string name;                // = tenant code
        private string appid;
        private string clsid;

        /// <summary>
        /// Leaves all three fields null.
        /// </summary>
        public ServiceInstance()
        {
        }

        public ServiceInstance(TenantRefEntity TenantRefEntity)
        {
            name = TenantRefEntity.Code;
            appid = Ralbevel.Common.Utilities.GenerateGuid("B");
            clsid = Ralbevel.Common.Utilities.GenerateGuid("B");
        }

        /// <summary>
        /// Gets/sets Db service name
        /// </summary>
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// Gets/sets APP ID
        /// </summary>
        public string APPID
        {
            get { return this.appid; }
            set { this.appid = value; }
        }

        /// <summary>
        /// Gets/sets CLSID
        /// </summary>
        public string CLSID
        {
            get { return this.clsid; }
            set { this.clsid = value; }
        }
    }
}
