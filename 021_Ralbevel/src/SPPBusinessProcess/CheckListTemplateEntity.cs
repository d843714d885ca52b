/*
 * Describes a checklist template: an ID, name, description and display text, its items and columns
 * as arrays, last-modified details, a category reference, a RecordToPI flag and a response ID. A
 * copy constructor copies every member, and ToString returns Name.
 */
using System;

namespace SPPBusinessProcess
{

    [Serializable()]
    public class CheckListTemplateEntity
    {
        private string m_ID = null;
        private string m_Name = null;
        private string m_Description = null;
        private string m_DisplayText = null;
        /// <summary>
        /// Both arrays start null rather than empty, so readers must check for null before looping
        /// over them.
        /// </summary>
        private CheckListItemEntity[] m_CheckListItems = null;
        private TemplateColumnEntity[] m_TemplateColumns = null;
        private DateTime m_LastModifiedDate;
        private string m_LastModifiedUser;
        private CategoryRefEntity categoryRefEntity = null;
        private bool m_RecordToPI;
        private int m_ResponseID;

        public CheckListTemplateEntity()
        {
        }

        /// <summary>
        /// Makes a shallow copy. CheckListItems, TemplateColumns and CategoryRefEntity are the same
        /// objects as in the source, so replacing or editing an element of either array, or
        /// changing the category, shows in both templates. Throws NullReferenceException if the
        /// argument is null.
        /// </summary>
        public CheckListTemplateEntity(CheckListTemplateEntity CheckListtemplateEntity)
        {
            ID = CheckListtemplateEntity.ID;
            Name = CheckListtemplateEntity.Name;
            Description = CheckListtemplateEntity.Description;
            DisplayText = CheckListtemplateEntity.DisplayText;
            // Assigns the array reference itself, not a new array, so both templates hold one
            // array.
            CheckListItems = CheckListtemplateEntity.CheckListItems;
            TemplateColumns = CheckListtemplateEntity.TemplateColumns;
            LastModifiedDate = CheckListtemplateEntity.LastModifiedDate;
            LastModifiedUser = CheckListtemplateEntity.LastModifiedUser;
            CategoryRefEntity = CheckListtemplateEntity.CategoryRefEntity;
            RecordToPI = CheckListtemplateEntity.RecordToPI;
            ResponseID = CheckListtemplateEntity.ResponseID;
        }

        ~CheckListTemplateEntity()
        {
        }

        public virtual void Dispose()
        {

        }

        /// <summary>
        /// Returns Name as it is, which is null until set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Sets or gets the ID
        /// </summary>
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Sets or gets the Name
        /// </summary>
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// Sets or gets the Description
        /// </summary>
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        /// <summary>
        /// Sets or gets the DisplayText
        /// </summary>
        public string DisplayText
        {
            get { return m_DisplayText; }
            set { m_DisplayText = value; }
        }

        /// <summary>
        /// Sets or gets the CheckListItems
        /// </summary>
        public CheckListItemEntity[] CheckListItems
        {
            // Returns the stored array itself, so callers can change its elements in place without
            // going through the setter.
            get { return m_CheckListItems; }
            set { m_CheckListItems = value; }
        }

        /// <summary>
        /// Sets or gets the TemplateColumns
        /// </summary>
        public TemplateColumnEntity[] TemplateColumns
        {
            get { return m_TemplateColumns; }
            set { m_TemplateColumns = value; }
        }


        public DateTime LastModifiedDate
        {
            set { m_LastModifiedDate = value; }
            get { return m_LastModifiedDate; }
        }

        public string LastModifiedUser
        {
            set { m_LastModifiedUser = value; }
            get { return m_LastModifiedUser; }
        }

        public CategoryRefEntity CategoryRefEntity
        {
            set { categoryRefEntity = value; }
            get { return categoryRefEntity; }
        }

        public bool RecordToPI
        {
            set { m_RecordToPI = value; }
            get { return m_RecordToPI; }
        }

        /// <summary>
        /// Starts at 0 on a template whose response ID was never set.
        /// </summary>
        public int ResponseID
        {
            get { return m_ResponseID; }
            set { m_ResponseID = value; }
        }

    }
}
