/*
 * Describes one checklist item with an ID, name, description, display text, position,
 * last-modified details and a category reference. A copy constructor duplicates an item field by
 * field, and ToString returns Name.
 */
using System;

namespace SPPBusinessProcess
{
    [Serializable()]
    public class CheckListItemEntity
    {
        /// <summary>
        /// Strings and the category reference start null, Position starts at 0, and
        /// LastModifiedDate starts at DateTime's default.
        /// </summary>
        private string m_ID = null;
        private string m_Name = null;
        private string m_Description = null;
        private string m_DisplayText = null;
        private short m_Position = 0;
        private DateTime m_LastModifiedDate;
        private string m_LastModifiedUser;
        private CategoryRefEntity categoryRefEntity = null;

        public CheckListItemEntity()
        {
        }

        /// <summary>
        /// Strings, Position and the date are copied as values. CategoryRefEntity is the same
        /// object as in the source, so a change to it shows in both items. Throws
        /// NullReferenceException if the argument is null.
        /// </summary>
        public CheckListItemEntity(CheckListItemEntity CheckListitemEntity)
        {
            ID = CheckListitemEntity.ID;
            Name = CheckListitemEntity.Name;
            Description = CheckListitemEntity.Description;
            DisplayText = CheckListitemEntity.DisplayText;
            Position = CheckListitemEntity.Position;
            LastModifiedDate = CheckListitemEntity.LastModifiedDate;
            LastModifiedUser = CheckListitemEntity.LastModifiedUser;
            CategoryRefEntity = CheckListitemEntity.CategoryRefEntity;
        }

        ~CheckListItemEntity()
        {
        }

        /// <summary>
        /// Returns Name as it is, which is null until set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public virtual void Dispose()
        {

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
        /// Sets or gets the Position
        /// </summary>
        public short Position
        {
            // Held as a short, so positions run from -32768 to 32767. This class does not check
            // ranges or for duplicate positions among items.
            get { return m_Position; }
            set { m_Position = value; }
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
    }
}
