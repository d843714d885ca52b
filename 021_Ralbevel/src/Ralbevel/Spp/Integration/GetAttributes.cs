/*
 * Serializable description of one attribute: its name, type, display name, required level, and
 * whether it can be updated or read. Every value is held as a string, including the required level
 * and both validity flags, so any parsing is left to callers.
 */
using System;

namespace Ralbevel.Spp.Integration
{
    [Serializable]
    public class GetAttributes
    {
        string attName;
        string attrType;
        string attrDisplayName;
        string attrRequiredLevel;
        /// <summary>
        /// Stored as text rather than bool, and the class does not check what text is given.
        /// </summary>
        string attrValidForUpdate;
        string attrValidForRead;
        
        public string AttName
        {
            get
            {
                return this.attName;
            }
            set
            {
                this.attName = value;
            }
        }

        public string AttrType
        {
            get
            {
                return this.attrType;
            }
            set
            {
                this.attrType = value;
            }
        }

        public string AttrDisplayName
        {
            get
            {
                return this.attrDisplayName;
            }
            set
            {
                this.attrDisplayName = value;
            }
        }

        /// <summary>
        /// Returned exactly as assigned; it is null by default because no constructor sets
        /// defaults.
        /// </summary>
        public string AttrRequiredLevel
        {
            get
            {
                return this.attrRequiredLevel;
            }
            set
            {
                this.attrRequiredLevel = value;
            }
        }

        public string AttrValidForUpdate
        {
            get
            {
                return this.attrValidForUpdate;
            }
            set
            {
                this.attrValidForUpdate = value;
            }
        }
        /// <summary>
        /// Like the other properties here, it accepts null and any text without complaint.
        /// </summary>
        public string AttrValidForRead
        {
            get
            {
                return this.attrValidForRead;
            }
            set
            {
                this.attrValidForRead = value;
            }
        }
    }
}
