/*
 * Summarizes a category as a tree node: ID, Name and Description, a lightweight reference to the
 * parent, and an array of child summaries of the same type. Nothing here keeps the two directions
 * in step, so a child's ParentCategory need not match the node that holds it. All members start
 * null.
 */
using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Summary description for CategorySummaryEntity.
    /// </summary>
    [Serializable]
    public class CategorySummaryEntity
    {
        #region Constructors

        public CategorySummaryEntity() { }
        ~CategorySummaryEntity() { }

        #endregion

        #region Methods

        public virtual void Dispose() { }

        public override string ToString()
        {
            // Returns Name unchanged, which is null until set.
            return this.Name;
        }
        #endregion

        #region Fields

        //attribute members
        private string m_ID;
        private string m_Name;
        private string m_Description;
        private CategorySummaryEntity[] childCategories;
        private CategoryRefEntity parentCategory;

        #endregion

        #region Properties

        public string ID { get { return m_ID; } set { m_ID = value; } }
        public string Name { get { return m_Name; } set { m_Name = value; } }
        public string Description { get { return m_Description; } set { m_Description = value; } }
        public CategoryRefEntity ParentCategory { get { return parentCategory; } set { parentCategory = value; } }
        public CategorySummaryEntity[] ChildCategories { get { return childCategories; } set { childCategories = value; } }

        #endregion
    }
}
