/*
 * Serializable holder for a named value tied to a column index. The constructor sets Name and
 * Value to empty strings and Column to 0, so a new instance has no null strings. The finalizer and
 * Dispose have empty bodies.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class FunctionData
    {
        //Internal variables
        private string m_Name;
        private string m_Value;  
        private int m_Column;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }
        public int Column
        {
            get { return m_Column; }
            set { m_Column = value; }
        }
        //this is the constructor
        public FunctionData()
        {
            Value = "";
            Column = 0;
            Name = "";
        }

        ~FunctionData()
        {
        }
        public virtual void Dispose()
        { }
    }
}
