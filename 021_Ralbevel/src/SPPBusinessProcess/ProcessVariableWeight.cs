/*
 * Holds a variable id, display name and short type, an operator and value, an int weight, and a
 * second operator and value beside an upper-limit flag. XmlSerializer maps each public field to
 * the element name in its attribute, and the copy constructor duplicates all nine fields.
 */
using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Summary description for ProcessVariableWeight.
    /// </summary>
    [Serializable]
    public class ProcessVariableWeight
    {
        /// <summary>
        /// The unqualified form writes child elements without a namespace prefix. Renaming an
        /// ElementName changes the XML, so documents written under the old name no longer fill the
        /// field.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "variableid", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VariableID;

        [System.Xml.Serialization.XmlElement(ElementName = "displayname", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string DisplayName;

        [System.Xml.Serialization.XmlElement(ElementName = "variabletype", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short VariableType;

        [System.Xml.Serialization.XmlElement(ElementName = "operator", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Operator;

        [System.Xml.Serialization.XmlElement(ElementName = "value", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Value;

        [System.Xml.Serialization.XmlElement(ElementName = "weight", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int Weight;
        
        /// <summary>
        /// The class never links HasUpperLimit to Operator1 and Value1; callers decide when the
        /// second pair applies.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "hasUpperLimit", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool HasUpperLimit;

        [System.Xml.Serialization.XmlElement(ElementName = "operator1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Operator1;

        [System.Xml.Serialization.XmlElement(ElementName = "value1", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Value1;


        /// <summary>
        /// Returns DisplayName, or null if it was never set.
        /// </summary>
        public override string ToString()
        {
            return DisplayName;
        }

        public ProcessVariableWeight()
        {

        }

        /// <summary>
        /// Copies the nine fields one by one. A new field must also be added here, or copies will
        /// leave it at its default.
        /// </summary>
        public ProcessVariableWeight(ProcessVariableWeight processVariableWeight)
        {
            DisplayName = processVariableWeight.DisplayName;
            HasUpperLimit = processVariableWeight.HasUpperLimit;
            Operator = processVariableWeight.Operator;
            Operator1 = processVariableWeight.Operator1;
            Value = processVariableWeight.Value;
            Value1 = processVariableWeight.Value1;
            VariableID = processVariableWeight.VariableID;
            VariableType = processVariableWeight.VariableType;
            Weight = processVariableWeight.Weight;
        }
    }

}
