/*
 * Public classes that define, through XmlSerializer mappings, the XML shape of a form definition,
 * and carry no logic of their own. A field holds a properties block of per-control settings, a
 * size, a position and several lists, and a fieldgroup holds repeated fields. A method lists
 * params, and each param may hold arrayelement entries and recursive member trees.
 * processreturndata routes return values into session mappings, control mappings and redirect
 * returns. The serializer reads and writes only through public fields, so a field's name and type,
 * together with its attribute, fix the XML contract.
 */
using System.Xml;
using System.Xml.Serialization;
using System;

/// <summary>
/// Flat settings block for one control, with one child element per public field, named exactly as
/// the field is spelled and written without a namespace. Value-type fields have no presence flag,
/// except autofitlastcol, so they are always written, and an absent element reads back as 0 or
/// false. Reference-type fields read back as null when absent and are left out when null. A renamed
/// field makes existing documents silently lose that value on load instead of failing.
/// </summary>
[System.Serializable()]
public class properties
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string type;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string format;

    /// <summary>
    /// Read through XML integer parsing, so text such as "10.5" or an empty element makes
    /// deserialization throw rather than yield 0. A document that omits the element also gives 0,
    /// so the two cases cannot be told apart here.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int maxlength;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string cardinality;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int repeats;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int taborder;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string fieldtype;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string defaultvalue;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public nullsupport nullvalue;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string fieldformat;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string regexpression;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string causesvalidation;

    /// <summary>
    /// XML boolean parsing accepts only "true", "false", "1" and "0", so a value written as "True"
    /// or "yes" makes the whole load throw, not just this field.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool allowmodify;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool allowadd;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool allowdelete;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string errormessage;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string tooltip;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string imagepath;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool resizetofit;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int tabid;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string tabname;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string panelid;

    /// <summary>
    /// The @ only lets the C# keyword be used as an identifier. The XML element is named checked.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool @checked;

    /// <summary>
    /// XML names are case-sensitive, so only an element spelled NoShade binds here, and a lowercase
    /// noshade is ignored.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool NoShade;

    /// <summary>
    /// Wrapped list: a staticdata element whose children are the items. Null entries are skipped on
    /// write because IsNullable is false. A missing wrapper reads back as null, and an empty
    /// wrapper as an empty array.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public staticdataitem[] staticdata;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string lookupid;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string categoryid;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string defaultselection;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public font font;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string colour;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool gradient;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string selectionbar;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool multiselect;

    /// <summary>
    /// Paired with autofitlastcolSpecified below, so that an explicit false can be told apart from
    /// an absent value.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool autofitlastcol;

    /// <summary>
    /// Found by the serializer through the name suffix, and XmlIgnore keeps it from being written
    /// as its own element. On load it becomes true only if autofitlastcol was present. On save,
    /// autofitlastcol is written only while this is true, so setting autofitlastcol to true alone
    /// writes nothing.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool autofitlastcolSpecified;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bamchartinfo bamchart;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public radiobutton radiobutton;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public confirmationdetails confirmation;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public font headerfont;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string headerforecolour;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string headertextalign;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string url;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string urltype;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string border;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string customtype;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public custompropertyinfo custominfo;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool visible;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string ajaxenabled;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool progressindicatorenabled;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string progressimagepath;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string progressmessagetext;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string onloadexecutebutton;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int zindex;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool section;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool collapsible;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sectiontitle;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int percentagewidth;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string maxvalue;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string minvalue;

    /// <summary>
    /// DataType date writes only the calendar date and drops the time of day. An unset value is the
    /// minimum DateTime and, being a value type, is still written out.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
    public System.DateTime maxdate;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "date")]
    public System.DateTime mindate;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool collapsed;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool sectionheader;

    /// <summary>
    /// Stored as a 16-bit value, so any number outside -32768 to 32767 in the document makes the
    /// load throw.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short stylesource;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int pagingstyle;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int tablereadonly;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int tablesortingalgorithm;

    /// <summary>
    /// The element is named sectionheaderstyle and is shaped by the sectionheader class. It is
    /// separate from the bool element sectionheader above, and the two never share a value.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sectionheader sectionheaderstyle;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sppentityinfo sppentity;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public sppentityinstanceinfo sppentityInstance;

    /// <summary>
    /// Uses the same value and source pair as sppentityinstanceinfo.entityInstanceid, so both read
    /// their content from identical child elements.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public mappingdetails sppentitysessionid;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string alternatetext;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool styleoptimisation;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string taborientation;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public reportviewerinfo reportviewer;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public dashboardinfo dashboard;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool nospacing;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public securitytokendetails securitytoken;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool dotnetbutton;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool defaultbutton;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public lynccontrolinfo lynccontrol;

    /// <summary>
    /// Its four sides are doubles, which are parsed with invariant rules as described on the margin
    /// class.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public margin margin;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool cellwrap;
}

/// <summary>
/// Wraps one string in its own element, so the XML nests as securitytoken containing
/// securitytokenid. A null securitytoken leaves out both levels.
/// </summary>
[System.Serializable()]
public class securitytokendetails
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string securitytokenid;
}

/// <summary>
/// Settings for the dashboard element of properties. The refresh value is a plain int, so an absent
/// element gives 0.
/// </summary>
[System.Serializable()]
public class dashboardinfo
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string dashboardid;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string dashboardname;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sessionid;

    /// <summary>
    /// The element name is exactly refreshinternval as spelled here. reportviewerinfo uses
    /// RefreshInterval instead, so the two containers expect different element names for their
    /// refresh value, and renaming either one changes what documents must contain.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int refreshinternval;
}

/// <summary>
/// Settings for the reportviewer element of properties. The colour fields are kept as raw strings,
/// and no colour format is checked when they load.
/// </summary>
[System.Serializable()]
public class reportviewerinfo
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string reportid;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string reportname;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string dynamicfilters;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string backcolor;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string forecolor;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string headerbackcolor;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string headerforecolor;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string alternaterowcolor;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool showtoolbar;
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool showselectioncriteria;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool viewtarget;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int targetdisplaytype;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int RefreshInterval;

    /// <summary>
    /// XmlElement is the same attribute class as XmlElementAttribute, because C# lets the Attribute
    /// suffix be dropped. The element is named sessionid like its siblings.
    /// </summary>
    [System.Xml.Serialization.XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string sessionid;
}

/// <summary>
/// Pair of child elements, value and source, both strings. It is reused for
/// properties.sppentitysessionid and sppentityinstanceinfo.entityInstanceid.
/// </summary>
[System.Serializable()]
public class mappingdetails
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string value;
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string source;
}

/// <summary>
/// Settings for the sppentity element of properties. The two readonly flags are independent bools
/// and default to false when absent.
/// </summary>
[System.Serializable()]
public class sppentityinfo
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string entityid;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string forecolor;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string backcolor;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool readonlyinstance;
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool readonlyfields;
}

/// <summary>
/// Same fields as sppentityinfo, plus an entityInstanceid pair and three Allow flags. The
/// capitalised element names AllowAdd, AllowUpdate and AllowDelete do not match the lowercase
/// allowadd and allowdelete used in properties.
/// </summary>
[System.Serializable()]
public class sppentityinstanceinfo
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string entityid;

    /// <summary>
    /// The element name keeps the capital I, as entityInstanceid, and holds nested value and source
    /// elements.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public mappingdetails entityInstanceid;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string forecolor;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string backcolor;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool readonlyinstance;
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool readonlyfields;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool AllowAdd;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool AllowUpdate;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool AllowDelete;
}

/// <summary>
/// The four sides are doubles read with invariant XML rules: "1.5" loads, but "1,5" throws. Absent
/// sides become 0.
/// </summary>
[System.Serializable()]
public class margin
{
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double left;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double right;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double top;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public double bottom;
}

[System.Serializable()]
public class sectionheader
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public font font;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string forecolour;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string backgroundcolour;
}

/// <summary>
/// One control on a form. Members marked XmlAttribute sit on the field start tag. All others are
/// child elements, including styles even though it is declared after the attributes. The lists use
/// wrapper elements, so columns, tabs, validoptions, actions and customproperties each appear as a
/// container holding one child per entry.
/// </summary>
[System.Serializable()]
public class field
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public properties properties;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public size size;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public position position;

    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public column[] columns;

    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public tab[] tabs;

    /// <summary>
    /// Plain strings, each written as an option child inside validoptions, for example two options
    /// a and b load as an array of length 2. Null strings are skipped on write.
    /// </summary>
    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute("option", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public string[] validoptions;

    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public action[] actions;

    /// <summary>
    /// Always written because it is a bool, and false when the element is absent.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public bool autogenerated;

    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public customproperty[] customproperties;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string fieldid;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string id;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string description;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string tag;

    /// <summary>
    /// A string, not a bool, so any text is kept as given, and nothing here turns "true" or "1"
    /// into a flag.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string @readonly;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string text;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string cssclass;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string datasource;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string textalign;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public controlstyles styles;
}

/// <summary>
/// Width and height are ints and read as 0 when absent. Nothing here rejects negative values.
/// </summary>
[System.Serializable()]
public class size
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int width;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int height;
}

/// <summary>
/// Unlike field's wrapped lists, an XmlElement on an array gives repeated field siblings directly
/// under the group with no container. Three field children load as an array of length 3, and none
/// gives null. id is a child element, while included is an attribute.
/// </summary>
[System.Serializable()]
public class fieldgroup
{

    [System.Xml.Serialization.XmlElementAttribute("field", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public field[] field;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public int id;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string included;
}

/// <summary>
/// Attributes only, so each entry is one empty returndata element whose four string attributes are
/// left out when null.
/// </summary>
[System.Serializable()]
public class returndata
{

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string parentcontrol;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string parenttype;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string childcontrol;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string childtype;
}

/// <summary>
/// Groups repeated returndata siblings under one control attribute, with no wrapper element between
/// them.
/// </summary>
[System.Serializable()]
public class redirectreturns
{

    [System.Xml.Serialization.XmlElementAttribute("returndata", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public returndata[] returndata;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string control;
}

/// <summary>
/// Repeated mapping children, each written as a mapping element, plus source and target attributes
/// on the container.
/// </summary>
[System.Serializable()]
public class datatocontrols
{

    [System.Xml.Serialization.XmlElementAttribute("mapping", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public mapping[] mapping;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string source;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string target;
}

/// <summary>
/// Every setting is a string attribute, so sourceindex and paramtype are stored as raw text. A
/// non-numeric sourceindex still loads, and nothing here checks it.
/// </summary>
[System.Serializable()]
public class mapping
{

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string source;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string controlname;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string sessionvariable;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string sourceindex;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string matchproperty;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string matchpropertypostfix;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string retaintype;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string preliminarytype;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string sessionsubvariable;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string paramtype;
}

/// <summary>
/// Same mapping list as datatocontrols but with only a source attribute. It is used once per
/// processreturndata.
/// </summary>
[System.Serializable()]
public class datatosessions
{

    [System.Xml.Serialization.XmlElementAttribute("mapping", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public mapping[] mapping;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string source;
}

/// <summary>
/// Holds one datatosessions element and any number of datatocontrols and redirectreturns siblings.
/// The two arrays use XmlElement without a wrapper, so their entries appear directly under
/// processreturndata.
/// </summary>
[System.Serializable()]
public class processreturndata
{
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public datatosessions datatosessions;

    [System.Xml.Serialization.XmlElementAttribute("datatocontrols", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public datatocontrols[] datatocontrols;

    [System.Xml.Serialization.XmlElementAttribute("redirectreturns", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public redirectreturns[] redirectreturns;
}

/// <summary>
/// A child size element plus string attributes. isModal is a bool attribute, so it must use XML
/// boolean text and reads as false when missing.
/// </summary>
[System.Serializable()]
public class redirect
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public size size;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string page;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RedirectType;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string control;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string session;

    /// <summary>
    /// The @ escapes the C# keyword, and the attribute is named event.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string @event;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string target;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool isModal;
}

/// <summary>
/// A recursive tree node: nested member elements load into member1, which is null for a leaf.
/// </summary>
[System.Serializable()]
public class member
{

    /// <summary>
    /// C# does not allow a member to share its enclosing type's name, so the field is member1 and
    /// the element name member is given explicitly. For example, a member b nested inside a member
    /// a loads as a with a one-entry member1 holding b.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute("member", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public member[] member1;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string source;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string value;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string @field;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool selection;

    /// <summary>
    /// Presence flag for the selection attribute. selection is written only while this is true, and
    /// on load it is set true only when the attribute was present. The convention works for
    /// attributes just as it does for elements.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool selectionSpecified;

    /// <summary>
    /// An int attribute without a presence flag, so it is always written, and an absent index reads
    /// back as 0.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int index;
}

/// <summary>
/// A flat leaf entry inside an arrayelement, with the same string attributes as member but no
/// nesting, selection or index.
/// </summary>
[System.Serializable()]
public class arrayelementfield
{

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string source;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string value;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string @field;
}

/// <summary>
/// Groups repeated arrayelementfield children under one type attribute.
/// </summary>
[System.Serializable()]
public class arrayelement
{

    [System.Xml.Serialization.XmlElementAttribute("arrayelementfield", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public arrayelementfield[] arrayelementfield;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
}

/// <summary>
/// One parameter entry in a method's parameters list, written as a param element. It may hold
/// arrayelement and member children as unwrapped repeated siblings, and either list stays null when
/// no such child is present.
/// </summary>
[System.Serializable()]
public class param
{

    [System.Xml.Serialization.XmlElementAttribute("arrayelement", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public arrayelement[] arrayelement;

    [System.Xml.Serialization.XmlElementAttribute("member", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public member[] member;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string direction;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string source;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string @field;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string datatype;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string value;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string prelimdatatype;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string subfieldsource;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string subfield;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string fieldtype;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool selection;

    /// <summary>
    /// Controls whether the selection attribute is written, and it is set on load when selection is
    /// found, as with member.selectionSpecified.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool selectionSpecified;
}

/// <summary>
/// Describes one call by name, class and assembly settings, all as child elements. The parameters
/// list is wrapped in a parameters element whose items are param elements.
/// </summary>
[System.Serializable()]
public class method
{

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string name;

    /// <summary>
    /// The @ escapes the C# keyword, and the element is named class.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string @class;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string assemblyname;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string assemblyloadtype;

    [System.Xml.Serialization.XmlArrayAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    [System.Xml.Serialization.XmlArrayItemAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
    public param[] parameters;

    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string assemblyfilepath;

    /// <summary>
    /// A 16-bit value with a presence flag, so it is written only when dupmethodnoSpecified is
    /// true.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public short dupmethodno;

    /// <summary>
    /// Set on load only when a dupmethodno element was present. It has to be set by hand before
    /// saving, or dupmethodno is left out even when it is nonzero.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool dupmethodnoSpecified;
}
