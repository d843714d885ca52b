/*
 * Describes one input of a REST web service call as a name, a short type code and an untyped
 * value.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class RestfulWebServiceInput
    {
        #region Constructors (2) 

        public RestfulWebServiceInput()
        {
        }

        ~RestfulWebServiceInput()
        {
            
        }
        #endregion Constructors

        #region Properties (3) 

        private string m_Name;
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        /// <summary>
        /// A raw short; no set of allowed codes is checked here.
        /// </summary>
        private short m_Type;
        public short Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Typed as object, so value types such as int are boxed on assignment and need a cast when
        /// read.
        /// </summary>
        private object m_Value;
        public object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        #endregion Properties



        #region Methods (1) 

        // Public Methods (1) 

        public virtual void Dispose()
        {

        }
        #endregion Methods
    }
}
