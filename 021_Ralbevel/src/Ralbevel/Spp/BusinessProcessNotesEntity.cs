/*
 * Serializable record of one note on a business process: who created it and when, the note text,
 * whether and by whom it was actioned and when, and the process it belongs to. Each property reads
 * and writes its own backing field with no checks or defaults.
 */
using System;
using Ralbevel.Spp;

namespace Ralbevel.Spp
{
	[Serializable]
	public class BusinessProcessNotesEntity 
	{
        
        /// <summary>
        /// Backs CreatorId even though the field is named for a resource, so look for both names
        /// when renaming.
        /// </summary>
        private string m_ResourceId;

        public string CreatorId
        {
            get { return m_ResourceId; }
            set { m_ResourceId = value; }
        }

        private string m_ResourceName;

        public string CreatorName
        {
            get { return m_ResourceName; }
            set { m_ResourceName = value; }
        }

        /// <summary>
        /// Backs CreationDate; it stays DateTime.MinValue until assigned.
        /// </summary>
        private DateTime m_CreatedDate;

        public DateTime CreationDate
        {
            get { return m_CreatedDate; }
            set { m_CreatedDate = value; }
        }
        
        private string m_Notes;
        
        public string Notes
        {
            get { return m_Notes; }
            set { m_Notes = value; }
        }
        
        /// <summary>
        /// Backs Actioned, held as a short; the class gives its values no meaning and checks no
        /// range.
        /// </summary>
        private short m_Actioned;
        
        public short Actioned
        {
            get { return m_Actioned; }
            set { m_Actioned = value; }
        }
        
        private string m_ActionedByResourceId;
        
        public string ActionedByResourceId
        {
            get { return m_ActionedByResourceId; }
            set { m_ActionedByResourceId = value; }
        }
        
        private string m_ActionedByResourceName;
        
        public string ActionedByResourceName
        {
            get { return m_ActionedByResourceName; }
            set { m_ActionedByResourceName = value; }
        }
        
        /// <summary>
        /// Backs ActionedDate; it stays DateTime.MinValue unless assigned.
        /// </summary>
        private DateTime m_ActionedDate;
       
        public DateTime ActionedDate
        {
            get { return m_ActionedDate; }
            set { m_ActionedDate = value; }
        }
        private string m_ProcessId;

        public string ProcessId
        {
            get { return m_ProcessId; }
            set { m_ProcessId = value; }
        }

	
    }
}
