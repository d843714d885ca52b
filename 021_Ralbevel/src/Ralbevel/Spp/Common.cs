/*
 * Defines serializable data shapes for business rules: variable declarations, conditions, outcomes
 * and arithmetic calculations nested as arrays. Alongside them are plain records for per-category
 * resource time, per-country VAT rates and solution languages. An outcome holds its own condition
 * list and its calculation arrays, and each calculation is a sequence of elements, so a whole rule
 * branch serializes as one tree. Every rule member marked Unqualified is written as a child
 * element without the namespace of the enclosing type. SolutionLanguage is the only type with
 * behaviour: it turns its culture name into a display name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
 
namespace Ralbevel.Spp
{
	/// <summary>
	/// One variable declaration. The type field is kept as a raw short with no mapping applied
	/// here. defaultvalue is typed as object, so the XML serializer writes the runtime type of
	/// whatever value is stored next to the value.
	/// </summary>
	[Serializable]
    public class variabledetails
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short type;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object defaultvalue;
    }

	/// <summary>
	/// One entry of a condition list, held only as strings and objects. Nothing here parses or
	/// checks the parenthesis, operator or logicalop text, so their pairing and order depend
	/// entirely on whoever fills the array.
	/// </summary>
	[Serializable]
    public class rulecondition
    {
     
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string startparenthesis;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object id;
        /// <summary>
        /// The @ prefix lets the C# keyword operator serve as a field name, and the XML element is
        /// still named operator.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @operator;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object value;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string endparenthesis;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string logicalop;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sourceip;

     

    }

	/// <summary>
	/// One branch of a rule. It bundles the conditions list with a single calculation and two
	/// further calculation arrays, each paired with its own bool flag.
	/// </summary>
	[Serializable]
    public class outcome
    {
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object value; 
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string position;
        /// <summary>
        /// Giving XmlElement a name on an array flattens it. Each condition is written as its own
        /// sibling element named conditions with no wrapping element, and a null or empty array
        /// writes no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElement("conditions", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public rulecondition[] conditions;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public eOutcomeType outcometype;
        [System.Xml.Serialization.XmlElement("businessrulecalculation", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public businessrulecalculation businessrulecalculation;

        [System.Xml.Serialization.XmlElement("embeddedcalculations", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public businessrulecalculation[] embeddedcalculations;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool bFallThrough;

        [System.Xml.Serialization.XmlElement("embeddedelsecalculations", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public businessrulecalculation[] embeddedelsecalculations;

        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool bElseFallThrough;
    }



	[Serializable]
    public class businessrulecalculation
    {

        /// <summary>
        /// Flattened the same way as outcome.conditions: one businessrulecalculationelement per
        /// array item, directly inside the calculation element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("businessrulecalculationelement", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public businessrulecalculationelement[] calculationelements;
        /// <summary>
        /// variablename and description are XmlAttribute members, so they appear as attributes on
        /// the calculation element itself, while source is a child element. A null attribute value
        /// is simply left out.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute]
        public string variablename;

        [System.Xml.Serialization.XmlAttribute]
        public string description;

        //complex variable support
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source;

    }

	/// <summary>
	/// One term of a calculation expression. Here type is a string, unlike the short used for
	/// variabledetails.type, so the two cannot be compared directly.
	/// </summary>
	[Serializable]
    public class businessrulecalculationelement
    {
        
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string startparenthesis;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object value;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @operator;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string endparenthesis;
        [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string type;

    }
}

namespace Ralbevel.Spp.ProcessIntelligence
{
	/// <summary>
	/// Per-resource, per-category time totals. The numeric fields start at 0, so an unfilled record
	/// reads as zero time and zero completed activities rather than as missing data.
	/// </summary>
	[Serializable()]
    public class CategoryTime
    {
        #region Vars
        private string resourceId = null;
        private string categoryName = null;
        private float time = 0;
        private float timeSpentOnActivities = 0;
        private int totalActivitiesCompleted = 0;
        #endregion

        #region Properties

        public string ResourceId
        {
            get { return resourceId; }
            set { resourceId = value; }
        }

        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }

        public float Time
        {
            get { return time; }
            set { time = value; }
        }

        public float TimeSpentOnActivities
        {
            get { return timeSpentOnActivities; }
            set { timeSpentOnActivities = value; }
        }

        public int TotalActivitiesCompleted
        {
            get { return totalActivitiesCompleted; }
            set { totalActivitiesCompleted = value; }
        }
        #endregion
    }
}

namespace Ralbevel.Spp.SAAS
{
	/// <summary>
	/// One country's VAT rate row. IsEdited starts false and only changes when a caller sets it.
	/// </summary>
	[Serializable()]
    public class CountryVatRateEntity
    {
        #region Vars
        private string countryName = null;
        private string countryCode = null;
        private double vatRate = 0;
        private bool isEdited = false;
        #endregion

        #region Properties

        public string CountryName
        {
            get { return countryName; }
            set { countryName = value; }
        }

        public string CountryCode
        {
            get { return countryCode; }
            set { countryCode = value; }
        }

        public double VATRate
        {
            get { return vatRate; }
            set { vatRate = value; }
        }

        public bool IsEdited
        {
            get { return isEdited; }
            set { isEdited = value; }
        }

        #endregion
    }
}

namespace Ralbevel.Spp
{
	[Serializable()]
    public class SolutionLanguage
    {
        #region Class Variables
        string language;
        bool isNeutral;
        #endregion

        #region Properties

        public string Language
        {
            get { return language; }
            set { language = value; }
        }

        public bool IsNeutral
        {
            get { return isNeutral; }
            set { isNeutral = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a new CultureInfo from Language on every call and returns its DisplayName; for
        /// example, "en-US" gives "English (United States)" under an English .NET UI. A null
        /// Language throws ArgumentNullException, and an unrecognized name throws an
        /// ArgumentException.
        /// </summary>
        public override string ToString()
        {
            System.Globalization.CultureInfo s = new System.Globalization.CultureInfo(Language);
            return s.DisplayName;
        }

        #endregion
    }
}
