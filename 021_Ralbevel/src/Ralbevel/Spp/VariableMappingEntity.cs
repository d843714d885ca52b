/*
 * XML-serializable rule made of criteria, each naming a variable ID, its type, a comparison
 * operator and a list of values. Every element is written without namespace qualification, and the
 * rule's array maps to repeated criterion elements with no wrapper.
 */
using System;
using System.Xml.Serialization;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Summary description for SkinRuleEntity.
    /// </summary>
    [Serializable]
    public class SkinRuleEntity
    { 
        [XmlElement("criterion",  Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public criterion[] criterion;
    }
    [Serializable]
    public class criterion
    {
	    [XmlElement( Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public string varid;
	    [XmlElement( Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public short varType;
	    [XmlElement( Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public string CompareOperator;
	    [XmlElement( Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public Values values;
    }
    [Serializable]
    public class Values
    {	
	    /// <summary>
	    /// The string array maps to repeated value elements with no wrapper element.
	    /// </summary>
	    [XmlElement( Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	    public string[] value;
    }
}
