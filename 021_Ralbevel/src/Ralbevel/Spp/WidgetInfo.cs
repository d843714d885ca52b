/*
 * Describes one widget as a set of public string fields, marked Serializable for the runtime's
 * serializers.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class WidgetInfo
    {
        #region Instance Members
        /// <summary>
        /// Each field starts as an empty string, so reading it gives null only after null is
        /// assigned.
        /// </summary>
        public string Id = string.Empty;
        public string Name  = string.Empty;
        public string Description = string.Empty;
        public string IconXML  = string.Empty; 
        public string AssemblyURL  = string.Empty; 
        public string AssemblyName = string.Empty;
        public string ParentTypeId  = string.Empty; 
        public string TypeName = string.Empty ;  
        public string ConfigurationXML = string.Empty;  
        #endregion
    }
}
