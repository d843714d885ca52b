using System;
using System.Collections.Generic;
using System.Xml.Serialization;


    /// <summary>
    /// Class for holding properties related to a form in SPP
    /// </summary>
    [Serializable()]
    public class formproperties
    { 
     /// <summary>
     /// Holds title of the form
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public  string formtitle;

     /// <summary>
     /// Initialisation variables holder for the form
     /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public  initialisationvar[] initialisationvars;

        /// <summary>
        /// For holding exceptions messages. (Gets populated when hooked events occur in forms.)
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public  string errorlocation;

        /// <summary>
        /// Application's SPP info holder
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public  sppdetails sppdetails;

     /// <summary>
     /// Path for image to be shown on the background of form
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string backgroundimagepath;

        /// <summary>
        /// Colour for the background of form
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string backgroundcolour;

        /// <summary>
        /// Colour for the Forground of form
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string foregroundcolour;

     /// <summary>
     /// Shows or Hides the header of the LPA App
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useheader;

     /// <summary>
     /// (true indicates that relative width of forms will be calculated on the page with respect to parent form)
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool userelativewidth;

        /// <summary>
        /// Show or Hide the navigation of LPA App
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool usenavigation;

        /// <summary>
        /// Path for vertical navigation image
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string verticalnavigation;

        /// <summary>
        /// Path for horizontal navigation image
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string horizontalnavigation;

        /// <summary>
        /// Allow or Deny showing of Workspace navigation boxes 
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int workspacenavigation;

        /// <summary>
        /// This is kept as free text, not a bool, so the serializer accepts any content here and
        /// does not check it. A missing element stays null rather than false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ajaxenabled;

        /// <summary>
        /// Object to hold the encrypted SPP details into it
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public securitysetting securitysetting;
        
        /// <summary>
        /// This is a value type with no Specified partner, so it is always written, and a missing
        /// element reads back as 0. A stored 0 cannot be told apart from an absent one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short layoutposition;

        /// <summary>
        /// Holds the time inetrval to refreh PAD and BAM controls
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short refreshinterval;

        /// <summary>
        /// This is written as a wrapper element holding one formvar element per entry. Null entries
        /// are not allowed (IsNullable = false). A null array writes no wrapper element, and
        /// reading a document without the wrapper leaves the field null, so callers must check for
        /// null before looping.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public formvar[] formvariables;

        /// <summary>
        /// This is always serialized. A document that omits it reads back as false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool applysecuritytoken;
        /// <summary>
        /// This is stored as a string, so the serializer does no parsing or validation. Consumers
        /// must interpret the text themselves and handle null when the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string highlightcontrolsonerror;
        /// <summary>
        /// This is a plain string element and is omitted from the XML when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string errorimagepath;
        /// <summary>
        /// This is free text with no checking at serialization time. It is null when the element is
        /// missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string erroroption;
        /// <summary>
        /// This keeps the mixed-case element name entityDefinitionId exactly, unlike the lowercase
        /// names around it. Renaming the field changes the XML element name and breaks existing
        /// documents.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string entityDefinitionId;
        /// <summary>
        /// This is a string, so units or percent text pass through unparsed. The element name keeps
        /// its mixed case, so renaming the field breaks stored XML. Null means no width is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string formWidth; //Defines the width of the forn if set. 

    }

    /// <summary>
    /// Class to hold values use for initialising the From.
    /// </summary>
    [Serializable()]
    public class initialisationvar
    {
     /// <summary>
     /// Holds the initialisation id of initialisationvar class
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string varid;

     /// <summary>
     /// Holds the source for initialisation var.
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string varsource;
    }

    /// <summary>
    /// Variables holder that goes into workspace framework to garb the value of the variables needed by User forms
    /// </summary>
    [Serializable()]
    public class formvar
    {
     /// <summary>
     /// Holds the id of given variable for the form.
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string varid;

     /// <summary>
     /// Type definition for the form variable(like: Integer,Srting,Double,etc).
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vartype;

     /// <summary>
     /// Value of the form variable.
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string varvalue;
    }


    /// <summary>
    /// A class that holds the calculation element
    /// </summary>
    [Serializable()]
    public class calculationelement
    {
     /// <summary>
     /// Holds the start bracket of the calculation. For ex. '('
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string startparenthesis;

     /// <summary>
     /// Holds the source of calculation element.
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source;

     /// <summary>
     /// Constant value for the calculation element.
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string value;

     /// <summary>
     /// Holds the binary operator between two calculation elements
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @operator;

     /// <summary>
     /// Holds the closing bracket of calculation.
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string endparenthesis;

     /// <summary>
     /// Holds the type of calcuation element
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string type;

     /// <summary>
     /// Fields type of each calculation element. (Used to create calculation element of Fields)
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldtype;
    }

    /// <summary>
    /// A class for holding the calculation rule for calculated fields
    /// </summary>
    [Serializable()]
    public class calculationrule
    {
     /// <summary>
     /// Array of calculationelement objects
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("calculationelements", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public calculationelement[] calculationelements;

     /// <summary>
     /// True indicates that the calculation instructions are automatically generated
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool autogenerated;

     /// <summary>
     /// Id of the field where the calculated value will be placed.
     /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string calculatedfieldid;

     /// <summary>
     /// Id of a calculation rule
     /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

     /// <summary>
     /// Description of the calculation rule
     /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
    }

    /// <summary>
    /// Class for holding the display setting of a form control
    /// </summary>
   
    [Serializable()]
    public class displaysetting
    {
     /// <summary>
     /// Control id for whom the display setting is applicable
     /// </summary>
     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] 
        public string id;

     /// <summary>
     /// Value of display setting, depending on its setting name
     /// </summary>

     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setting;

     /// <summary>
     /// Type of control for which display settting is defined
     /// </summary>

     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string controltype;
    }

    /// <summary>
    /// A class which is used to hold condition
    /// </summary>
    
    [Serializable()]
    public class condition
    {
     /// <summary>
     /// Used to create nested conditions
     /// </summary>

     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string startparenthesis;

     /// <summary>
     /// Field and Control Ids. 
     /// </summary>

     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id;

     /// <summary>
     /// Holds an operator, used to compare a control value to a value.
     /// </summary>
     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string @operator;

     /// <summary>
     /// holds constant value for the left side of condition
     /// </summary>
     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string value;

     /// <summary>
     /// Holds the value for condition's source
     /// </summary>
     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source;

        /// <summary>
        /// Used to create nested conditions
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string endparenthesis;

     /// <summary>
     /// logical operator (e.g OR,AND) for the condition calculation
     /// </summary>
     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string logicalop;

     /// <summary>
     /// Control type for left side of the condition
     /// </summary>
     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string type;

     /// <summary>
     /// Field type of left side of the condition.
     /// </summary>
     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldtype;
    }

    /// <summary>
    /// Used to hold event firing rules. 
    /// </summary>
    [Serializable()]
    public class eventfiringrule
    {
     /// <summary>
     /// List of condition objects for the rule
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute("condition", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public condition[] condition;
    }
    /// <summary>
    /// Used to hold display rules 
    /// </summary>
    [Serializable()]
    public class displayrule
    {
     /// <summary>
     /// List of conditions
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute("condition", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public condition[] condition;

     /// <summary>
     /// List of display settings for true display rule
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute("displaysetting", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public displaysetting[] displaysetting;

     /// <summary>
     /// List of dispaly settings for false display rule
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("displaysettingFalse", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public displaysetting[] displaysettingFalse;

     /// <summary>
     /// If true, dispaly rule was autogenerated. 
     /// </summary>

     [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool autogenerated;

     /// <summary>
     /// Id of display rule
     /// </summary>
     [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

     /// <summary>
     /// Description of the dispaly rule
     /// </summary>
     [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;
    }

    /// <summary>
    /// The filter fields for instantiated Grid control for external pads and Workapcx.
    /// </summary>
    [Serializable()]
    public  class filterfield
    {
     /// <summary>
     /// Holds the field name for the filter condition
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldname;

     /// <summary>
     /// Holds filed operator for the condition
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldoperator;

     /// <summary>
     /// Requirement value for filtering
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldvalue;

     /// <summary>
     /// Field type  for the condition
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short fieldtype;

     /// <summary>
     /// Type of control
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fieldcontrol;
    }

    /// <summary>
    /// Hold the filter conditions for field
    /// </summary>
    [Serializable()]
    public  class fieldmetadata
    {
     /// <summary>
     /// User Is changeable or not. 
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userchangeable;

     /// <summary>
     /// Source, Queue etc for a widget
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string definitionname;

     /// <summary>
     /// Operator for conditions AND/OR  
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string filteroperator;

     /// <summary>
     /// Object array of conditions
     /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public filterfield[] filterfieldcriteria;
    }

    /// <summary>
    /// Activity priority settings for grid control
    /// </summary>
    [Serializable()]
    public class activityprioritysettings
    {
    /// <summary>
    /// This is stored as text rather than bool, so the serializer accepts any value. It is null
    /// when the element is absent.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userchangeable;

    /// <summary>
    /// This is a string element, so priority values are not checked against a range here.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string priority;
    }

    /// <summary>
    /// WQ type setting for grid control
    /// </summary>
    [Serializable()]
    public class workqueuetypesettings
    {
    /// <summary>
    /// This is free text like the other userchangeable fields, and it is null when missing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userchangeable;

    /// <summary>
    /// This is stored as a string, so any work queue type text is accepted. It is null when
    /// missing.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string workqueuetype;
    }

    /// <summary>
    /// List of activity name specified for grid
    /// </summary>
    [Serializable()]
    public class activitynamelist
    {
     /// <summary>
     /// 'true' indicates that filtering option will be shown to users
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string allownofiltering;

     /// <summary>
     /// List of activity names
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("activityname", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] activityname;
    }

    /// <summary>
    ///  Activty name setting
    /// </summary>
    [Serializable()]
    public class activitynamesettings
    {
     /// <summary>
     /// Filtering style is 'List' or 'Single'
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string filterstyle;

     /// <summary>
     /// Name of activity used when 'filterstyle' is 'Single'
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string singleactivityname;

     /// <summary>
     /// List of activity names used when filterstyle is 'List'
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public activitynamelist activitynamelist;
    }

    /// <summary>
    /// Holds the work queue setting for work queue control
    /// </summary>
    [Serializable()]
    public class workqueuesettings
    {
     /// <summary>
     /// Settings for activity name for work queue control
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public activitynamesettings activitynamesettings;

     /// <summary>
     /// Settings for work queue type for WQ control
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public workqueuetypesettings workqueuetypesettings;

     /// <summary>
     /// Describing number of records to  be shown on a page.
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int numberofactivitiesperpage;

     /// <summary>
     /// Default Priority settings for filtering and ordering of records
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public activityprioritysettings activityprioritysettings;

     /// <summary>
     /// Data metadata containing fields to be filtered for WQ control
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public fieldmetadata fieldmetadata;
    }

    /// <summary>
    /// Custom  properties added by  users for external pads and Standard Pads (i.e pads developed using NORREZA_LPA_PAD_Library)
    /// </summary>
    [Serializable()]
    public class customproperty
    {
     /// <summary>
     /// Name of Custom Property
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

     /// <summary>
     /// Value Of Custom Property
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;

     /// <summary>
     /// Persistence Mode  can be none or local
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string persistencemode;
    }

    /// <summary>
    /// Captures authorization actions for an external Pad
    /// </summary>
    [Serializable()]
    public  class action
    {
     /// <summary>
     /// Authorized Action Entry
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string actiontype;

     /// <summary>
     /// Authorised action entry
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string actionid;

     /// <summary>
     /// Correspoinding Tab Identity Entry
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tabid;

     /// <summary>
     /// Flag indicating if the widget is enabled or not
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool disabled;
    }

    /// <summary>
    /// Captures tab Instance details or attributes
    /// </summary>
    [Serializable()]
    public  class tab
    {
     /// <summary>
     /// CTitle Attribute
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title;

     /// <summary>
     /// Flag Indicating whether tab is to be autogenrated or not.
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool autogenerated;

     /// <summary>
     /// Tab id
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int id;

     /// <summary>
     /// Flag indicating tab's visibility on page
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool visible;

     /// <summary>
     /// Flag indicatinng whether a tab is enabled or not
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool enabled;

     /// <summary>
     /// Security token details for an instance of a tab.
     /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public securitytokendetails securitytoken;

     /// <summary>
     /// Tab identity name
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tabid;
    }

    /// <summary>
    /// Captures column Instance details or attributes for external Pad's Grid widget
    /// </summary>
    [Serializable()]
    public  class column
    {
     /// <summary>
     /// Title attribute for a column
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title;

     /// <summary>
     /// displayname for column
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string displayname;

     /// <summary>
     /// Boolean, indicating if the column is auto generated or not
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool autogenerated;

     /// <summary>
     /// Captures static column data's individual item elements - Column cell dropdown data
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("staticdata", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public staticdataitem[] staticdata;

     /// <summary>
     /// Lookup Id if requires
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lookupid;

     /// <summary>
     /// Category ID, in case of work baskets
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string categoryid;

     /// <summary>
     /// Type of control
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string controltype;

     /// <summary>
     /// Dynamic data object instance -  usually holding Source WorkBasket's Name
     /// or in form of another SQL Or Host file Query Command ID available.
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public @event dynamicdata;

     /// <summary>
     /// Id of a column
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

     /// <summary>
     /// Information indicating if a column is to be included on grid or not.
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string included;

     /// <summary>
     /// Type of a column
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

     /// <summary>
     /// This property denotes the type of the command for the grid control
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string command;

     /// <summary>
     /// Width of the column
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public int width;

        /// <summary>
        /// XmlSerializer pairs this flag with the width field by its name. The width attribute is
        /// written only while this flag is true, and when a document is read it becomes true only
        /// if a width attribute was present. Code that sets width must also set this flag, or the
        /// value is dropped when the column is saved. After reading, a false flag tells an absent
        /// width apart from an explicit width of 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified;

     /// <summary>
     /// This property controls the Source of data for a column
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string source;

     /// <summary>
     /// Cell Data textalign
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string textalign;

     /// <summary>
     /// Datatype of the column
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string datatype;

     /// <summary>
     /// image
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string image;

     /// <summary>
     /// redirect
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string redirect;
    }

    /// <summary>
    /// Describing the null value and null support of a data field
    /// </summary>
    [Serializable()]
    public  class nullsupport
    {
     /// <summary>
     /// Default null value
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nullvalue;

     /// <summary>
     /// If true, nulls are allowed to be included
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool allownulls;
    }

    /// <summary>
    /// Containing static data item information attributes for external Pad's grid export to Excel
    /// </summary>
    [Serializable()]
    public  class staticdataitem
    {
     /// <summary>
     /// Display text attribute of the static item
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string displaytext;

     /// <summary>
     /// Value for a static item
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;

     /// <summary>
     /// Id for an individual item element for the external Pad's grid dropdown data generation
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    /// <summary>
    /// Position of a element on a page
    /// </summary>
    [Serializable()]
    public class position
    {
     /// <summary>
     /// X attribute of an element
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int x;

     /// <summary>
     /// Y attribute of an element
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int y;
    }

    /// <summary>
    /// Describing custom property element and its attributes of an external Pad
    /// </summary>
    [Serializable()]
    public class custompropertyinfo
    {
     /// <summary>
     /// NET Assembly Name attribute of an Custom Property element for external Pads
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string assemblyname;

     /// <summary>
     /// CNET Namespace associated with a .NET  Assembly for external Pads
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string customnamespace;

     /// <summary>
     /// tag Prefix attribute for a custom Property element
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tagprefix;

     /// <summary>
     /// Title Text attribut for a custom Property element
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string titletext;

     /// <summary>
     /// Name attribute of an external Assembly
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string addinname;

     /// <summary>
     /// custom Assembly file path
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string assemfilepath;
    }

    /// <summary>
    /// Describing confirmation text details  for an external Pad
    /// </summary>
    [Serializable()]
    public  class confirmationdetails
    {
     /// <summary>
     /// Confirmation msg box visible or not
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool show;

     /// <summary>
     /// Confirmation MSG text
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string message;

     /// <summary>
     /// Source control id of control for which Confirmation Message is to be shown for an external Pad
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string source;
    }

    /// <summary>
    /// Describing an individual grouping element for a radio button group element for external Pads
    /// </summary>
    [Serializable()]
  public   class option
    {
     /// <summary>
     /// Grouping option name
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

     /// <summary>
     /// Individual element option text
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string text;

     /// <summary>
     /// Individual element value
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string value;

     /// <summary>
     /// Flag Describing whether an element option is to be selected as a default selection
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool selected;

        /// <summary>
        /// XmlSerializer pairs this flag with selected by its name. The selected attribute is
        /// written only while this flag is true, so marking an option as the default needs both
        /// fields set. When reading, a missing attribute leaves both fields false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool selectedSpecified;

     /// <summary>
     /// Individual option element id
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;
    }

    /// <summary>
    /// Describing a radio button group
    /// </summary>
    [Serializable()]
    public  class radiobutton
    {
     /// <summary>
     /// The number of Columns that should be Shown on a Page for a Radio Button Group
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short columns;

     /// <summary>
     /// Direction in which the option entries are populated in Radio button group on a page
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public short direction;

     /// <summary>
     /// Optionsn array Instance
     /// </summary>
    [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public option[] options;
    }

    /// <summary>
    /// Class instace for holding an informattion of BAM chart
    /// </summary>
    [Serializable()]
    public  class bamchartinfo
    {
     /// <summary>
     /// Chart Id
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int chartid;

     /// <summary>
     /// Width of border around a chart
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int borderwidth;

     /// <summary>
     /// Color Of the border around a chart
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bordercolor;

     /// <summary>
     /// Font size of title of a chart
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int titlefontsize;

     /// <summary>
     /// colour of a chart
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int forecolor;

     /// <summary>
     /// color of background of a chart
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int backcolor;

     /// <summary>
     /// Font Size of sub title of a chart
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int subtitlefontsize;

     /// <summary>
     /// Font size of a Scale on a chart axis
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int scalefontsize;

     /// <summary>
     /// Font size of a legend on a chart
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int legendfontsize;

     /// <summary>
     /// Flag indicating whether a chart legend should be displayed or not
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool displaylegend;

     /// <summary>
     /// Axis font size for a chart
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int axisfontsize;

     /// <summary>
     /// Chart annotation's font Size 
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int annotationfontsize;

     /// <summary>
     /// BAM Session Id
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bamsessionid;

     /// <summary>
     /// Referesh Interval of a chart
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int refreshintervalinseconds;

     /// <summary>
     /// flag indicating a clear down  for a each page load
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool cleardownoneachpageload;

     /// <summary>
     /// BAM Image Location
     /// </summary>

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string bamimagelocation;

     /// <summary>
     /// Legend position for BAM
     /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string legendposition;
    }

    /// <summary>
    /// Describing font instance for a label control positioned on a page
    /// </summary>
    [Serializable()]
    public  class font
    {
     /// <summary>
     /// A font
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

     /// <summary>
     /// Font size
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public float size;

        /// <summary>
        /// XmlSerializer pairs this flag with size by its name. The size attribute is written only
        /// while this flag is true, and reading sets it true only when the attribute exists.
        /// Assigning size alone leaves the attribute out of the XML, so set both together.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool sizeSpecified;

     /// <summary>
     /// Font Size Unit
     /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
        public string unit;

     /// <summary>
     /// flag indicating if a font is bold or not
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool bold;

        /// <summary>
        /// Pairs with bold by its name. Without this flag set to true, bold is not written, so a
        /// false bold and an unset bold look the same in the XML. After reading, check this flag
        /// before trusting bold.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool boldSpecified;

     /// <summary>
     /// Flag Indicating if a font is italic or not
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool italic;

        /// <summary>
        /// Pairs with italic in the same way. The attribute is emitted only while this flag is
        /// true, and reading sets it only when the attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool italicSpecified;

     /// <summary>
     /// Character Set of the font
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public sbyte gdicharset;

        /// <summary>
        /// Pairs with gdicharset. An sbyte defaults to 0, so this flag is the only way to tell a
        /// charset of 0 from one that was never given. The attribute is written only while the flag
        /// is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gdicharsetSpecified;

     /// <summary>
     /// GDI Vartical Font Attribute
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool gdiverticalfont;

        /// <summary>
        /// Pairs with gdiverticalfont by its name. It controls whether the attribute is written,
        /// and after reading it shows whether the attribute was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gdiverticalfontSpecified;

     /// <summary>
     /// Font strikeout feature
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool strikeout;

        /// <summary>
        /// Pairs with strikeout by its name. If strikeout is set without this flag, the value is
        /// lost when the object is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool strikeoutSpecified;

     /// <summary>
     /// Foont Underline attribute
     /// </summary>

    [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool underline;

        /// <summary>
        /// Pairs with underline by its name. If underline is set without this flag, the value is
        /// lost when the object is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool underlineSpecified;
    }
