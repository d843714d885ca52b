/*
 * Records four short values about sampling and checking, covering assessment and selection,
 * together with a process id.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class JobSamplingandCheckingEntity
    {
        /// <summary>
        /// Short fields hold -32768 to 32767, and the setters store any value in that range without
        /// checks.
        /// </summary>
        private short m_Assessed_For_Sampling;
        private short m_Assessed_For_Checking;
        private short m_Selected_For_Sampling;
        private short m_Selected_For_Checking;
        private string m_Process_Id;

        /// <summary>
        /// Sets the four shorts to zero through their setters, which only restates the field
        /// defaults. Process_Id stays null.
        /// </summary>
        public JobSamplingandCheckingEntity()
        {
        Assessed_For_Sampling = 0;
        Assessed_For_Checking = 0;
        Selected_For_Checking = 0;
        Selected_For_Sampling =  0;
        }

        public  short Assessed_For_Sampling
        {
            get { return m_Assessed_For_Sampling; }
            set { m_Assessed_For_Sampling = value; }
        }

        public short Assessed_For_Checking
        {
            get { return m_Assessed_For_Checking; }
            set { m_Assessed_For_Checking = value; }
        }

        public short Selected_For_Sampling
        {
            get { return m_Selected_For_Sampling; }
            set { m_Selected_For_Sampling = value; }
        }

        public short Selected_For_Checking
        {
            get { return m_Selected_For_Checking; }
            set { m_Selected_For_Checking = value; }
        }

        public string Process_Id
        {
            get { return m_Process_Id; }
            set { m_Process_Id = value; }
        }

        /// <summary>
        /// Has an empty body, so finalizing an instance does no work of its own.
        /// </summary>
        ~JobSamplingandCheckingEntity()
        {
        }
    }
}
