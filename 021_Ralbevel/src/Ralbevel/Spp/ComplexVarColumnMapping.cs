/*
 * Maps a variable name to a column index and carries a value of any type.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class ComplexVarColumnMapping
    {
        private int colIndex;
        private string variableName;
        private Object value;

        /// <summary>
        /// Sets the same zero and null the fields would get anyway, and leaves VariableName null.
        /// </summary>
        public ComplexVarColumnMapping()
        {
            this.colIndex = 0;
            this.value = null;
        }
        public int ColIndex
        {
            get { return colIndex; }
            set { colIndex = value; }
        }

        public string VariableName
        {
            get { return variableName; }
            set { variableName = value; }
        }

        public Object Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
