/*
 * Describes a time category with an ID, a name, debit-or-credit and category codes, and
 * last-modified details, all exposed as properties over private fields. A copy constructor
 * duplicates an instance field by field, and ToString returns Name.
 */
using System;

namespace Ralbevel.Spp
{
    #region	TimeCategory 

    [Serializable()]
    public class TimeCategory
    {
        #region	Class Member Declarations

        private int m_ID = 0;
        private string m_Name = null;
        /// <summary>
        /// Both codes are stored as Int16 values, and this class does not check which values are
        /// allowed.
        /// </summary>
        private Int16 m_DebitOrCredit = 0;
        private Int16 m_Category = 0;
        private DateTime m_LastModifiedDate;
        private string m_LastModifiedUser;

        #endregion

        #region	Constructors and Destructors

        public TimeCategory()
        {
        }

        /// <summary>
        /// Copies every property. Strings are immutable and DateTime is a value type, so the new
        /// object shares no changeable state with the source. Throws NullReferenceException if the
        /// argument is null.
        /// </summary>
        public TimeCategory(TimeCategory TimeCategory)
        {
            ID = TimeCategory.ID;
            Name = TimeCategory.Name;
            DebitOrCredit = TimeCategory.DebitOrCredit;
            Category = TimeCategory.Category;
            LastModifiedDate = TimeCategory.LastModifiedDate;
            LastModifiedUser = TimeCategory.LastModifiedUser;
        }

        ~TimeCategory()
        {
        }

        /// <summary>
        /// Returns Name as it is, which is null on an instance whose name was never set.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        public virtual void Dispose()
        {

        }



        #endregion

        #region	Methods

        #endregion

        #region Class Properties

        /// <summary>
        /// Sets or gets the ID
        /// </summary>
        public int ID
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
        /// Sets or gets the DebitOrCredit
        /// </summary>
        public Int16 DebitOrCredit
        {
            get { return m_DebitOrCredit; }
            set { m_DebitOrCredit = value; }
        }

        /// <summary>
        /// Sets or gets the Category
        /// </summary>
        public Int16 Category
        {
            get { return m_Category; }
            set { m_Category = value; }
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
        #endregion
    }
    #endregion
}
