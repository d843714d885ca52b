/*
 * Serializable holder that pairs a resource identifier string with a flag saying whether that
 * identifier is a group; both properties read and write their backing fields with no checks.
 */
using System;
using System.Xml.Serialization;

namespace Ralbevel.Dashboards
{
    [Serializable]
    public class DashboardResourcesEntity
    {
        #region Fields
        private string resourceId;
        private bool isGroupId;
        #endregion

        #region Properties
        public string ResourceId
        {
            get { return resourceId; }
            set { resourceId = value; }
        } 
        
        public bool IsGroupId
        {
            get { return isGroupId; }
            set { isGroupId = value; }
        }
        #endregion
    }
}
