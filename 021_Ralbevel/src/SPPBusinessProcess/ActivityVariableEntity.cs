/*
 * Holds a process id, version, node id and expected cost for one activity variable, and offers a
 * copy constructor.
 */
using System;

namespace SPPBusinessProcess
{
	/// <summary>
	/// Summary description for ActivityVariableEntity.
	/// </summary>
	[Serializable]
    public class ActivityVariableEntity
	{
        public ActivityVariableEntity()
        {
        }

        /// <summary>
        /// Copies all four members by value, and the string is immutable, so the copy shares
        /// nothing mutable with the source. A null argument throws NullReferenceException.
        /// </summary>
        public ActivityVariableEntity(ActivityVariableEntity ActivityVariableEntity)
        {
            this.ProcessID = ActivityVariableEntity.ProcessID;
            this.Version = ActivityVariableEntity.Version;
            this.NodeId = ActivityVariableEntity.NodeId;
            this.ExpectedCost = ActivityVariableEntity.ExpectedCost;
        }

		#region IDispossable Members
		public virtual void Dispose()
		{
		}
		#endregion

        private string m_ProcessID;
        public string ProcessID
        {
            get{ return m_ProcessID;}
            set{ m_ProcessID = value;}
        }


        private int m_NodeId;
        public int NodeId
        {
            get{ return m_NodeId;}
            set{ m_NodeId = value;}
        }


        private double m_Version;
        public double Version
        {
            get{ return m_Version;}
            set{ m_Version = value;}
        }

        /// <summary>
        /// Stores any double, negative values and NaN included.
        /// </summary>
        private double m_ExpectedCost;
        public double ExpectedCost
        {
            get { return m_ExpectedCost; }
            set { m_ExpectedCost = value; }
        }
    }
}
