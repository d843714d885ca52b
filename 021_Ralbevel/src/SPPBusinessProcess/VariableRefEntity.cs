/*
 * References a variable by Name, DisplayName, owner ID and numeric version, with a copy
 * constructor that duplicates all four values.
 */
using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Summary description for VariableRefEntity.
    /// </summary>
    [Serializable]
    public class VariableRefEntity
    {
        #region Constructors (2) 

        public VariableRefEntity()
        {
        }

        /// <summary>
        /// A null argument throws NullReferenceException. The string members are shared, but
        /// strings are immutable, so sharing them ties the two objects to nothing.
        /// </summary>
        public VariableRefEntity(VariableRefEntity VariableRefEntity)
        {
            this.DisplayName = VariableRefEntity.DisplayName;
            this.Name = VariableRefEntity.Name;
            this.OwnerID = VariableRefEntity.OwnerID;
            this.Version = VariableRefEntity.Version;
        }

        #endregion Constructors

        #region Methods (1) 

        // Public Methods (1) 

        public virtual void Dispose()
        {
        }

        #endregion Methods

        #region Properties
        private string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        private string m_OwnerID;
        public string OwnerID
        {
            get { return m_OwnerID; }
            set { m_OwnerID = value; }
        }

        public override string ToString()
        {
            // Calls ToString on DisplayName, so a null DisplayName throws NullReferenceException
            // instead of returning null.
            return DisplayName.ToString();
        }

        /// <summary>
        /// A double rather than an integer, so fractional versions such as 1.5 are kept as given.
        /// </summary>
        private double m_Version;
        public double Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }

        private string m_DisplayName;

        public string DisplayName
        {
            get { return m_DisplayName; }
            set { m_DisplayName = value; }
        }
        #endregion
    }
}
