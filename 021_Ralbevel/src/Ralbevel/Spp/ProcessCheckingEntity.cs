/*
 * Holds a resource identifier, a process identifier and two 64-bit counts, assessed and selected,
 * both starting at zero; nothing here keeps Number_Selected at or below Number_Assessed or rejects
 * negative counts.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

namespace Ralbevel.Spp
{
    [Serializable]
    public class ProcessCheckingEntity
    {
        private Int64 m_Number_Assessed;
        private Int64 m_Number_Selected;
        private string m_Resource_Id;
        private string m_Process_Id;

        /// <summary>
        /// Assigning zero matches the default for Int64 fields, so a new instance reports 0 for
        /// both counts and null for both identifiers.
        /// </summary>
        public ProcessCheckingEntity()
        {
            Number_Assessed = 0;
            Number_Selected = 0;
        }

        public Int64 Number_Assessed
        {
            get { return m_Number_Assessed; }
            set { m_Number_Assessed = value; }
        }
        public Int64 Number_Selected
        {
            get { return m_Number_Selected; }
            set { m_Number_Selected = value; }
        }
        public string Resource_Id
        {
            get { return m_Resource_Id; }
            set { m_Resource_Id = value; }
        }
        public string Process_Id
        {
            get { return m_Process_Id; }
            set { m_Process_Id = value; }
        }
        ~ProcessCheckingEntity()
        { }
    }
}
