/*
 * Defines the classes that XmlSerializer maps to and from a business-rule XML document.
 * businessruledata is the root and holds parameter and variable descriptions, outcomes and
 * calculations. parameterdetails describes one named, typed parameter with a default value. Every
 * element is unqualified, so none carries a namespace prefix.
 */
namespace Ralbevel.Spp {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class businessruledata {
        
        /// <summary>
        /// Arrays marked with XmlElement serialize as repeated sibling elements with no wrapper;
        /// for example, two inputs give two &lt;inputs&gt; elements directly under the root.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("inputs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parameterdetails[] inputs;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parameterdetails output;
        
        [System.Xml.Serialization.XmlElementAttribute("outputs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parameterdetails[] outputs;
        
        [System.Xml.Serialization.XmlElementAttribute("variables", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public variabledetails[] variables;
        
        [System.Xml.Serialization.XmlElementAttribute("outcomes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public outcome[] outcomes;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object defaultoutcome;
        
        /// <summary>
        /// XmlArray instead wraps the items in a single businessrulecalculations element, with each
        /// child named after the item type.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public businessrulecalculation[] businessrulecalculations;
    }
    
    [System.SerializableAttribute()]
    public class parameterdetails {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short type;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description;
        
        /// <summary>
        /// Declared as object, so the serializer writes an xsi:type attribute naming the runtime
        /// type of the value it holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object defaultvalue;
    }
}
