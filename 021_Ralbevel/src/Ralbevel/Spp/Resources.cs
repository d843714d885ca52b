/*
 * Holds a resource's id, name, server id, group id and short type code as plain properties.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for Resources.
	/// </summary>
    [Serializable]
    public class Resources
    {
        private string m_ID;
        private string m_Name;
        private string m_ServerID;
        /// <summary>
        /// A short type code with no named values here, so any short is stored.
        /// </summary>
        private short m_Type;

        private string m_Group_ID;

        public string Group_ID
        {
            get { return m_Group_ID; }
            set { m_Group_ID = value; }
        }

        #region Constructors
        public Resources()
        {
        }
        #endregion

        #region Destructor
        ~Resources()
        {
        }

        #endregion

        /// <summary>
        /// Returns Name, so string conversion shows the name. Because nothing sets Name at
        /// construction, a new instance yields null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Has an empty virtual body, so it releases nothing, and neither does the empty finalizer.
        /// </summary>
        public virtual void Dispose()
        {
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string ServerID
        {
            get { return m_ServerID; }
            set { m_ServerID = value; }
        }

        public short Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }
    }
}
