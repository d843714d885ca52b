/*
 * Holds the definition and current value of one data field as a mutable property bag that can be
 * serialized to XML or in binary form. Each property reads and writes its own private field
 * without checks, so any value, including null or an empty array, is stored as given. The copy
 * constructor builds a new instance by copying every field of an existing one, so reference-type
 * members such as the arrays, the constraints object and the value end up shared between the two
 * instances.
 */
using System;
using System.Xml.Serialization;

namespace Ralbevel.Spp
{    
    /// <summary>
    /// Value is declared as object, so XmlSerializer needs these XmlInclude entries to know it may
    /// find object[][] or DocumentData there at run time; a runtime type the serializer does not
    /// know makes serialization fail.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(object[][]))]
    [XmlInclude(typeof(DocumentData))]
    public class DataFieldEntity 
    {
        string id;
        string name;
        string description;
        Enumerations.eProcessDataType type;
        /// <summary>
        /// Typed as object, so it can hold any runtime value; whether that value serializes depends
        /// on the XmlInclude list above.
        /// </summary>
        object fieldValue;
        ChoiceDataSourceEntity[] choiceItemsSource;
        int fieldLength;
        string workTypeMappedField;
        Enumerations.eFormObjectType fieldType;
        string staticListId;
        bool zentaVioStaticDataList;
        EntityField[] entityListField;
        string currencyFormat;
        string staticListCategoryId;
        /// <summary>
        /// Starts as a new object, so a default-built instance returns a non-null Constraints until
        /// null is assigned through the setter or copied in from another instance.
        /// </summary>
        FieldConstraintEntity constraints = new FieldConstraintEntity();

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to rebuild instances; every field
        /// except constraints keeps its default value here.
        /// </summary>
        public DataFieldEntity()
        {
        }

        /// <summary>
        /// Passing null throws NullReferenceException on the first read. The copy is shallow: after
        /// it runs, a change to an element of ChoiceItemsSource or EntityListField, or to a member
        /// of Constraints, made through either instance is seen by both.
        /// </summary>
        public DataFieldEntity(DataFieldEntity dataFieldEntity)
        {
            this.id = dataFieldEntity.ID;
            this.type = dataFieldEntity.Type;
            this.fieldValue = dataFieldEntity.Value;
            this.choiceItemsSource = dataFieldEntity.ChoiceItemsSource;
            this.constraints = dataFieldEntity.Constraints;
            this.description = dataFieldEntity.Description;
            this.name = dataFieldEntity.Name;
            this.fieldLength = dataFieldEntity.FieldLength;
            this.workTypeMappedField = dataFieldEntity.WorkTypeMappedField;
            this.fieldType = dataFieldEntity.FieldType;
            this.staticListId = dataFieldEntity.StaticListId;
            this.zentaVioStaticDataList = dataFieldEntity.IsStaticDataList;
            // Reads the source's private fields directly instead of its properties; because those
            // properties only pass the field through, the result is the same.
            this.entityListField = dataFieldEntity.entityListField;
            this.currencyFormat = dataFieldEntity.currencyFormat;
            this.staticListCategoryId = dataFieldEntity.StaticListCategoryId;

        
        }

        public string CurrencyFormat
        {
            set { currencyFormat = value; }
            get { return currencyFormat; }
        }

        public EntityField[] EntityListField
        {
            set { entityListField = value; }
            get { return entityListField; }
        }

        public Enumerations.eFormObjectType FieldType
        {
            set { fieldType = value; }
            get { return fieldType; }
        }

        public string WorkTypeMappedField
        {
            set { workTypeMappedField = value; }
            get { return workTypeMappedField; }
        }

        public int FieldLength
        {
            set { fieldLength = value; }
            get { return fieldLength; }
        }

        /// <summary>
        /// Unique id of the data field.
        /// </summary>
        public string ID
        {
            set { id = value; }
            get { return id; }
        }

        /// <summary>
        /// Name of the data field for user display purpose.
        /// </summary>
        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        /// <summary>
        /// Description of the data field for user display purpose.
        /// </summary>
        public string Description
        {
            set { description = value; }
            get { return description; }
        }

        /// <summary>
        /// Type of the data.
        /// </summary>
        public Enumerations.eProcessDataType Type
        {
            set { type = value; }
            get { return type; }
        }

        /// <summary>
        /// Data field value.
        /// </summary>
        public Object Value
        {
            set { fieldValue = value; }
            get { return fieldValue; }
        }

        /// <summary>
        /// All data constraints.
        /// </summary>
        public FieldConstraintEntity Constraints
        {
            set { constraints = value; }
            get { return constraints; }
        }

        /// <summary>
        /// When the data type is choice we need to provide the list of values that
        /// can be used to display the choices.
        /// </summary>
        public ChoiceDataSourceEntity[] ChoiceItemsSource
        {
            set { choiceItemsSource = value; }
            get { return choiceItemsSource; }
        }

        public string StaticListId
        {
            set { staticListId = value; }
            get { return staticListId; }
        }

        public bool IsStaticDataList
        {
            set { zentaVioStaticDataList = value; }
            get { return zentaVioStaticDataList; }
        }

        public string StaticListCategoryId
        {
            set { staticListCategoryId = value; }
            get { return staticListCategoryId; }
        }

    }

  
}
