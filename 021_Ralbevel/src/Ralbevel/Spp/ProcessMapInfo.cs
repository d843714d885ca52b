/*
 * Serializable summary of a process map: ID, name, version, description, help text, annotations
 * and attachments. The constructor sets the ID and name to empty strings; the description, help
 * text and both arrays stay null, and Version starts at zero.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class ProcessMapInfo 
    {
        private string m_ProcessID;
        private string m_ProcessName;
        /// <summary>
        /// Version is a double, so a value such as 1.1 is held as a binary approximation and exact
        /// equality tests on it can fail.
        /// </summary>
        private double m_Version;
        private string m_Description;
        private string m_HelpText;
        private AnnotationEntity[] m_Annotations;
        private AttachmentEntity[] m_Attachments;

        public ProcessMapInfo()
        {
            m_ProcessID = string.Empty;
            m_ProcessName = string.Empty;
        }

        public string ProcessID
        {
            get	{ return m_ProcessID; }
            set	{ m_ProcessID = value; }
        }

        public string ProcessName
        {
            get	{ return m_ProcessName; }
            set	{ m_ProcessName = value; }
        }

        public double Version
        {
            get	{ return m_Version; }
            set	{ m_Version = value; }
        }

        public string Description
        {
            get	{ return m_Description; }
            set	{ m_Description = value; }
        }

        public string HelpText
        {
            get	{ return m_HelpText; }
            set	{ m_HelpText = value; }
        }

        public AnnotationEntity[] Annotations
        {
            get	{ return m_Annotations; }
            set	{ m_Annotations = value; }
        }

        public AttachmentEntity[] Attachments
        {
            get	{ return m_Attachments; }
            set	{ m_Attachments = value; }
        }
    }
}
