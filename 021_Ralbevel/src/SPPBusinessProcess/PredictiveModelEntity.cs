/*
 * Defines the XML-serializable shape of a predictive model for one process version. It holds
 * per-variable weights and a set of score rules made of criteria, each mapped to a lower-case
 * unqualified element. ToString gives a localized label only when the model has weights.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Reflection;
using Ralbevel.Common;

namespace SPPBusinessProcess
{
    [Serializable()]
    public class PredictiveModelEntity
    {
        [XmlElement(ElementName = "processid", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ProcessID { get; set; }

        [XmlElement(ElementName = "processversion", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ProcessVersion { get; set; }

        [XmlElement(ElementName = "variableweights", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProcessVariableWeight[] VariableWeights { get; set; }

        [XmlElement(ElementName = "scorerules", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProcessScoreRuleData ScoreRules { get; set; }

        /// <summary>
        /// Returns empty when there are no weights. Otherwise it reads the same resource key from
        /// the entry assembly's resource set. It falls back to the executing assembly's set when
        /// GetEntryAssembly is null, as it is when the code is hosted from unmanaged code.
        /// </summary>
        public override string ToString()
        {
            if (VariableWeights == null || VariableWeights.Length == 0)
                return string.Empty;
            if (Assembly.GetEntryAssembly() != null)
            {
                return ResourceFileHelper.Text("Ralbevel.Forms.SFG", Assembly.GetEntryAssembly(), "PREDICTIVE_MODEL_MODEL_TEXT");
            }
            return ResourceFileHelper.Text("SppCommon.Strings", Assembly.GetExecutingAssembly(), "PREDICTIVE_MODEL_MODEL_TEXT");
        }
    }

    [Serializable()]
    public class ProcessScoreRuleData
    {
        [XmlElement(ElementName = "score", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Score;
        /// <summary>
        /// An array with XmlElement serializes as repeated criterion elements directly under the
        /// score rules, with no wrapping element.
        /// </summary>
        [XmlElement(ElementName = "criterion", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public Criterion[] Criterion;
    }

    [Serializable()]
    public class Criterion
    {
        [XmlElement(ElementName = "startparenthesis", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StartParenthesis;
        [XmlElement(ElementName = "variabledisplayname", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VariableDisplayName;
        [XmlElement(ElementName = "value", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Value;
        [XmlElement(ElementName = "endparenthesis", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EndParenthesis;
        [XmlElement(ElementName = "operator", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Operator;
        /// <summary>
        /// Serialized as true or false; when the element is missing, the field keeps its default of
        /// false.
        /// </summary>
        [XmlElement(ElementName = "isliteral", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool IsLiteral;
    }
}
