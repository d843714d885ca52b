/*
 * Wraps a single integer time category ID, starting at 0, in a get/set property.
 */
using System;

namespace Ralbevel.Spp
{
    #region	TimeCategoryEntity 

    [Serializable()]
    public class TimeCategoryEntity
    {
        #region	Class Member Declarations

        private int m_ID = 0;

        #endregion

        #region	Constructors and Destructors

        /// <summary>
        /// Setting ID to 0 repeats what the field initializer already did, so a new instance reads
        /// 0 either way.
        /// </summary>
        public TimeCategoryEntity()
        {
            ID = 0;
        }

        ~TimeCategoryEntity()
        {
        }

        public virtual void Dispose()
        {

        }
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

        #endregion
    }
    #endregion
}
