/*
 * Identifies a checklist item by one ID string, with a copy constructor that duplicates it.
 */
using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Summary description for CheckListItemIdentityEntity.
    /// </summary>
    [Serializable]
    public class CheckListItemIdentityEntity
    {
        #region Constructors (2) 

        public CheckListItemIdentityEntity()
        {
        }

        /// <summary>
        /// Copies only the ID string; a null argument throws NullReferenceException.
        /// </summary>
        public CheckListItemIdentityEntity(CheckListItemIdentityEntity CheckListItemIdentity)
        {
            this.ID = CheckListItemIdentity.ID;
        }

        #endregion Constructors

        private string m_ID;
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
    }
}
