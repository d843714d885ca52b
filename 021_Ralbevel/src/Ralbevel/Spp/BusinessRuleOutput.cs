using System;
using System.Data.SqlTypes;
using System.Data;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Provides Business Rule output entity similar to ProcessVariableEntity.
    /// </summary>
    [Serializable]
    public class BusinessRuleOutput 
    {
        /// <summary>
        /// Nothing here links Value to Type or checks the range of Type, so any object and any
        /// Int16 are accepted.
        /// </summary>
        private string m_Name;
        private Int16 m_Type;
        private object m_Value;

        /// <summary>
        /// Constructor
        /// </summary>
        public BusinessRuleOutput()
        { }

        /// <summary>
        /// Destructor / Finalize method
        /// </summary>
        ~BusinessRuleOutput()
        { }

        /// <summary>
        /// Implement the dispose method
        /// </summary>
        public virtual void Dispose()
        { }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Type
        /// </summary>
        public Int16 Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public object Value
        {
            // Value is held by reference, so setting it stores the given object itself.
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
