/*
 * Holds one named input value: a Name string, an Int16 Type code and a Value of type object, each
 * a plain property over a private field.
 */
using System;
using System.Xml.Serialization;

namespace Ralbevel.Spp
{
    	/// <summary>
	/// Summary description for BusinessRuleInput.
	/// </summary>
	[Serializable()]
	public class BusinessRuleInput
	{
		#region Members

		private string m_Name;
        private Int16 m_Type;
		private object m_Value;

		#endregion
		#region Constructors...

		public BusinessRuleInput()
		{

		}

		~BusinessRuleInput()
		{

		}

        #region Dispose
        public virtual void Dispose()
        {

        }
        #endregion

        #endregion
		#region Properties...

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

        public Int16 Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        /// <summary>
        /// Value is held as object, so value types arrive boxed; nothing here compares it with
        /// Type.
        /// </summary>
        public object Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
    }
}
