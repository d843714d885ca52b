/*
 * Serializable reference to a milestone with an internal name, a short scope code and a display
 * name. The copy constructor copies all three values. ToString shows DisplayName, so a milestone
 * without a display name returns null.
 */
using System;

namespace SPPBusinessProcess
{
    [Serializable]
    public class MilestoneRefEntity
    {
        private string m_Name;
        private short m_Scope;
        private string m_DisplayName;
        
        public MilestoneRefEntity() 
        {}

        /// <summary>
        /// Constructor for deep copy
        /// </summary>
        public MilestoneRefEntity(MilestoneRefEntity MilestoneRef) 
        {
            Name  = MilestoneRef.Name;
            Scope = MilestoneRef.Scope;
            DisplayName = MilestoneRef.DisplayName;
        }

        public virtual void Dispose()
        { }

        public string Name
        {
            get { return m_Name; }
            set{ m_Name = value;}
        }

        public override string ToString()
        {
            return this.DisplayName;
        }

        /// <summary>
        /// Stored as short and exposed as Int16, the same type, with no range check.
        /// </summary>
        public Int16 Scope
        {
            get { return m_Scope; }
            set { m_Scope = value; }
        }

        /// <summary>
        /// This is the name which has been given by the user while design.
        /// </summary>
        public string DisplayName
        {
            get { return m_DisplayName; }
            set { m_DisplayName = value; }
        }
    }
}
