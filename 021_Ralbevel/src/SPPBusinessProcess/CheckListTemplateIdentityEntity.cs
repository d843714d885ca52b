/*
 * Identifies a checklist template by a string ID.
 */
using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Summary description for CheckListTemplateIdentityEntity.
    /// </summary>
    [Serializable]
    public class CheckListTemplateIdentityEntity
    {
        private string            m_ID;

        #region Constructor & Destructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CheckListTemplateIdentityEntity()
        {
        }
        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="CheckListTemplateIdentity"></param>
        public CheckListTemplateIdentityEntity(CheckListTemplateIdentityEntity CheckListTemplateIdentity)
        {
            // Copies the ID of the given identity. Unlike SPPEntityInstanceIdentity, the
            // parameterless constructor here leaves ID null instead of generating a GUID.
            ID = CheckListTemplateIdentity.ID;
        }
        #endregion

        #region Properties
        public string ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }
        #endregion
    }
}
