/*
 * Holds an id, a short type code, a name and an untyped value as plain properties, with no checks
 * between them.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for EntityFieldMappingEntity.
	/// </summary>
	[Serializable]
    public class EntityFieldMapping
    {
        public EntityFieldMapping()
        {
        }

        #region Destructor
        ~EntityFieldMapping()
        {
        }
        #endregion

        #region IDispossable Members
        /// <summary>
        /// Empty virtual method, so calling it releases nothing, and running the empty finalizer
        /// does no work either.
        /// </summary>
        public virtual void Dispose()
        {
        }

        #endregion
        #region Private Methods

        private string m_ID;
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        private short m_Type;
        public short Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Typed as object, so value types are boxed on assignment and readers must cast them back.
        /// </summary>
        private object m_Value;
        public object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        private string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        #endregion
    }
}
