/*
 * Extends ReportField with a function code, a position, order-by and group-by flags and a sort
 * value, all as plain properties that start at zero or false.
 */
using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Inherits every ReportField member, so a DisplayField can be passed wherever a ReportField is
    /// expected.
    /// </summary>
    [Serializable()]
    public class DisplayField : ReportField
    {
        int m_Function;
		int m_FieldPosition;
        bool m_OrderBy;
        bool m_GroupBy;
        short m_SortBy;

        public short SortBy
        {
            get
            {
                return m_SortBy;
            }
            set
            {
                m_SortBy = value;
            }
        }

        public bool GroupBy
        {
            get
            {
                return m_GroupBy;
            }
            set
            {
                m_GroupBy = value;
            }
        }

        public bool OrderBy
        {
            get
            {
                return m_OrderBy;
            }
            set
            {
                m_OrderBy = value;
            }
        }
        
        public int FieldPosition
        {
            get
            {
                return m_FieldPosition;
            }
            set 
            {
                m_FieldPosition = value;
            }
        }

        public int Function
        {
            get
            {
                return m_Function;
            }
            set
            {
                m_Function = value;
            }
        }

        /// <summary>
        /// Sets every added property to zero or false explicitly, which matches the field defaults;
        /// ReportField's own constructor runs first.
        /// </summary>
        public DisplayField()
        {
            this.Function = 0;
            this.FieldPosition = 0;
            this.OrderBy = false;
            this.GroupBy = false;
            this.SortBy = 0;
        }

        ~DisplayField()
        {
        }
    }
}
