/*
 * References a resource by ID, name, type, scope and managerial level, all five exposed as data
 * contract members. The three constructors fill different subsets of these, and ToString returns
 * Name.
 */
using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// The reference to the resource entity
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ResourceRefEntity
    {
        private string m_ID; //ID in database
        private string m_Name; //Variable name.
        private short m_Type; //Type of Resource. 0 = Worker, 1 = External.
        private short m_Scope;
        private short managerialLevel;

        #region Default constructor and copy cons
        /// <summary>
        /// Starts ID and Name as empty strings rather than null; the three short values start at 0.
        /// </summary>
        public ResourceRefEntity()
        {
            ID = "";
            Name = "";
        }

        /// <summary>
        /// Reads ID and Name through resourceSummary.Ref and Type from the summary itself, so a
        /// null summary or a null Ref throws NullReferenceException. Scope and ManagerialLevel stay
        /// 0.
        /// </summary>
        public ResourceRefEntity(ResourceSummaryEntity resourceSummary)
        {
            ID = resourceSummary.Ref.ID;
            Name = resourceSummary.Ref.Name;
            Type = resourceSummary.Type;
        }

        /// <summary>
        /// Copies ID, Name and Type only. The new instance's Scope and ManagerialLevel stay 0
        /// whatever the source holds.
        /// </summary>
        public ResourceRefEntity(ResourceRefEntity ResourceRefEntity)
        {
            ID = ResourceRefEntity.ID;
            Name = ResourceRefEntity.Name;
            Type = ResourceRefEntity.Type;
        }
        #endregion

        /// <summary>
        /// Returns Name, which is an empty string after the parameterless constructor.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        public virtual void Dispose()
        {			
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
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
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short Scope
        {
            get
            {
                return m_Scope;
            }
            set
            {
                m_Scope = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public short ManagerialLevel
        {
            get
            {
                return managerialLevel;
            }
            set
            {
                managerialLevel = value;
            }
        }
    }
}
