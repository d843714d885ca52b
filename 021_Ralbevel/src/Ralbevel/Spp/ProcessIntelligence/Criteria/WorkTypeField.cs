/*
 * Serializable description of one field of a work type: the definition it belongs to, its name,
 * display name, position and type code. The constructor sets nothing, so the strings start null
 * and both integers start at zero.
 */
using System;

using Ralbevel.Common;
using Ralbevel.Spp;
using System.Xml.Serialization;

namespace Ralbevel.Spp.ProcessIntelligence.Criteria
{
    /// <summary>
    /// Summary description for WorkTypeField.
    /// </summary>
    [Serializable]
    public class WorkTypeField
    {
        private string definitionId;
        private string name;
        private string displayName;
        /// <summary>
        /// Plain int with no range check. It reads zero both before it is set and after it is set
        /// to zero, so callers cannot tell those two cases apart.
        /// </summary>
        private int position;
        /// <summary>
        /// An int code whose meaning this class does not define.
        /// </summary>
        private int type;

        public WorkTypeField()
        {
        }

        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public string DisplayName
        {
            get
            {
                return this.displayName;
            }
            set
            {
                this.displayName = value;
            }
        }

        public string DefinitionId
        {
            get
            {
                return this.definitionId;
            }
            set
            {
                this.definitionId = value;
            }
        }

        public int Position
        {
            get
            {
                return this.position;
            }
            set
            {
                this.position = value;
            }
        }

        public int Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }
    }
}
