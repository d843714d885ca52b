/*
 * Plain serializable record of one calendar audit-log entry: the date, the resource name, when it
 * was modified and a description, each kept in a private field behind a get/set property with no
 * checks. ToString returns the resource name, so it returns null until ResourceName is set. The
 * finalizer and Dispose have empty bodies.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class CalendarAuditLogEntry
    {
        private DateTime m_Date;
        private string m_ResourceName;
        private DateTime m_ModifiedDate;
        private string m_Description;

        public CalendarAuditLogEntry()
        {
        }

        ~CalendarAuditLogEntry()
        {
        }

        public override string ToString()
        {
            return this.ResourceName;
        }

        
        public virtual void Dispose()
        {
        }

        public DateTime Date
        {
            get { return m_Date; }
            set { m_Date = value; }
        }

        public string ResourceName
        {
            get { return m_ResourceName; }
            set { m_ResourceName = value; }
        }

        public DateTime ModifiedDate
        {
            get { return m_ModifiedDate; }
            set { m_ModifiedDate = value; }
        }

        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }
    }
}
