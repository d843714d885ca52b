using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Ralbevel.Dashboards
{
    [Serializable]
    [DataContract]
    public class LayoutTemplate
    {
        /// <summary>
        /// Only a cache. The getter recounts on every read, so a value given to the setter is
        /// replaced on the next get.
        /// </summary>
        int numberOfControls;

        public LayoutTemplate()
        {
            // Rows starts empty, so AddRow and the control count work at once.
            Ref = new LayoutTemplateRefEntity();
            Rows = new List<LayoutTemplateRow>();
        }

        public LayoutTemplate(String name)
            : this()
        {
            // Each named template gets a fresh 32-character id.
            Ref.Id = Utils.GenerateGuid();
            Ref.Name = name;
        }

        [DataMember]
        public int NumberOfControls 
        {
            get
            {
                // Counts the leaf cells. Example: row one has two plain columns, and row two has
                // one column holding a nested layout of three plain cells, giving 2 + 3 = 5.
                numberOfControls = CountNumberOfControls(this);
                return numberOfControls;
            }
            set
            {
                numberOfControls = value;
            }
        }

        [DataMember]
        public LayoutTemplateRefEntity Ref
        {
            get;
            set;
        }

        [DataMember]
        public String Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets and sets the layout rows.
        /// </summary>  
        [DataMember]
        public List <LayoutTemplateRow> Rows
        {
            get;
            set;
        }

        #region Layout Utility methods

        /// <summary>
        /// Add a new blank row to the bottom of the layout. 
        /// </summary>        
        public void AddRow(double heightPercent)
        {
            LayoutTemplateRow row = new LayoutTemplateRow(heightPercent);
            Rows.Add(row);
        }

        /// <summary>
        /// Add a new blank column at the right end of the specified row. 
        /// </summary>        
        public void AddColumn(int row, double heightPercent)
        {
            LayoutTemplateColumn col = new LayoutTemplateColumn(heightPercent);

            // The row index must already exist in Rows, or this throws.
            Rows[row].Columns.Add(col);
        }
        #endregion

        #region Private Methods

        private int CountNumberOfControls(LayoutTemplate layout)
        {
            int count = 0;
            foreach (LayoutTemplateRow row in layout.Rows)
            {
                foreach (LayoutTemplateColumn col in row.Columns)
                {
                    // A nested layout adds its own leaf count instead of counting as one cell.
                    if (col.ColumnTemplateLayout != null)
                    {
                        count += CountNumberOfControls(col.ColumnTemplateLayout);
                    }
                    else
                    {
                        count = count + 1;
                    }
                }
            }
            return count;
        }
        #endregion
    } // END OF CLASS:LayoutTemplate.
}
