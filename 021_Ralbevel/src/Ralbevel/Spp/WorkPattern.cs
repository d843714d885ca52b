/*
 * Serializable ID and name pair for a work pattern, with ToString returning the name so the object
 * shows as its name wherever it is turned into a string.
 */
namespace Ralbevel.Spp
{
    using System;

    [Serializable]
    public class WorkPattern
    {
        #region private member

        private string         m_ID;
        private string         m_Name;


        #endregion

        #region public member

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

        #endregion

        #region constructor & destructor

        public WorkPattern()
        {
        }

        ~WorkPattern()
        {
        }

        #endregion

        #region methods
        /// <summary>
        /// Returns Name unchanged. The constructor never sets it, so ToString on a new instance
        /// returns null.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public virtual void Dispose()
        {
        }

        #endregion

    }
}
