/*
 * Holds one field filter as a name, an operator and a value, each a public field marked as a data
 * member. The field_ properties read and write those same fields but are not data members, so data
 * contract serialization carries each value once.
 */
using System;
using System.Runtime.Serialization;

namespace SPPBusinessProcess
{
    [Serializable]
    [DataContractAttribute()]
    public class FieldFilterInfoEntity
    {
        private const int nNO_FIELDS = 3;

        [DataMemberAttribute()]
        public string Name;
        [DataMemberAttribute()]
        public string Operator;
        [DataMemberAttribute()]
        public string Value;

        public string field_Name { get { return Name; } set { Name = value; } }
        public string field_Operator { get { return Operator; } set { Operator = value; } }
        public string field_Value { get { return Value; } set { Value = value; } }

        public FieldFilterInfoEntity()
        {
        }

        public FieldFilterInfoEntity(string Name, string Operator, string Value)
        {
            this.Name = Name;
            this.Operator = Operator;
            this.Value = Value;
        }

        public int getNumberOfFields()
        {
            return nNO_FIELDS;
        }

        public object[] getFieldDataAsArray()
        {
            object[] objects = { Name, Operator, Value };
            return objects;
        }

        /// <summary>
        /// Needs at least three elements, in the order getFieldDataAsArray writes them. Nulls pass
        /// the string casts, but any other non-string element throws InvalidCastException.
        /// </summary>
        public void setFieldDataFromArray(object[] data)
        {
            Name = (string)data[0];
            Operator = (string)data[1];
            Value = (string)data[2];
        }
    }
}
