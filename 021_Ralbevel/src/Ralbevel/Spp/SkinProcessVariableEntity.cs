/*
 * Serializable description of a process variable for display. It holds a reference to the
 * variable, a display name, its simple and full variable types, a dynamic flag and the current
 * value. All are auto-properties with no defaults.
 */
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using Ralbevel.Spp;

namespace Ralbevel.Spp
{
    /// <summary>
    ///  Skin Process variable entity.
    /// </summary>
    [Serializable]
    public class SkinProcessVariableEntity
    {
       
        #region constructor
        public SkinProcessVariableEntity()
        {
        }
        #endregion
        public SPPBusinessProcess.VariableRefEntity Ref
        {
            get;
            set;
        }

        public string DisplayName
        {
            get;
            set;
        }

        public SPPBusinessProcess.SPPEnumerations.eSimpleVariableType SimpleType
        {
            get;
            set;
        }


        public bool Dynamic
        {
            get;
            set;
        }

        public SPPBusinessProcess.SPPEnumerations.eVariableType Type
        {
            get;
            set;
        }

        /// <summary>
        /// Typed as object, so nothing here checks that the value matches Type or SimpleType.
        /// </summary>
        public object VariableValue
        {
            get;
            set;
        }
    }
}
