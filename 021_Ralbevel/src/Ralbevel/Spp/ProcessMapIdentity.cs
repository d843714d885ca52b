/*
 * Serializable set of identifying values for a process map: two flags, each beside its value
 * (process id and process name), plus a version number and an integer bit mask. Every property is
 * a plain pass-through to its field.
 */
using System;

namespace Ralbevel.Spp
{
    
    [Serializable()]
    public class ProcessMapIdentity
    {
        private bool m_UseProcessID;
        private string m_ProcessID;
        private bool m_UseProcessName;
        private string m_ProcessName;
        private double m_Version;
        private int m_InfoToRetrieveBitMask;

        /// <summary>
        /// Only the two strings are initialised, to empty rather than null; the flags stay false,
        /// Version 0.0 and the bit mask 0.
        /// </summary>
        public ProcessMapIdentity()
        {
            m_ProcessID = string.Empty;
            m_ProcessName = string.Empty;
        }

        public bool UseProcessID
        {
            get { return m_UseProcessID; }
            set { m_UseProcessID = value; }
        }
        public string ProcessID
        {
            get { return m_ProcessID; }
            set { m_ProcessID = value; }
        }
        public bool UseProcessName
        {
            get { return m_UseProcessName; }
            set { m_UseProcessName = value; }
        }
        public string ProcessName
        {
            get { return m_ProcessName; }
            set { m_ProcessName = value; }
        }
        public double Version
        {
            get { return m_Version; }
            set { m_Version = value; }
        }
        /// <summary>
        /// Stored as a whole int; nothing in this class reads or tests individual bits.
        /// </summary>
        public int InfoToRetrieveBitMask
        {
            get { return m_InfoToRetrieveBitMask; }
            set { m_InfoToRetrieveBitMask = value; }
        }
    }
}
