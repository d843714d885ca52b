/*
 * Serializable record of a lane: its name, its index and the id of its pool. Name and PoolId start
 * as empty strings rather than null, and Index starts at 0. The finalizer and Dispose have empty
 * bodies.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class LaneEntity 
    {
        private string m_Name=string.Empty;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        private int m_Index;

        public int Index
        {
            get { return m_Index; }
            set { m_Index = value; }
        }
        private string m_PoolId=string.Empty;

        public string PoolId
        {
            get { return m_PoolId; }
            set { m_PoolId = value; }
        }


        public LaneEntity()
        {
        }

        ~LaneEntity()
        {
        }
        

        public virtual void Dispose()
        {
        }
    }

}
