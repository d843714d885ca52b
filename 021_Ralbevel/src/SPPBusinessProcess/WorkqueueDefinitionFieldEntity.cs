/*
 * Describes one field of a work queue definition by name, position, description, type code,
 * default value and scope, each a data contract member. The constructor sets nothing, so the
 * strings and DefaultValue start null and the short values start at 0.
 */
using System;
using System.Runtime.Serialization;

namespace SPPBusinessProcess
{
    [Serializable]
    [DataContractAttribute()]
    public class WorkqueueDefinitionFieldEntity
    {
        private string m_Name;
        private short m_Position;
        private string m_Description;
        private short m_Type;
        /// <summary>
        /// Declared as object, so it takes a value of any type. For data contract serialization, a
        /// value whose runtime type is not a built-in primitive must be registered as a known type,
        /// or serialization fails.
        /// </summary>
        private object m_DefaultValue;
        private short scope;

        #region Constructors
        public WorkqueueDefinitionFieldEntity()
        {
        }
        #endregion

        #region Destructors
        /// <summary>
        /// Empty finalizer. Declaring it still makes the runtime queue each instance for
        /// finalization.
        /// </summary>
        ~WorkqueueDefinitionFieldEntity()
        {
        }
        /// <summary>
        /// Empty; does no cleanup.
        /// </summary>
        public virtual void Dispose()
        {
        }
        #endregion


        #region Accessors
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }
        /// <summary>
        /// A short with no range check, so any value from -32768 to 32767 is accepted.
        /// </summary>
        [DataMemberAttribute()]
        public short Position
        {
            get
            {
                return m_Position;
            }
            set
            {
                m_Position = value;
            }
        }
        [DataMemberAttribute()]
        public string Description
        {
            get
            {
                return m_Description;
            }
            set
            {
                m_Description = value;
            }
        }
        [DataMemberAttribute()]
        public short Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }
        [DataMemberAttribute()]
        public object DefaultValue
        {
            get
            {
                return m_DefaultValue;
            }

            set
            {
                m_DefaultValue = value;
            }
        }
        [DataMemberAttribute()]
        public short Scope
        {
            get
            {
                return scope;
            }
            set
            {
                scope = value;
            }
        }
        #endregion
    }
}
