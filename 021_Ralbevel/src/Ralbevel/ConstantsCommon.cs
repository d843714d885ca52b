/*
 * Collects the string keys, XML fragments, registry paths, control and type identifiers, numeric
 * codes, length limits and layout defaults shared by the forms designer and runtime, mostly as
 * public constants, along with a few helpers that classify or translate type-name strings. The
 * type checks build on each other. IsSimpleDataType is the base list check, and IsComplexType
 * means neither simple, array nor DataSet. The two array checks strip "[]" and ask IsComplexType
 * about the element type. ExtractRedTarget unpacks a bracketed redirect string into four ref
 * values, and the other helpers map one string to another through fixed switches. A few public
 * static fields are writable, so they act as state shared across the whole process.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Web;
using Microsoft.Win32;
using static Ralbevel.Spp.Enumerations;

namespace Ralbevel {
	/// <summary>
	/// This is a plain class, not a static one, so it can be instantiated; only the two currency
	/// fields near the end need an instance. Members declared const are copied into each calling
	/// assembly when that assembly is compiled, so changing one means rebuilding every dependent
	/// assembly. Static readonly and plain static fields, by contrast, are read at run time.
	/// </summary>
	public class ConstantsCommon {
		#region Common Constants
		//Start - Used for Index Attribute of Working Queue Definition 
		#region Query Builder specific Constants
		public const string StateEventGUID = "0324D9CE90F011DFABC44AB0DFD72085";
        /// <summary>
        /// The value differs from the member name, so searching for the member name alone won't
        /// find places that use the raw key text.
        /// </summary>
        public const string ControlManipulationMenuKey = "mnuCtrlManipulate";
        /// <summary>
        /// A pair of length bounds for an email address. A check built on them as inclusive limits
        /// rejects a 4-character entry as too short and a 321-character entry as too long.
        /// </summary>
        public const int EmailAddressMinLength = 5;
        public const int EmailAddressMaxLength = 320;
		#endregion

		#region Double No Unit Value
		/// <summary>
		/// Bounds for a cost value. 999999999.99999 has 14 significant digits, fewer than the 15 a
		/// double always preserves, so it prints back unchanged with the round-trip format.
		/// </summary>
		public const double MaxCost		= 999999999.99999;
		public const double MinCost		= 0.0;
		/// <summary>
		/// Both role charge rates start at zero, so any cost worked out as a fixed charge plus
		/// units times the unit rate from these defaults alone comes to 0.
		/// </summary>
		public const double RolesFixedChargeRate = 0.0;
		public const double RolesUnitChargeRate = 0.0;
		public const int NotSupervisor = 99;	
        // returned with a value of 99 by DataDictionary.getSupervisorLevel() when item is not a supervisor
		#endregion

		#region Search Variable Constants
		public readonly static string ValidVirtualFolderCharacters = @"^[A-Za-z0-9~`\-_=\s\+\{\}\[\]%&\$;',\.\(\)@#\^\!]*$"; 

		/// <summary>
		/// Unlike most IDs in this class, this one keeps the dashed 8-4-4-4-12 layout, so it can't
		/// be compared with dashless ID text without normalising one side first.
		/// </summary>
		public readonly static string VirtualFolderRootID = "7D9930C3-9B0C-4453-AFDC-FBD0F187508A";
		public readonly static string VirtualFolderRootName = "Root";
		/// <summary>
		/// An absolute XPath from the document root. It selects Nodes elements only when the root
		/// element is named Treedata, and XML names are case-sensitive, so treedata or TreeData
		/// would yield no nodes.
		/// </summary>
		public readonly static string VirtualFolderXMLPath = "/Treedata/Nodes";
		/// <summary>
		/// Appended in order, the fragments below build a folder tree document: declaration,
		/// Treedata, Nodes, then one or more Node elements, then the end tags in mirrored order.
		/// Skipping or reordering an end tag leaves text that XmlDocument.LoadXml rejects as
		/// malformed.
		/// </summary>
		public readonly static string VirtualFolderStartXMLDocument = "<?xml version=\"1.0\"?>";
		public readonly static string VirtualFolderStartXMLNode1 = "<Treedata>";
		public readonly static string VirtualFolderEndXMLNode1 = "</Treedata>";
		public readonly static string VirtualFolderStartXMLNode2 = "<Nodes>";
		public readonly static string VirtualFolderEndXMLNode2 = "</Nodes>";
		/// <summary>
		/// Ends with a space so an attribute can follow directly. Name= carries no quotes, and
		/// nothing here closes the start tag. The builder must therefore add a quoted value (for
		/// example with SlashQuote) and a closing '&gt;' such as sCloseXMLTag before any child
		/// content or VirtualFolderEndXMLElement.
		/// </summary>
		public readonly static string VirtualFolderStartXMLElement = "<Node ";
		public readonly static string VirtualFolderStartXMLAttribute = "Name=";
		public readonly static string VirtualFolderEndXMLElement = "</Node>";
		/// <summary>
		/// Default caption text. SolutionVirtualFolderName further down is a separate format string
		/// that yields numbered names.
		/// </summary>
		public readonly static string NewVirtualFolderName = "New Folder";
		/// <summary>
		/// SpecialFileCharacters equals the last nine entries of SpecialCharacters; the larger set
		/// adds backslash, forward slash and colon. Both are char arrays, the shape that
		/// string.IndexOfAny, Split and Trim take. They are public static and not readonly, and any
		/// array field lets code overwrite its elements. A change made anywhere is therefore seen
		/// everywhere in the process.
		/// </summary>
		public static char[] SpecialFileCharacters = { '?', '*', '"', '<', '>', '|', '%', '#', '&' };
		public static char[] SpecialCharacters = { '\\', '?', '/', ':', '*', '"', '<', '>', '|', '%', '#', '&' };
		/// <summary>
		/// Single-element arrays suited to the string.Split and Trim overloads that take char
		/// arrays. ApostropheChar and AshChar are the string forms, for Replace or Contains.
		/// </summary>
		public static char[] SpaceChar = { ' ' };
		public static string ApostropheChar = "'";
        public static string AshChar = @"#";
		public static char[] AshCharArray = { '#' };
		/// <summary>
		/// Kept as text rather than an int, so arithmetic on it needs int.Parse first.
		/// </summary>
		public static string GradientValue = "30";
		/// <summary>
		/// Contains '£', which is outside ASCII. The source file's encoding must be kept when
		/// editing, or this entry can turn into a different character.
		/// </summary>
		public static char[] AdditionalSpecChars = { '(', ')', '+', '$', '£', '^', '-', '{', '}', '[', ']', '@', '~', '.', ',', ';', '!' };
		/// <summary>
		/// Kept apart from AdditionalSpecChars, so a check that covers every special character has
		/// to test both arrays.
		/// </summary>
		public static char[] AdditionalSpecialCharacters = { '`', '='}; //added to ensure that these charecters are not dispalayed when QDO error is vavailable.
		/// <summary>
		/// Holds only the ASCII digits 0 to 9. char.IsDigit also accepts decimal digits from other
		/// scripts, such as full-width digits, which are not in this array.
		/// </summary>
		public static char[] IntegerCharacters = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
		#endregion
		//End - Used for Index Attribute of Working Queue Definition

		#region Code behind File - Don't Modify
		public static readonly string SPP_CASE = "SPP_CASE";
		/// <summary>
		/// These two key strings differ from their member names, so searching by value rather than
		/// by member name finds code that uses the literal text.
		/// </summary>
		public static readonly string CRM_INSTACEID_META = "InstanceID";
		public static readonly string CRM_ENTITY_NAME = "EntityLogicalName";
		/// <summary>
		/// Same text as SYSTEM_CASE_ID in the system variables region, so the two members are
		/// interchangeable in any string comparison.
		/// </summary>
		public static readonly string SPP_CASE_ID = "SPP_CASE_ID";

		/// <summary>
		/// A writable static field: every caller in the process reads and replaces one shared
		/// value, and nothing here synchronises access between threads.
		/// </summary>
		public static string SystemSession = "";
		public static bool bShowEntMem = false;	//In Forms Designer - show Process Map form(false) or Entity Management UI(true)
		public static bool bShowServerEntMem = false;	//In Forms Designer - show Process Map form(false) or Entity Management UI(true)


		/*
		 * Document Library Constants
		 */
		public static readonly string DocumentLibraries = "Document Libraries";
		public static readonly string SharePointItemAddedEvent = "ItemAdded";

        /// <summary>
        /// Each value spells its own member name, so the key text only changes if the literal
        /// itself is edited.
        /// </summary>
        public static readonly string SPP_JOB_ID = "SPP_JOB_ID";
        public static readonly string SPP_STATE = "SPP_STATE";
		public static readonly string SPP_EVENT_NAME = "SPP_EVENT_NAME";
		public static readonly string SPP_EVENT_SOURCE = "SPP_EVENT_SOURCE";

		#endregion

		/// <summary>
		/// A writable static field rather than a const, so it is read at run time and any code can
		/// reassign it. The user message for the same condition is PRIMARY_KEY_ERROR.
		/// </summary>
		public static int PrimaryKeyConstraintError = -2147199987;

        public readonly static string sRegKeyName = @"Name";
        public readonly static char cForwardSlash = (char)92;	// backslash "\"
        /// <summary>
        /// Win32_Share is the WMI class that describes shared folders; sPathName and sName spell
        /// two of its property names, Path and Name.
        /// </summary>
        public readonly static string sShareFolderClass = @"Win32_Share";
        public readonly static string sPathName = "Path";
        public readonly static string sName = "Name";
		#endregion Common Constants

		public const int UnitCharge = 1;
		public const string presetText = "Preset";
		public const string stylesheetText = "Stylesheet";
		public const string NoPreset = "No - Preset";
		/// <summary>
		/// Sizes kept as text for markup attributes. PopSizeWidth and PopSizeHeight further down
		/// hold the same 800 by 500 popup size as integers, so a change to one pair leaves the
		/// other unchanged unless both are edited.
		/// </summary>
		public const string MenuWidth = "150";
		public const string MenuHeight = "30";
		public const string PopupWidth = "800";
		public const string PopupHeight = "500";
		public const string DefaultDate = "01/01/1900";
		/// <summary>
		/// File dialog filters use the FileDialog.Filter layout of description|pattern pairs. This
		/// one holds three pairs, so the dialog offers *.vb, then *.txt, then all files, with the
		/// first pair shown while FilterIndex keeps its default of 1.
		/// </summary>
		public const string VBNET = "VBNET";
		public const string VBNET_FILES_FILTER = "VBNet Files(*.vb)|*.vb|Text Files(*.txt)|*.txt|All Files(*.*)|*.*";
		public const string CSHARP = "CSHARP";
		public const string CSHARP_FILES_FILTER = "C# Files(*.cs)|*.cs|Text Files(*.txt)|*.txt|All Files(*.*)|*.*";
		/// <summary>
		/// From SCRIPT_ENGINE_NAME to AUTOMATIC_FALSE, each value repeats its own member name.
		/// SCRIPT_LANGUAGES is the exception, mapping to AllScripts.
		/// </summary>
		public const string SCRIPT_LANGUAGES = "AllScripts";
		public const string SCRIPT_ENGINE_NAME = "SCRIPT_ENGINE_NAME";
		public const string SAMPLE_SCRIPT = "SAMPLE_SCRIPT";
		public const string PRELOAD_SCRIPT = "PRELOAD_SCRIPT";
		public const string SA_EMPTY_SCRIPT_MESSAGE = "SA_EMPTY_SCRIPT_MESSAGE";
		public const string SA_DIALOG_TITLE = "SA_DIALOG_TITLE";
		public const string SA_OPENFILE_TITLE = "SA_OPENFILE_TITLE";
		public const string SCRIPT = "SCRIPT";
		public const string SA_SCRIPT_VALID_TEXT = "SA_SCRIPT_VALID_TEXT";
		public const string INVALID_SCRIPT_MESSAGE_TEXT = "INVALID_SCRIPT_MESSAGE_TEXT";
		public const string INVALID_SCRIPT_TITLE_TEXT = "INVALID_SCRIPT_TITLE_TEXT";
		public const string AUTOMATIC_TRUE = "AUTOMATIC_TRUE";
		public const string AUTOMATIC_FALSE = "AUTOMATIC_FALSE";
		public const string PROPERTY_SCRIPT = "Script";
		public const string DATATYPE = "DataType";
		/// <summary>
		/// Matches a whole string of one or more hex digits: \A and \Z anchor both ends, so "1F"
		/// matches while "0x1F" fails on the x. \Z also allows one trailing newline, so "1F\n"
		/// matches too.
		/// </summary>
		public const string HEXADECIMAL_REGEX = @"\A\b[0-9a-fA-F]+\b\Z";
		/// <summary>
		/// Equals typeof(TreeNode).FullName, so comparing an object's GetType().FullName against it
		/// identifies Windows Forms tree nodes by text, without referencing the type.
		/// </summary>
		public const string TREE_NODE = "System.Windows.Forms.TreeNode";
		public const string WORK_QUEUE_TYPE = "Work Queue Type";
		public const string SOLUTION_ASSOCIATIONS = "Associations";
		public const string ProductName = "TotalAgility";
		public const string SppProductAbbrev = "Spp";
		/// <summary>
		/// Form type names. The integer constants just below give 0, 1 and 2 to the create-job,
		/// create-case and job-in-case forms.
		/// </summary>
		public const string FormTypeWorkQueue = "WorkQueue";
		public const string FormTypeLogon = "Logon";
		public const string FormTypeCreateNewJob = "CreateNewJob";
		public const string FormTypeTakeActivity = "TakeActivity";
		public const string FormTypeTakeActivityWorkspace = "TakeActivityWorkspace";
		public const string FormTypeCreateNewCase = "CreateNewCase";
		public const string FormTypeCreateEntityInstance = "CreateEntityInstance";
		public const string FormTypeModifyEntityInstance = "ModifyEntityInstance";
		public const string FormTypeFindEntityInstance = "FindEntityInstance";
		public const string FORMTYPE_CREATE_NEWJOBINCASE = "CreateJobInCaseUsingRef";
		public const int FormCreateNewJob = 0;
		public const int FormCreateNewCase = 1;
		public const int FORM_CREATE_NEWJOBINCASE = 2;
		public const string LogonActionId = "logon";
		public const string FormTypeHeaderForm = "HeaderForm";
		public const string GeneralFormTypes = "GeneralForms";
		/// <summary>
		/// The form type IDs spread across this class are 4 (TakeActivityFormID), 6, 7, 8
		/// (TakeActivityWorkspaceFormID), 9 (RelativeFormTypeID), 10 (WorkspaceFormTypeID) and 12.
		/// All differ, so a switch over them has no clashing labels, and a new ID must avoid these
		/// numbers.
		/// </summary>
		public const int BlankFormTypeID = 6;
		public const int HeaderFormTypeID = 7;
		public const int AbsoluteFormTypeID = 12;
		/// <summary>
		/// CssClassDropdown holds the same class name as CssClassTextbox, so dropdowns and
		/// textboxes share one style. GetCSSClass returns either CssClassLabel or CssClassTextbox
		/// from this group.
		/// </summary>
		public const string CssClassHeaders = "headers";
		public const string CssClassLabel = "labelBlack";
		public const string CssClassButton = "buttonBlue";
		public const string CssClassTextbox = "textboxWhite";
		public const string CssClassDropdown = "textboxWhite";
		public const string CssClassGridCell = "gridcell";
		public const string DefaultStylesheet = "Stylesheet1.css";
		public const string DefaultTheme = "TotalAgility Workspace";
		public const string ERROR_MESSAGE = "ErrorMessage";
		public const string ERROR_IMAGEPATH = "ErrorImagePath";
		public const string ERROR_OPTION = "ErrorOption";
		public const int RelativeFormTypeID = 9;
		public const string FormTypeRelativeForm = "RelativeForm";
		public const string SectionHeader = "HeaderSection";
		public const string GridViewDiv = "view";
		public const string DropDownDiv = "Div";
		public const string SectionSpacing = "5";
		public const string HeaderLabel = "HeaderLabel";
		/// <summary>
		/// Element IDs for the horizontal and vertical viewers. A z-index of 999 places the viewer
		/// above positioned elements with a lower z-index in the same stacking context.
		/// </summary>
		public const string TAWHorizontalViewer = "ViewerH";
		public const string TAWVerticalViewer = "ViewerV";
		public const int TAWViewerZIndex = 999;
		/// <summary>
		/// These variable type codes sit at the top of the short range: 32761 entity, 32762
		/// nullable string, 32763 nullable date, 32764 checklist, 32766 XML expression and 32767
		/// XML, which is short.MaxValue. No member of this class uses 32765, and no new code above
		/// 32767 fits a short.
		/// </summary>
		public const short SPP_VAR_TYPE_NULLABLE_DATE = 32763;
		public const short SPP_VAR_TYPE_NULLABLE_STRING = 32762;
		/// <summary>
		/// The literal text NULL, not a null reference; comparing against this constant only
		/// catches the four-letter string.
		/// </summary>
		public const string NULL_VALUE = "NULL";
		public const string FormWQTypeUnspecifed = "Unspecified";
		public const string FormWQTypeIndividual = "Individual";
		public const string FormWQTypeCombined = "Combined";
		public const string FormBaseName = "Form";
		public const string HeaderFormBaseName = "HeaderForm";
		/// <summary>
		/// A format string with one slot: string.Format(HeaderFormFieldPrefix, "txtName") yields
		/// "header_txtName". HeaderFormFieldPrefixText is the part before the underscore.
		/// </summary>
		public const string HeaderFormFieldPrefix = "header_{0}";
		public const string HeaderFormFieldPrefixText = "header";
		public const string FormTypeWorkspace = "Workspace";
		public const int WorkspaceFormTypeID = 10;
		public const string WorkspaceFormBaseName = "MultiViewForm";
		/// <summary>
		/// Copy and Of each end with a space so they concatenate without extra spacing: Copy + Of +
		/// "Form1" gives "Copy of Form1".
		/// </summary>
		public const string Copy = "Copy ";
		public const string Of = "of ";
		/// <summary>
		/// A full type name kept as text, for comparison with GetType().FullName without a
		/// reference to the defining assembly.
		/// </summary>
		public const string ActivityNodeType = "SPPBusinessProcess.DiagramActivityNode";
		public const string WQActNameFilterStyleNoFiltering = "NoFiltering";
		public const string WQActNameFilterStyleSpecificActName = "SpecificActivityName";
		public const string WQActNameFilterStyleListActNames = "ListActivityNames";
		public const string WQActNameFilterStyleListActNamesWithAll = "ListActivityNamesWithAll";
		public const string mnuIntegrationAddInMenuKeySuffix = "mnuIntegrationAddIn";
		/// <summary>
		/// Relative registry subkey paths, which resolve only once opened under a hive key such as
		/// Registry.LocalMachine. BamRegKey and BamRegInstallKey hold identical text, and
		/// BamRegInstallName and BamRegDalName are value names inside that key.
		/// </summary>
		public const string BamRegKey = @"Software\Ralbevel\BAM";
		public const string BamRegInstallKey = @"Software\Ralbevel\BAM";
		public const string BamRegInstallName = "Install Location";
		public const string BamRegDalName = "DAL";
		public const string BamSessionIDError = "Invalid session ID";
		public const string BamImageLocation = "/BamImage.aspx";
		/// <summary>
		/// ServerSharingPath and SPPRegKey sit under a different top-level subkey from the BAM and
		/// forms keys above. SPPRegDataSource names a value under SPPRegKey.
		/// </summary>
		public const string ServerSharingPath = @"Software\ActiveWorkflow\Location";
		public const string FormsInstallDirectory = @"Software\Ralbevel\Forms Service\Install Location";
		public const string SPPRegKey = @"Software\ActiveWorkflow\Server\AWF Engine\Data Source";
		/// <summary>
		/// Kept as text. Ordinal ordering would put "10.0" before "5.2", whereas System.Version
		/// compares the parts numerically.
		/// </summary>
		public const string CurrentFormsVersion = "5.2";
		public const string SPPRegDataSource = "Name";
		/// <summary>
		/// TrueVal and FalseVal match bool.ToString() output. bool.Parse accepts these or the
		/// lowercase forms, but an ordinal == comparison against one spelling rejects the other.
		/// </summary>
		public const string TrueVal = "True";
		public const string FalseVal = "False";
		public const string TrueValLowerCase = "true";
		public const string FalseValLowerCase = "false";
		public const string Asterisk = "Asterisk";
		public const string Icon = "Icon";
		public const string Text = "Text";
		public const string WebLinkCustomerCare = "http://www.vendor.example/services/agile-support.aspx";
		public const string WebLinkEducationalServices = "http://www.vendor.example/services/agile-experts.aspx";
		public const string LinkReleaseNotes = @"Documentation\Release Notes\Release Notes.pdf";
		public const string LinkAPIDocumentation = @"Documentation\API Documentation\.Net API Documentation\index.html";
		/// <summary>
		/// A format string with three slots: solution name, form name and error text, in that
		/// order. It ends with \r\n so successive messages appended to one log land on separate
		/// lines.
		/// </summary>
		public const string sErrMsg = "Error upgrading Solution {0} - Form {1}. Error encountered: {2}\r\n";
		public const string GridReadOnlyNotSet = "NotSet";
		public const string GridReadOnlyLevelZero = "LevelZero";
		/// <summary>
		/// A line feed only, with no carriage return, unlike Environment.NewLine on Windows and the
		/// \r\n that ends sErrMsg.
		/// </summary>
		public const string NEW_LINE = "\n";
		public const string DBQueryRowsReturned = "RowsReturned";
		public const string DBQueryAggregateRowsReturned = "AggregateRowsReturned";
		/// <summary>
		/// Differs from sEveryoneResource only in its last hex digit, so a prefix match or a
		/// truncated comparison would treat the two IDs as the same.
		/// </summary>
		public const string SPP_SYSTEM_RESOURCE_ID = "7DF43CCDF24611D2804B00104B71BD10";
		public const string UNKNOWN_USER = "UnKnown";
		public const string OPEN_TITLE = "Open";
		public const string SOLUTIONFORMSNODE = "Forms";
		/// <summary>
		/// Limits for index fields: at most 20 fields, names up to 40 characters and display names
		/// up to 50. The separate work queue limits near the end allow 30 characters for names and
		/// 50 for display names.
		/// </summary>
		public const int MaximumIndexDataFileds = 20;
		public const int FiledNameMaxLength = 40;
		public const int FiledDisplayNameMaxLength = 50;
		/// <summary>
		/// DefaultPanelPercentageWidth is a percentage, so 50 gives each of two side-by-side panels
		/// half the width.
		/// </summary>
		public const int csOverflowWidth = 150;
		public const int DefaultPanelPercentageWidth = 50;
		/// <summary>
		/// The Cmplx constants spell out an XML layout of rs, then r rows, then c cells. rs carries
		/// tr, tc and td attributes, and each c carries a t attribute. ComplxVarXMLPath selects
		/// every row from the root, and CmplxVarColumnsPath selects cells relative to a row.
		/// Attribute fragments start with a space and end at '=', so the builder supplies quoted
		/// values and each closing '&gt;'. CmplxColStart has no trailing space because CmplxColType
		/// adds one.
		/// </summary>
		public const string ComplxVarXMLPath = "/rs/r";
		public const string CmplxVarColumnsPath = "c";
		public const string CmplxStringStart = "<rs tr=";
		public const string CmplxColumnNumber = " tc=";
		public const string CmplxDataNumber = " td=";
		public const string CmplxRowDataStart = "<r>";
		public const string CmplxColStart = "<c";
		public const string CmplxColType = " t=";
		public const string CmplxColEnd = "</c>";
		public const string CmplxRowEnd = "</r>";
		public const string CmplxStrignEnd = "</rs>";

		//In BuilderMenu.HelpMenu():HelpContextID = ContextHelp;
		public const int ContextHelp = 1;
		/// <summary>
		/// The second option of the help mode pair that begins with ContextHelp.
		/// </summary>
		public const int TopLevelHelp = 2;

		//In BuilderMenu.HelpMenu():HelpNamesapce =  Help file namespace appended with Instance context/topic
        public const string HelpNamespace = @"C:\Program Files\Ralbevel\Forms\Forms_Generator.chm";  

        public const string BuilderExeName = "Ralbevel.Builder.Builder";
        public const string resWebFormsResFile = @"Ralbevel.Forms.WebFormsDeployer";
        public const string resUpgradeSFDLResFile = @"UpgradeFormsSFDL";

        /// <summary>
        /// Namespace-qualified base names. A ResourceManager finds resources only if an embedded
        /// resource with exactly this base name exists in the assembly it searches, so renaming a
        /// namespace or resource file breaks the lookup.
        /// </summary>
        public const string resFileIdentifier = @"Ralbevel.Forms.SFG";
        public const string BuilderUIResFileIdentifier = @"Ralbevel.Forms.BuilderUIResources";
        public const string BuilderResFileIdentifier = @"Ralbevel.Builder.BuilderResources";
        public const string SPPTableResFileIdentifier = @"Ralbevel.Forms.SPPTableColumns";

        public const string ColumnTypeButtonColumn = @"ButtonColumn";
        public const string ColumnTypeBoundColumn = @"BoundColumn";
        public const string BuilderDotNetCLClass = @"Ralbevel.Builder.BuilderDotNetCL";
        public const string sTableCommand = @"TableCommand";
        public const string sSelectRowCommand = @"OnSelectRow";

        /// <summary>
        /// Same Page differs from SameBrowser's text, Same Window, so the two can't stand in for
        /// each other in a comparison.
        /// </summary>
        public const string SamePageType = @"Same Page";

        /// <summary>
        /// A bare file name with no folder. A relative path like this resolves against the
        /// process's current directory.
        /// </summary>
        public const string DeployerErrorLog = "error.log";
        #region Form Designer specific Constants
        // Control Settings xml element names
        //<Form>
        public const string iEdit = @"edit";
        /// <summary>
        /// Control element names are lowercase and compared as exact text. iListView is "table",
        /// iNavBar is "standard" and iListBar is "collapsible". These differ in case or spelling
        /// from csNavBarType "Standard" and csListBarType "Collapsable", so the two sets can't be
        /// compared with each other directly.
        /// </summary>
        public const string iButton = @"button";
        public const string iDotNetButton = @"dotnetbutton";
        public const string iLabel = @"label";
        public const string iListView = "table";
        public const string iGridView = @"gridview";
        public const string iDBQuery = @"query";
        public const string iDropDown = @"dropdown";
        public const string iRedirectButton = @"redirectbutton";
        public const string iDBButton = @"dbbutton";
        public const string iColumn = @"column";
        public const string iTab = @"tab";
        public const string iImage = @"image";
        public const string iImageButton = @"imagebutton";
        public const string iCheckBox = @"checkbox";
        public const string iHyperlink = @"hyperlink";
        public const string iHorizontalRule = @"horizontalrule";
        /// <summary>
        /// Kept next to its identifier because the display-text group below has no horizontal rule
        /// entry.
        /// </summary>
        public const string iHorizontalRuleDisplayText = @"Horizontal Rule";
        public const string iNavBar = @"standard";
        public const string iListBar = @"collapsible";
        public const string iCalendar = @"calendar";
        public const string iBamChart = @"bamchart";
        public const string iRadioButtonList = "radiobuttonlist";
        public const string iRadioButtonListItem = "radiobuttonlistitem";
        public const string iFormCustomControl = "formcustomcontrol";
        public const string iEmbedWebpage = "embedwebpage";
        public const string iPanel = @"panel";
        public const string iSPPEntity = @"sppentity";
        public const string iTabPage = @"tabpage";
        public const string iStaticDataItem = @"staticdataitem";
        public const string iLayout = @"layout";
        public const string iGridDesigner = "gridDesigner";
        public const string iSection = "section";
        public const int iSectionDefaultHeight = 37;
        /// <summary>
        /// Same text as iFormCustomControl, so a checklist and a custom control can't be told apart
        /// by this identifier alone. iChecklistDisplayText also holds that identifier text rather
        /// than a caption.
        /// </summary>
        public const string iChecklist = "formcustomcontrol";
        public const string iReportViewer = "reportviewer";
        /// <summary>
        /// Ends with a space so the report name can be appended directly, as in "Report Name:
        /// Sales".
        /// </summary>
        public const string ReportNameText = "Report Name: ";
        // Lync SDK related constants     
        public const string iLyncMyStatusArea = @"lyncmystatusarea";   
        /// <summary>
        /// These identifiers follow the same lowercase, exact-text rule as the control names above.
        /// </summary>
        public const string iLyncContactSearch = @"lynccontactsearch";
        public const string iLyncContactList = @"lynccontactlist";
        public const string iLyncCustomContactList = @"lynccustomcontactlist";
        public const string iLyncSaveNodes = "lyncsavenodes";
        public const string iLyncPresenceIndicator = @"lyncpresenceindicator";
        public const string iLyncControl = @"lynccontrol";
        // End Lync SDK related constants  
        public const string iEditDisplayText = @"Textbox";
        public const string iButtonDisplayText = @"Button";
        public const string iLabelDisplayText = @"Label";
        public const string iListViewDisplayText = "Table";
        public const string iGridViewDisplayText = @"Grid View";
        public const string iDropDownDisplayText = @"Dropdown";
        public const string iTabDisplayText = @"Tab";
        public const string iImageDisplayText = @"Image";
        public const string iImageButtonDisplayText = @"Image Button";
        public const string iCheckBoxDisplayText = @"Checkbox";
        public const string iHyperlinkDisplayText = @"Hyperlink";
        public const string iCalendarDisplayText = @"Calendar";
        public const string iBamChartDisplayText = @"BAM Chart";
        public const string iRadioButtonListDisplayText = "Radio Button List";
        public const string iFormCustomControlDisplayText = "Custom Control";
        public const string iEmbedWebpageDisplayText = "Embedded Web Page";
        public const string iPanelDisplayText = @"Panel";
        public const string iSPPEntityDisplayText = @"SPP Entity";
        public const string iSectionDisplayText = @"Section";
        public const string iChecklistDisplayText = "formcustomcontrol";
        

        /// <summary>
        /// Lowercase property keys for text a form shows to users. The key spelling differs from
        /// the member name in places, for example sValueWhenEmpty is nullvalue and
        /// sProgressIndicatorMessage is progressmessagetext.
        /// </summary>
        public const string sConfirmationMessageText = "confirmationmessage";
        public const string sText = "text";
        public const string sToolTip = "tooltip";
        public const string sErrorMessage = "errormessage";
        public const string sValueWhenEmpty = "nullvalue";
        public const string sAlternateText = "alternatetext";
        public const string sDisplayText = "displaytext";
        public const string sColumnDisplayName = @"columndisplayname";
        public const string sProgressIndicatorMessage = "progressmessagetext";
        public const string sSectionTitle = "sectiontitle";
        public const string sTitleText = "titletext";
        public const string sZIndex = "zindex";
        public const string sFormTitle = "formtitle";
        public const string sTabName = "tabname";
        public const string sTabTitle = "tabtitle";
        public const string sStaticDataDisplayText = "staticdatadisplaytext";
        public const string sRadioButtonOptionText = "radiobuttonoption";
        public const string sDropdownDefaultSelectionText = "defaultselectiontext";


    #region DesignBox Property Names
    /// <summary>
    /// PascalCase property names, unlike the lowercase keys above. sPerformActionText has the same
    /// text, Text, as the Text constant and iDDText elsewhere in the class.
    /// </summary>
    public const string sCustomControlsTitleText = @"TitleText";
    public const string sCustomControlsZIndex = @"ZIndex";
		public const string sButtonText = @"ButtonText";
		public const string sActivityCancelButtonText = @"CancelButtonText";
		public const string sActivityCompleteButtonText = @"CompleteButtonText";
		public const string sActivityInputVariablesTitleText = @"InputVariablesTitleText";
		public const string sActivityOutputVariablesTitleText = @"OutputVariablesTitleText";
		public const string sCNJCaseButtonText = @"CaseButtonText";
		public const string sCNJInitParamTitle = @"InitParamTitle";
		public const string sCNJJobCaseButtonText = @"JobCaseButtonText";
		public const string sLogInUserNameText = @"UserName";
		public const string sLogInUserPasswordText = @"UserPassword";
		public const string sPerformActionText = @"Text";
		public const string sPerformActionNote = @"Note";
        // Feature 3258. These constants must match the entries inserted or updated during Spp install and upgrade
        public const string sWorkqueueSummaryAddInName = "Work Queue Summary";
        public const string sDailyWorkLoadAddInName = "Daily Workload";
        public const string sLanguageSelectorName = "Language Selector";
        public const string sCaseHealthAddInName = "Case Health";

		// Web Control Add In Names
		public const string sActivityAddInName = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.Activity.Activity";
		public const string sCheckListAddInName = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.CheckList.CheckList";
		public const string sCreateNewJobAddInName = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.CreateNewJob.CreateNewJob";
		public const string sJobListAddInName = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.JobList.JobList";
		public const string sJobNoteAddInName = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.JobNote.JobNote";
		public const string sJobPropertiesAddInName = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.JobProperties.JobProperties";
		public const string sLoginAddInName = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.Login.Login";
		public const string sPerformActionButtonAddInName = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.PerformActionButton.PerformActionButton";
		public const string sWorkQueueAddInName = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.WorkQueue.WorkQueue";
		public const string sLyncContactList = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.LyncContactList.ContactList";
		public const string sLyncCustomContactList = "Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.LyncCustomContactList.LyncCustomContactList";

    #endregion DesignBox Property Names

    #region Design Box Idenitifers
    public const string iRichTextBox = @"richtextbox";

		/// <summary>
		/// Text and Value are the two fields of a dropdown item; iDDText repeats the text of the
		/// Text constant.
		/// </summary>
		public const string iDDText = @"Text";
		public const string iDDValue = @"Value";

		//<Invoke>
		public const string iForm = @"form";
        public const string iInline = "inline";
		/// <summary>
		/// iSession and iCustomSession differ only by a prefix, so an EndsWith("session") test
		/// would match both.
		/// </summary>
		public const string iSession = @"session";
		public const string iCustomSession = @"customsession";
		public const string iProcess = @"process";

        //<Initialisation> and <Initialisation>
        public const string iInParam = @"in";
        /// <summary>
        /// Parameter kind names: in and ret are short forms, while the others carry an i prefix or
        /// are full words, so each must be matched exactly as written.
        /// </summary>
        public const string iReturnParam = @"ret";
        public const string iInputParam = @"iInput";
        public const string iBusinessRuleParam = @"iBusinessRuleParam";
        public const string iRuleVariable = @"RuleVariable";
        public const string iOutputParam = @"iOutput";

		//<ExtendedField>
		public const string csExtendedField = @"ExtendedField";
		

		//<connectionstring>
		public const string ConnectionString = @"connectionstring";

		//<connectionstringvariable>
		public const string ConnectionsStringVariable = @"connectionstringvariable";

		/// <summary>
		/// Start and end tags for wrapping a connection string or its variable name as XML. These
		/// constants escape nothing, so characters such as &amp; or &lt; in the wrapped text must
		/// be escaped before wrapping to keep the XML well formed.
		/// </summary>
		public const string ConnectionStringStartTag = @"<connectionstring>";
		public const string ConnectionStringEndTag = @"</connectionstring>";

		public const string ConnectionsStringVariableStartTag = @"<connectionstringvariable>";
		public const string ConnectionsStringVariableEndTag = @"</connectionstringvariable>";

		/// <summary>
		/// A verbatim string with a doubled quote, so the value is a single double-quote character,
		/// for surrounding attribute values in hand-built XML.
		/// </summary>
		public const string SlashQuote = @"""";

		//<Session>
		public const string sSession = @"Session";


		/// <summary>
		/// Plus has a space on each side, so joining "a", Plus and "b" gives "a + b".
		/// </summary>
		public const string OpenSquareBracket = "[";
		public const string CloseSquareBracket = "]";
		public const string Plus = " + ";
        public const string Slash = @"/";
        /// <summary>
        /// SFDLExtension is a wildcard search pattern, suited to Directory.GetFiles. Extension
        /// further down is ".sfdl" with the dot, the form Path.GetExtension returns, and
        /// FormSFDLExtension is sfdl with neither.
        /// </summary>
        public const string SFDLExtension = @"*.sfdl";
        /// <summary>
        /// Entity texts for escaping. If '&amp;' is not replaced with XmlAmpCharacter before '&lt;'
        /// and '&gt;' become LessThanAmp and GreaterThanAmp, the ampersands those produce get
        /// escaped again, turning "&lt;" into "&amp;amp;lt;".
        /// </summary>
        public const string GreaterThanAmp ="&gt;";
        public const string LessThanAmp = "&lt;";
        public const string AmpCharacter = "&";
        public const string XmlAmpCharacter = "&amp;";
        public const string ForwardSlash = "\\";
        #endregion Design Box Identifiers
        #endregion Form Designer specific Constants

		//Data Types
#region General Data Types
        public const string iShort = @"short";
        public const string iDouble = @"double";
        public const string iInt = @"int";
		public const string iBool = @"bool";
		public const string iBoolean = @"Boolean";
		public const string iString = @"string";
		public const string iString2 = @"String";
		public const string iRetString = @"String";
		public const string iXml = @"xml";
		public const string iDateTime = @"DateTime";
		public const string iObject = @"Object";
		public const string iNumeric = @"Numeric";
		public const string iSmallInt = @"Int16";
		public const string iSingle = @"Single";
		public const string sDouble = @"Double";
		public const string iDecimal = @"Decimal";
		public const string iDate = @"Date";
		public const string iArray = @"Array";
		public const string ARRAY_FORM_VAR = @"Arrayformvariable";
		public const string COLUMN = @"Column";

		/// <summary>
		/// The horizontal start of the default layout, kept apart from its partner
		/// CtrlStandardStartY in the appearance region.
		/// </summary>
		public const int CtrlStandardStartX = 50;

#endregion Data Types

		#region Default Control Appearance Settings

		/// <summary>
		/// Default control geometry. If controls are stacked by adding CtrlStandardVertSpacing to
		/// the Y position, they land at 30, 55, 80 and so on, and each 20-high control leaves a
		/// 5-unit gap before the next.
		/// </summary>
		public const int CtrlStandardStartY = 30;
		public const int CtrlStandardWidth = 150;
		public const int CtrlStandardHeight = 20;
		public const int CtrlStandardVertSpacing = 25;
		
		public const int CtrlTableStandardWidth = 300;
		public const int CtrlTableStandardHeight = 300;
        
		/// <summary>
		/// Buttons default to 78 by 22. Two side by side with CtrlButtonInterSpacing between them
		/// span 78 + 7 + 78 = 163.
		/// </summary>
		public const int CtrlButtonStandardHeight = 22;
		public const int CtrlButtonStandardWidth = 78; // reqd. settings can be made on Properties window.
		
        public const int CtrlTableColStandardWidth = 50;
		public const int CtrlButtonInterSpacing = 7;
		public const int CtrlStandardFieldXSpacing = 40;

        // Checklist
        public const int CtrlChecklistStandardWidth = 160;
        public const int CtrlChecklistStandardHeight = 100;
        public const int CtrlChecklistVertSpacing = 155;

        // SPP Entity
        public const int CtrlSPPEntityStandardWidth = 400;
        public const int CtrlSPPEntityStandardHeight = 200;
        public const int CtrlSPPEntityVertSpacing = 255;

		public const int CtrlNavMenuOffset = 6;

        #endregion Default Control Appearance Settings

        #region Generic Entities Constants
        /// <summary>
        /// Category IDs in the dashless 32-hex-digit form that most IDs in this class share.
        /// </summary>
        public const string SppAllCategoriesId = "DF6F07856D1D47BBB68F35901162EAD1";
        public const string SystemCategoryId = "FBCB88103B4D414FAE8E38058F46CCF4";
        #endregion

        #region Spp WorkFlow Add In Constants
        /// <summary>
        /// Fully qualified assembly display names. Assembly.Load with such a name needs an assembly
        /// whose name, version, culture and public key token all match, so a different deployed
        /// version makes the load fail.
        /// </summary>
        public const string SppPlatformManagerFullName = "SppPlatformManager, Version=2.95.0.0, Culture=neutral, PublicKeyToken=d86c87abe4a71948";
        public const string SppRuntimeManagerFullName = "Ralbevel.Spp.RuntimeManager, Version=3.6.0.0, Culture=neutral, PublicKeyToken=d86c87abe4a71948";
		/// <summary>
		/// Two load modes: from the global assembly cache by display name, or from a file path.
		/// </summary>
		public const string AssemblyLoadTypeGac = "Gac";
		public const string AssemblyLoadTypeFile = "File";
        public const string SppPlatformManagerClassName = "Ralbevel.Spp.PlatformManager";
        public const string ReadyForReviewAddInEntityName = "Ready for Review";
        public const string ReadyForReviewClassName = "ReadyForReview.ReadyforReviewNode";
		/// <summary>
		/// These two differ only by the space after the first comma. An ordinal comparison against
		/// one does not match text written in the other form.
		/// </summary>
		public const string ReadyForReviewFullName1 = "ReadyForReviewNode, Version=1.0.0.0, Culture=neutral, PublicKeyToken=d86c87abe4a71948";
		public const string ReadyForReviewFullName2 = "ReadyForReviewNode,Version=1.0.0.0, Culture=neutral, PublicKeyToken=d86c87abe4a71948";
        public const string CheckListMethodName = "ReviewChecklistVariables";
		//Var Types
		public const short SppVarTypeSystem = 1;
		public const short SppVarTypeBool = 11;
		public const short SppVarTypeByte = 17;
		public const short SppVarTypeCurrency = 6;
		public const short SppVarTypeDate = 7;
		public const short SppVarTypeDecimal = 14;
		public const short SppVarTypeDouble = 5;
		public const short SppVarTypeFloat = 4;
		public const short SppVarTypeLong = 3;
		public const short SppVarTypeShort = 2;
		public const short SppVarTypeString = 8;
		public const short SppVarTypeXml = 32767;
		public const short SppVarTypeXmlExpression = 32766;
        public const short SppVarTypeChecklist = 32764;
        public const short SppVarTypeDynComplex = 8204;
        public const short SppVarTypeSPPEntity = 32761;
		/// <summary>
		/// Add-in IDs in the same dashless hex form; each value is distinct.
		/// </summary>
		public const string SharePointAddInID = "31F6C9E4B1624B77983D8D3C136667E3";
		public const short SppVarTypeObjectInstance = 9;
		public const string ExchangeAddInID = "A6A972607BA711E0A307CFED4824019B";
		public const string TRIMAddInID = "9CABF9D14886442488EC9359570F0034";
		public const string DynamicsCRMAddInID = "99D095FAAB2D4D29B6DC0FFB9A0D713F";
		public const string CMISAddInID = "C4D19F8FADF94857BE17748E04745A2D";
		public const string CMISLocation = "Location Is Not Used";
        public const string CMISServiceUrl = "CMIS Service URLs";
		public const string ExchangeServiceUrl = "Client Web Service";
		public const string ExchangeLocationUrl = "Exchange Web Service";
		public const string OperatorIn = "IN";
		/// <summary>
		/// Field type codes. BooleanType is 3 while BoolType is 4, so a check for boolean fields
		/// has to test both codes wherever either can occur.
		/// </summary>
		public const short StringType = (short)0;
		public const short DateType = (short)1;
		public const short Numeric = (short)2;
		public const short BoolType = (short)4;
		public const short BooleanType = (short)3;
		public const short PasswordType = (short)5;
		public const short SmallInt = (short)8;
		public const short Integer = (short)9;
		public const short Single = (short)10;
		public const short Double = (short)11;
		public const short Money = (short)12;
		public const short Decimal = (short)14;
		public const short Float = (short)31;

		public const short DBTimeStamp = (short)24;
		public const short DBDateTime = (short)22;
		public const short DBTime = (short)23;
		

		#endregion

		#region Spp Forms Constants

		/// <summary>
		/// Includes the dot, so its Length of 5 is the number of characters to drop from
		/// "Form1.sfdl" to get "Form1".
		/// </summary>
		public const string Extension = ".sfdl";
		public const string ResXExtension = ".resx";

        #endregion

        #region DASOtherType Constants
		/// <summary>
		/// Engine class and method names resolved by text. The numeric suffix is part of each
		/// method name, so ExecuteStoredProcedure_3 and ExecuteStoredProcedure_4 are two different
		/// targets.
		/// </summary>
		public const string DBEngineFullName = "Ralbevel.DAS.EngineExecution, Version=1.0.0.0, Culture=neutral, PublicKeyToken=d86c87abe4a71948";
		public const string DBEngineClassName = "Ralbevel.DataAccessService.EngineExecution";
		public const string sExecStoredProc3 = "ExecuteStoredProcedure_3";
		public const string sExecStoredProc4 = "ExecuteStoredProcedure_4";
		public const string sExecQueryWithParams3 = "ExecuteQueryWithParams_3";
		public const string sExecQueryWithParams5 = "ExecuteQueryWithParams_5";
		public const string DASOtherType = "OTHER";
		public const string OutputVariables = "OutputVariables";
		#endregion

		#region POPULATE 
		/// <summary>
		/// EventType and EventTypeOnLoad hold the same text, so either name matches the same event.
		/// </summary>
		public const string EventId = "Populate";
		public const string EventType = "OnLoad";
		public const string EventTypeOnLoad = "OnLoad";
		
		/// <summary>
		/// MethodName, MethodClass and AssembleName together name a method, its class and the file
		/// that holds it.
		/// </summary>
		public const string MethodName = "GetRawMessageFromQRef";

		public const string MethodClass = @"Ralbevel.Forms.FormsDataAccessor.FsManager";
		/// <summary>
		/// An absolute path fixed at compile time. GetProgramFilesLocation below asks the system
		/// for the folder instead, and the two can differ on drive or folder.
		/// </summary>
		public const string AssembleName = @"C:\Program Files\ProcessPlatform\Builder\Ralbevel.Builder.FormsDataAccessor.dll";
		public const string ResFileDataModel = "Ralbevel.Builder.BuilderResources";
		#endregion POPULATE 

		#region Deployment

        /// <summary>
        /// Package layout names: the extension, the info file, and the Images and Temp folder
        /// names, each a bare name with no path.
        /// </summary>
        public const string PackageFileExtension = ".pac";
        public const string PackageInfoFile = "PackageInfo.xml";
        public const string PackageImagesFolderName = "Images";
        public const string PackageTempFolder = "Temp";
        public const string UpgradeFormSFDLExeFile = "UpgradeFormsSFDL.exe";
        /// <summary>
        /// Step numbers 1 to 3, counting from one rather than zero.
        /// </summary>
        public const int IEScreen1 = 1;
        public const int IEScreen2 = 2;
        public const int IEScreen3 = 3;

        /// <summary>
        /// A single backslash, which means the root of the current drive when used as a path.
        /// </summary>
        public const string Root = "\\";

        public const string LeftCurlyBrace = "{";
        public const string RightCurlyBrace = "}";
        #endregion Deployment

		#region Presets
		/// <summary>
		/// A character class of letters, digits and the punctuation ` ~ ! @ # $ % ^ &amp; ( ) _ - =
		/// + { } [ ] ; ' , . that must match at least once. It leaves out the path separators and
		/// the other characters Windows forbids in file names.
		/// </summary>
		public const string ValidFileNameRegExp = @"[a-zA-Z0-9`~!@#\$%\^&\(\)_\-=\+{}\[\];',.]+$";
		//Table
		public const string TablePresetDirectoryPath = @"Presets\Web\UltraWebGrid\Standard";
		public const string TableDefaultStyleName = "plain";

		//Tab
		public const string TabPresetDirectoryPath = @"Presets\Web\UltraWebTab\Standard";
		/// <summary>
		/// The default tab style name. It equals csBlueBorderFile, the fallback that
		/// ConvertStyleToXMLFileNameForTabControl returns for unknown styles.
		/// </summary>
		public const string TabDefaultStyleName = "Rounded Blue Tabs with border";
		public const string TabXpathDefaultTabStyle = @"DefaultTabStyle";
		public const string BorderColor = @"BorderColor";

		/// <summary>
		/// Relative XPaths with a descendant step. From the context node, each finds every matching
		/// style element anywhere beneath a DisplayLayout child, not only its direct children.
		/// </summary>
		public const string TableXpathHeaderStyleDefault = @"DisplayLayout//HeaderStyleDefault";
		public const string TableXpathSelectedRowStyleDefault = @"DisplayLayout//SelectedRowStyleDefault";
		public const string TableXpathRowAlternateStyleDefault = @"DisplayLayout//RowAlternateStyleDefault";
		public const string TableXpathFrameStyle = @"DisplayLayout//FrameStyle";
		public const string TableXpathRowStyleDefault = @"DisplayLayout//RowStyleDefault";
		#endregion Presets

		#region Regular Declaration
		/// <summary>
		/// MultiplyOperator is the letter x rather than *, so anything parsing expressions with
		/// these must expect x.
		/// </summary>
		public const string  PlusOperator = "+";
		public const string  MultiplyOperator = "x";
		public const string  MinusOperator = "-";
		public const string  DivideOperator = "/";
		/// <summary>
		/// Distinct single bits, so BaseFormTypeSpp | BaseFormTypeFs gives 3, and (value &amp;
		/// BaseFormTypeFs) != 0 tests the second flag.
		/// </summary>
		public const int BaseFormTypeSpp = 0x00000001;
		public const int BaseFormTypeFs  = 0x00000002;

        /// <summary>
        /// Both start with a space so they append directly: "Amount" + ProcessScope gives "Amount
        /// (Process)".
        /// </summary>
        public const string ProcessScope = @" (Process)";
        public const string CaseScope = @" (Case)";
		/// <summary>
		/// Equals int.MaxValue, the largest length an int can express.
		/// </summary>
		public const int VariableLength	= 2147483647;

		#region Web Control Constants
		public const string CssClassDefault			= "Default";
		public const string StyleDefault			= "WindowsXPSilver";
		public const string TableStyleDefault			= "WindowsXP - Silver Theme";
		/// <summary>
		/// Colours are #RRGGBB hex text; ColorTranslator.FromHtml turns "#004080" into red 0, green
		/// 64 and blue 128.
		/// </summary>
		public const string DefaultForeColour	="#004080";
		public const string DefaultBackColour	= "#000000";
		public const string DefaultButtons		= @"WindowsXP - Blue Theme";
		public const string DefaultTabs			= "Blue Border";
		public const string DefaultCalendars	= "Blue 1";
		public const string WhiteColour = "#FFFFFF";
        /// <summary>
        /// Alignment words in mixed case. The TextAlign constants further down are uppercase, so
        /// Center and CENTER compare equal only when case is ignored.
        /// </summary>
        public const string HorizAlignLeft = "Left";
        public const string HorizAlignRight = "Right";
        public const string HorizAlignCentre = "Center";
		public const short SppActTypeManualOrdinary = 1;
		/// <summary>
		/// Default list view column widths; the job column, at 250, is the widest.
		/// </summary>
		public const int ListViewColumnWidth = 100;
		public const int ListViewTAColumnWidth = 25;
		public const int ListViewProcessColumnWidth = 130;
		public const int ListViewVersionColumnWidth = 60;
		public const int ListViewPriorityColumnWidth = 55;
		public const int ListViewDueColumnWidth = 125;
		public const int ListViewDescColumnWidth = 170;
		public const int ListViewJobColumnWidth = 250;
		public const int ListViewJobRAGStatusColumnWidth = 100;
		public const int ListViewJobStateColumnWidth = 100;
		/// <summary>
		/// Relative image paths with backslashes, resolved against whatever base folder they are
		/// combined with.
		/// </summary>
		public const string TakeActivityImage = "Images\\TakeActivity.gif";
		#region Default Logo/Headers
		public const string DefaultHeaderImage = "Images\\Ralbevel_Banner.JPG";
		public const string DefaultImagesFolder = "Images";
		#endregion
		
		public const int ListViewColumnFontSpacer							= 13;
		public const int PopSizeWidth										= 800;
		public const int PopSizeHeight										= 500;



		// --- Start Add Release 4 ---
		public const string DotNet1Directory								= @"\Microsoft.NET\Framework\v1.1.4322\";
		/// <summary>
		/// Framework folder paths begin with a backslash so they append to the Windows folder path,
		/// such as the result of Environment.GetFolderPath(Environment.SpecialFolder.Windows).
		/// Path.Combine would treat the leading backslash as rooted and discard the first part.
		/// </summary>
		public const string DotNet2Directory								= @"\Microsoft.NET\Framework\v2.0.50727\";
		public const string DotNet35Directory								= @"\Microsoft.NET\Framework\v3.5\";
		public const string DotNet4Directory								= @"\Microsoft.NET\Framework\v4.0.30319\";
		/// <summary>
		/// Index values 0 and 1, not version numbers.
		/// </summary>
		public const int DotNet1											= 0;
		public const int DotNet2											= 1;

		/// <summary>
		/// Relative subkeys under the same top-level key. The Location subkey repeats
		/// ServerSharingPath with different capitalisation, which registry lookups ignore.
		/// </summary>
		public const string SppRegistryKey									= @"SOFTWARE\ActiveWorkflow";
		public const string SppRegistryKeyLocation							= @"SOFTWARE\ActiveWorkflow\Location";
		/// <summary>
		/// Ends with a backslash so a file name appends directly.
		/// </summary>
		public const string SppDotNetAssembliesRelativeLocation				= "SPP .Net Assemblies\\";
		// --- End Add Release 4 ---
		#endregion Web Control Constants

#endregion Regular Declaration

		#region Text alignment

		public const string TextAlignLeft = "LEFT";
		/// <summary>
		/// Uppercase alignment words. The nine Middle, Top and Bottom forms join a row word and a
		/// column word with no separator.
		/// </summary>
		public const string TextAlignRight = "RIGHT";
		public const string TextAlignCentre = "CENTER";

		public const string TextAlignMiddleLeft = "MIDDLELEFT";
		public const string TextAlignMiddleCentre = "MIDDLECENTER";
		public const string TextAlignMiddleRight = "MIDDLERIGHT";
		public const string TextAlignTopLeft = "TOPLEFT";
		public const string TextAlignTopCenter = "TOPCENTER";
		public const string TextAlignTopRight = "TOPRIGHT";
		public const string TextAlignBottomLeft = "BOTTOMLEFT";
		public const string TextAlignBottomCenter = "BOTTOMCENTER";
		public const string TextAlignBottomRight = "BOTTOMRIGHT";
		#endregion Text alignment

		#region Notes

		//Command Tag of UI Xml File
		public const string mnuNewSolution		= @"NewSolution";
		/// <summary>
		/// Command tags from the UI XML. Most are single words, but mnuSaveForm and mnuSaveProcess
		/// contain a space, and mnuImportForm keeps the mnu prefix in its text.
		/// </summary>
		public const string mnuOpenSolution		= @"OpenSolution";
		public const string mnuSaveSolution		= @"SaveSolution";
		public const string mnuCloseSolution		= @"CloseSolution";
		public const string mnuCloseForm		= @"CloseForm";
		public const string mnuNewForm			= @"NewForm";
		public const string mnuOpenForm			= @"OpenForm";
		public const string mnuImportForm		= @"mnuImportForm";
		public const string mnuSaveForm			= @"Save Form";
		public const string mnuSaveCurrent		= @"SaveCurrent";
		public const string mnuCloseProcess		= @"CloseProcess";
		public const string mnuSaveProcess		= @"Save Process";
		public const string mnuReleaseProcess		= @"ReleaseProcess";
		public const string mnuOpenProcess		= @"OpenProcess";
        public const string mnuSaveProcessLocally = @"SaveProcessLocally";
        public const string mnuOpenProcessLocally = @"OpenProcessLocally";
		public const string mnuBlankForm		= "mnuBlankForm";
		public const string mnuBlankProcess = "mnuBlankProcess";
		public const string mnuShowStartScreen		= @"ShowStartScreen";
		public const string mnuUpdateActivityResource	= "mnuActivityResource";
		public const string mnuResetFactorySettings     = "ResetFactorySettings";
		public const string mnuImportSolution   = "mnuImportSolution";
		public const string mnuCreatePackage	= "mnuCreatePackage";
		public const string mnuDocProcesses	= "mnuDocProcesses";
		public const string mnuCreateImage		= @"mnuCreateImage";
		/// <summary>
		/// mnuSnapGrid holds the same text as mnuSnapToGrid below, so both names match the same
		/// command.
		/// </summary>
		public const string mnuSnapGrid = "Snap to grid";
		public const string mnuShowGrid = "Show grid";
		public const string mnuShowRuler = "Show Ruler";

        public const string mnuProcess			= "mnuProcess";
        public const string mnuWebServices      = @"mnuWebServices";
        public const string mnuRoles = @"mnuRoles";
        public const string mnuVarAssociation    = @"mnuVarAssociation";
		public const string mnuExit				= @"Exit";
		
		/// <summary>
		/// mnushrtImportForm has the same text as mnuImportForm, so a shortcut and a menu item with
		/// that tag can't be told apart by tag.
		/// </summary>
		public const string mnushrtNewSolution			= @"shrtNewSol";
		public const string mnushrtOpenSolution			= @"shrtOpenSolution";
		public const string mnushrtSaveSolution			= @"shrtSaveSol";
		public const string mnushrtNewForm				= @"shrtNewForm";
		public const string mnushrtOpenForm				= @"shrtOpenForm";
		public const string mnushrtImportForm			= @"mnuImportForm";
		public const string mnushrtSaveForm				= @"shrtSaveForm";
		public const string mnushrtDeploy				= @"shrtDeploy";
		public const string mnushrtSolutionTemplates    = @"shrtSolTemplates";
		public const string mnushrtNewProcess				= @"shrtNewProcess";
		public const string mnuWorkAllocationRules					= @"mnuWorkAllocationRules";
        public const string MnuWorkAllocationRulesExport  = "mnuWorkAllocationRulesExport";
        public const string mnuBusinessEventsImport = "mnuBusinessEventsImport"; 
		public const string mnuBusinessTargetsImport = "mnuBusinessTargetsImport";
		public const string mnuBusinessAlertsImport = "mnuBusinessAlertsImport"; 
		public const string mnuBusinessEventsExport = "mnuBusinessEventsExport"; 
        public const string mnuBusinessTargetsExport = "mnuBusinessTargetsExport";
        public const string mnuBusinessAlertsExport = "mnuBusinessAlertsExport";
        /// <summary>
        /// The '&amp;' before D marks the access key in Windows Forms captions, so the caption
        /// shows Deploy... with D underlined. mnuDeployCaption has no access key.
        /// </summary>
        public const string mnuDeployCaptionWithEllipses = "&Deploy...";
        public const string mnuDeployCaption = "Deploy";
        public const string mnuDeployToolTip = "Quick Deploy";
        public const string mnuDeploy = "Deploymenu2";
        public const string mnuProperties = "Properties";
        public const string mnuAbout = "mnuAbout";
        public const string mnuHelp = "mnuHelpTopic";
		// Map Status Statics
		public const short MapStatusReleased = (short)2;
		#endregion Notes


		public const string mnuViewToolbox		= @"ViewToolbox";
		public const string mnuViewProperties   = "Props";
		public const string mnuNavigation       = "NavigationWindow";
		public const string mnuViewDataDict     = "DataDict";
		public const string mnuViewDBQuery      = "DBQuery";
		public const string mnuSolutionTemplates = "SolTemplates";
		public const string mnuShowGridLines	= "ShowGridLines";
		public const string mnuSnapToGrid		= "Snap to grid";
		public const string mnuSolutionMenu		= "SolutionMnu";
		public const string mnuViewMenu			= "View";
		public const string mnuEditMenu			= "mnuEdit";
		public const string mnuCopy				= "mnuCopy";
		public const string mnuPaste			= "mnuPaste";
		public const string mnuCut				= "mnuCut";
		public const string mnuDeleteSolution		= "mnuDeleteSol";
		public const string mnuUndo				= "mnuUndo";
		public const string mnuRedo				= "mnuRedo";
		public const string mnuOptionsMenu		= "Options";
		public const string mnuGlobalVars		= "MnuGlobalVariables";
		public const string mnuConnectConfig	= "Connection Configuration";
        public const string mnuWhiteboard       = "Whiteboard";
        public const string mnuAddActivityWizard = "AddActivityWizardActive";
        public const string mnuUseSolutionWizard  = "mnuSolutionWizards";
        public const string mnuThemes = "mnuTemplates";
        public const string mnuResourceConfiguration = "mnuResourceConfiguration";
        public const string mnuResourcesDiagram = "mnuResourcesDiagram";

        /// <summary>
        /// R is a single-letter marker. InstanceParam ends with an underscore so an identifier
        /// appends directly, as in Instance_42.
        /// </summary>
        public const string RedirectIncluded = "R";
        public const string InstanceParam = "Instance_";

       
        
        
        /// <summary>
        /// DisableFormsTrue is the text "1", not a number or bool, so a registry value read under
        /// DisableFormsRegKey has to be compared as a string.
        /// </summary>
        public const string DisableFormsTrue = "1";
        public const string DisableFormsRegKey = "Disable Forms";
        /// <summary>
        /// Resource kind names; the three Group names add " Group" to the basic kinds.
        /// </summary>
        public const string sResourceWorker = "Worker";
		public const string sResourceHardware = "Hardware";
		public const string sResourceSoftware = "Software";
		public const string sResourceWorkerGroup = "Worker Group";
		public const string sResourceSoftwareGroup = "Software Group";
		public const string sResourceHardwareGroup = "Hardware Group";
		public const string sResourceSupervisor = "Supervisor";
		public const string sResourceSupervisorNoSubordinates = "No Subordinates";
		/// <summary>
		/// Ends with a colon and no space, so a level number appends directly, as in Mgr.Level:3.
		/// </summary>
		public const string sResourceManagerLevel = "Mgr.Level:";
		/// <summary>
		/// The supervisor level span runs from 1 to 10, with MaxSupervisorLevel holding the lower
		/// number, so a range check has to put 1 first. NotSupervisor is 99, outside this span.
		/// </summary>
		public const short MaxSupervisorLevel = 1;
		public const short MinSupervisorLevel = 10;
		public const string sResourceNotSupervisor = "Not a Supervisor";
		public const string sResourceMembers = "Members";
		public const string sResourceNoneAssigned = "None assigned";
		public const string sResourceWindowDefaultName = "All Resources";
		// DockPanes Keys ...
		public const string ToolBoxPaneKey				= "pnlToolbox";
		public const string SolExplorerPaneKey	    = "pnlSolExplorer";
		public const string PropertiesPaneKey		= "pnlProps";
		public const string DataDictPaneKey			= "pnlDataDict";
		public const string DBQueryPaneKey			= "pnlDBQuery";

		public const string ToolBoxLabel		= "toolLabel";
		public const string ToolBoxTextBox		= "toolTextBox";
		public const string ToolBoxButton		= "toolButton";
		public const string ToolBoxTable		= "toolTable";

        public const string ToolBoxGridView     = "toolGridView";
        public const string ToolBoxDropDown     = "toolDropDown";
        public const string ToolBoxDBQuery      = "toolDBQuery";
        public const string ToolBoxTab          = "toolTab";
        public const string ToolBoxImage        = "toolImage";
        public const string ToolBoxImageButton  = "toolImageButton";
        public const string ToolBoxCheckBox     = "toolCheckBox";
        public const string ToolBoxHyperlink    = "toolHyperlink";
        public const string ToolBoxHorizontalRule = "toolHorizontalRule";
        public const string ToolBoxCalendar     = "toolCalendar";
        public const string ToolBoxBamChart     = "toolBamChart";
        public const string ToolBoxRadioButtonList = "toolRadioButtonList";
        public const string ToolBoxFormCustomControl = @"toolFormCustomControl";
        public const string ToolBoxEmbedWebpage = "toolEmbedWebpage";
        public const string ToolBoxPanel        = @"toolFormPanel";
        public const string ToolBoxRichTextBox  = "toolRichTextBox";
        public const string ToolBoxSPPEntity    = @"toolSPPEntity";
        public const string ToolBoxMultiColumnPanel = @"toolFormMutliColumnPanel";
        public const string ToolBoxSection      = @"toolFormSection";
        public const string ToolBoxLyncMyStatusArea = "toolLyncMyStatusArea";
        public const string ToolBoxLyncPresenceIndicator = "toolLyncPresenceIndicator";
        public const string ToolBoxLyncContactList = "toolLyncContactList";
        public const string ToolBoxLyncContactListSearch = "toolLyncContactSearch";
        //Added for Lync Custom Contact List
        public const string ToolBoxLyncCustomContactList = "toolLyncCustomContactList";
        public const string ToolBoxLyncSaveNotes = "toolLyncSaveNotes";
        public const string ToolBoxLyncControl = "toolLyncControl";
        public const string LyncControlType = "LyncControlType";
        public const string LyncSipAddress = "SipAddress";
        public const string LyncForegroundColour = "LyncForegroundColour";
        public const string LyncBackgroundColour = "LyncBackgroundColour";
        public const string LyncFontFamily = "LyncFontFamily";
        public const string LyncFontSize = "LyncFontSize";
        public const string LyncPhotoImageMode = "PhotoImageMode";
       
      
        /// <summary>
        /// Report viewer property names. ReportRefreshIntervalInSecondsTag holds RefreshInterval,
        /// while RefreshIntervalInSecondsTag in the chart group holds RefreshIntervalInSeconds, so
        /// the two controls store the interval under different keys.
        /// </summary>
        public const string ToolBoxReportViewer = "toolReportViewer";
        public const string ReportViewerReportName = "ReportName";
        public const string ReportViewerDynamicFilters = "DynamicFilters";
        public const string ReportViewerBackColor = "ReportBackColor";
        public const string ReportViewerForeColor = "ReportForeColor";
        public const string ReportViewerHeaderBackColor = "ReportHeaderBackColor";
        public const string ReportViewerHeaderForeColor = "ReportHeaderForeColor";
        public const string ReportViewerAlternateRowColor = "ReportAlternateRowColor";
        public const string ReportViewerReportId = "ReportId";
        public const string iReportViewerDisplayText = @"Report Viewer";
        public const string ReportViewerShowReportToolbar = "ShowToolbar";
        public const string ReportViewerShowReportFilter = "ShowSelectionCriteria";
        public const string ReportViewerViewTarget = "ViewTarget";
        public const string ReportViewerTargetDisplayType = "TargetDisplayType";
        public const string ReportRefreshIntervalInSecondsTag = "RefreshInterval";
        public const string ReportViewerSessionId = "SessionId";
        /// <summary>
        /// Display type names; TargetTypeBarChart and TargetTypePieChart have no space, unlike the
        /// other multi-word names.
        /// </summary>
        public const string TargetTypeSimpleMeter = "Simple Meter";
        public const string TargetTypeSlider = "Slider";
        public const string TargetTypeMeter = "Meter";
        public const string TargetTypeGauge = "Gauge";
        public const string TargetTypeOdometer = "Odometer";
        public const string TargetTypePieGauge = "Pie Gauge";
        public const string TargetTypeRingGauge = "Ring Gauge";
        public const string TargetTypeCounter = "Counter";
        public const string TargetTypeBarChart = "BarChart";
        public const string TargetTypePieChart = "PieChart";
		public const string ToolBoxRedirectButton	= "AdvRedirect";
		/// <summary>
		/// Window choice names; SameBrowser holds Same Window, which differs from SamePageType.
		/// </summary>
		public const string SameBrowser			= "Same Window";
		public const string PopUpWindow			= "Pop Up Window";
		public const string NewWindow			= "New Window";
        public const string CustomForm          = "Custom Form";
		public const string ToolBoxDBButton			= "AdvQueryButton";
		public const string TargetPropTag = "Target";
		public const string InitVarTag = "Initialisation";
		public const string DBQueryTag = "DBQuery";
		public const string MultiLineTag = "MultiLine";
		public const string propDisplayText = "DisplayText";
		public const string AllowAddTag = "AllowAdd";
		public const string AllowModifyTag = "AllowModify";
		public const string AllowDeleteTag = "AllowDelete";
		public const string FontTag = @"Font";
        public const string ColourTag = @"Colour";
        /// <summary>
        /// Tag names in mixed case: FontTag and ColourTag are capitalised, while BGColourTag,
        /// GradientTag and BGImageTag are lowercase. ColourTag uses the British spelling, unlike
        /// ForeColorTag in the chart group.
        /// </summary>
        public const string BGColourTag = @"backgroundcolour";
		public const string GradientTag = @"gradient";
		public const string BGImageTag = @"backgroundimage";
        public const string IDTag = @"ID";
        public const string SelBarTag = "SelectionBar";
        public const string AutoFitColTag = "AutoFitCol";
        public const string FormVarTag = @"FormVariables";
        public const string BamImageLocationTag = @"BamImageLocation";
		// Start - For RadioButton Control
		public const string RadioButtonBaseName		= "radiobutton";
		public const string DropDownItemName		= @"DropDownItem";
		public const string RadioButton = @"RadioButton";
		public const string RadioButton1			= "radiobutton1";
		public const string RadioButton2			= "radiobutton2";
		public const string RadioButtonColumnsTag = @"RadioButtonColumns";
		public const string RadioButtonDirectionTag = "Direction";
		public const string RadioButtonOptionsTag = "Items";
		public const string RadioButtonFieldTypeTag = "FieldType";
		public const string RadioButtonDefaultValueTag = "DefaultValue";
		// End - For RadioButton Control

		// Start - For Embed webpage Control
		public const string EmbedWebpageURLTag = "url";
		public const string EmbedWebpageURLTypeTag = "urltype";
		public const string EmbedWebpageBorderTag = "border";
		// End - For Embed webpage Control

		public const short HoldOnActivationDate = (short)0;
		public const short HoldOnActivationPeriod = (short)1;
	
    #region Panel Constants
    public const string PanelIdTag = "panelid";
    public const string Section = @"Section";
    public const string Collapsible = @"Collapsible";
    public const string SectionTitle = @"SectionTitle";
    public const string PercentageWidth = @"PercentageWidth";
    public const string SectionHeaderForeColor = @"SectionHeaderForeColor";
    public const string SectionHeaderBackColor = @"SectionHeaderBackGroundColor";
    public const string SectionHeaderFont = @"SectionHeaderFont";
    public const string SectionHeaderStyle = @"SectionHeaderStyle";
    #endregion Panel Constants

        #region SPP Entity Constants

    public const string SPPEntityForegroundColour = @"SPPEntityForegroundColour";
    public const string SPPEntityBackgroundColour = @"SPPEntityBackgroundColour";
    public const string SPPEntitySessionID = @"SPPEntitySessionID";
    public const string SPPEntityEntityID = @"SPPEntityEntityID";

    public const string SPPEntityDefinitionID = "DefinitionID";
    public const string SPPEntityFontFamily = @"SPPEntityFontFamily";
    public const string SPPEntityFontSize = @"SPPEntityFontSize";
    public const string SPPEntityReadOnlyInstance = @"SPPEntityReadOnlyInstance";
    public const string SPPEntityReadOnlyFields = @"SPPEntityReadOnlyFields";
        #endregion SPP Entity Constants
        #region Table
        public const string propStyleOptimisation = @"StyleOptimisation";
		public const string propTabOrientation = @"TabOrientation";
		public const string propTableReadOnly = @"ReadOnly";
		public const string propTableSortingAlgorithm = @"SortingAlgorithm";
		public const string propMargin = @"Margin";
		public const string propPadding = @"Padding";
		public const string Collapsed = @"Collapsed";
		#region Panel
		public const string ShowSectionHeader = @"SectionHeader";
        #endregion Panel
        #region Chart
        /// <summary>
        /// BorderColorTag holds the same text as BorderColor in the presets group.
        /// </summary>
        public const string ChartIDTag = @"ChartID";
        public const string ForeColorTag = @"ForeColor";
        public const string BorderColorTag = @"BorderColor";
        public const string BackColorTag = @"BackColor";
        public const string TitleFontSizeTag = @"TitleFontSize";
        public const string SubtitleFontSizeTag = @"SubtitleFontSize";
        public const string ScaleFontSizeTag = @"ScaleFontSize";
        public const string LegendFontSizeTag = @"LegendFontSize";
        public const string AxisFontSizeTag = @"AxisFontSize";
        public const string AnnotationFontSizeTag = @"AnnotationFontSize";
        public const string SessionIDTag = @"BamSessionID";
        public const string RefreshIntervalInSecondsTag = @"RefreshIntervalInSeconds";
        public const string ClearDownOnEachPageLoadTag = @"ClearDownOnEachPageLoad";
        public const string BorderWidthTag = @"BorderWidth";
        public const string ConfirmationTag = @"confirmation";
        public const string DISPLAY_LEGEND = @"DisplayLegend";
        public const string LEGEND_POSITION = @"LegendPosition";
        /// <summary>
        /// A default session ID in the dashless hex form.
        /// </summary>
        public const string DefaultBAMSessionID = @"7CA683568EC14E558E1011C1315A8C24";
        #endregion Chart
        #endregion HTML Constants

		// SSVG-3147 - Used to store active(true)/inactive(false) state of widget
	    public const string ActiveFromDate = "ActiveFromDate";
	    public const string ActiveToDate = "ActiveToDate";

    #region WorkQueue Constants
    /// <summary>
    /// WQConfigOptionAll, sCategoryAll and ALL_TEXT all hold ALL in capitals, while All_Text holds
    /// All. The two spellings compare unequal unless case is ignored.
    /// </summary>
    public const string WQConfigOptionAll = @"ALL";
		public const string WQFilterOperatorAND = @"AND";
		public const string WQFilterOperatorOR = @"OR";
		/// <summary>
		/// With the default maximum of 100, the amber value 80 marks four fifths of the range and 0
		/// marks its start.
		/// </summary>
		public const int WalkthroughAmberValue = 80;
		public const int WalkthroughZeroValue = 0;
		public const int WalkthroughDefaultMaxValue = 100;

		/// <summary>
		/// Priority mode codes 0 and 3, with no 1 or 2 defined here. Page direction 0 is forward
		/// and 1 is back.
		/// </summary>
		public const int SppDontUsePriority = 0;
		public const int SppUseSpecificPriority = 3;
		public const int SppPageDirectionForward = 0;
		public const int SppPageDirectionBack = 1;
        public const string WQClassName = "WorkQueueData";
    #endregion WorkQueue Constants
        #region SOLUTION CONFIG TYPE Constants
        public const string ClassMember = "member";
		public const string ClassProperty = "property";

		public const string DefaultForeColor = "";
		public const string DefaultDisplayText = "Click Here";
		public const string DefaultClickAction = "OnClick";
		public const string DefaultAction = "Click";
		public const string TabLoadAction = "OnTabLoad";
		public const string TabClickAction = "TabClick";

		#region Java Style Constants
		/// <summary>
		/// Action type names compared as text, several containing spaces; NetMethodType starts with
		/// a dot.
		/// </summary>
		public const string COMMethodType					= "COM";
		public const string COMTransactionalMethodType		= "COMTransactional";
		public const string NetMethodType					= ".Net Method";
		public const string DBQueryType						= "DB Query";
		public const string RedirectType					= "Redirect";
		public const string JScriptClearType				= "Clear";
		public const string JScriptClearSelectionType		= "Clear Selection";
		public const string JScriptCloseType				= "Close";
		
        
		public const string DisplayRuleType					= "Display Rule"; 
		public const string WebServiceType					= "Web Service";
		public const string BeginEventType					= "Begin Transaction";
		public const string EndEventType					= "End Transaction";
		public const string BeginCondition					= "Begin Condition";
		public const string EndCondition					= "End Condition";
		public const string CalculationRuleType				= "Calculation Rule"; 
		public const string BusinessRuleType				= "Business Rule";
		public const string ADD_ROW_TYPE	= "Add Row";
		public const string UPDATE_ROW_TYPE   = "Update Row";
		public const string SET_FOCUS = "Set Focus";
		public const string SPPEntityGet = @"Get Attributes";
		public const string SPPEntitySet = @"Set Attributes";
		public const string SPPFindEntity = @"Find Entity";
		public const string SPPCreateInstance = @"Create Instance";
        public const string ResetFormVariableType = "Reset Form Variables";
        public const string SET_LANGUAGE					= "Set Language From Job";
        public const string FileUpload = "File Upload";
		#endregion

		#endregion

		#region Navigation
		/// <summary>
		/// CONFIGURE ends with a space so an item name appends directly, as in Configure Menu.
		/// </summary>
		public const string CONFIGURE = "Configure ";
		public const string TOP = "Top";
		public const string BOTTOM = "Bottom";
		public const string POPUP = "Popup";
		public const string DEFAULT = "Default";
		#endregion Navigation

		
		#region Work Queue Config
		public const int SUMMARY_HEIGHT	= 300;
		public const int SUMMARY_WIDTH = 800;
		public const int SUMMARY_DIV_HEIGHT	= 80;
		public const int SUMMARY_DIV_WIDTH = 800;
		#endregion Work Queue Config

		/// <summary>
		/// AjaxEnabled and AjaxDisabled equal TrueVal and FalseVal, and AjaxDefault equals DEFAULT
		/// and LANGUAGE_DEFAULT, so they parse and compare the same.
		/// </summary>
		public const string AjaxDefault = "Default"; 
		public const string AjaxEnabled = "True"; 
		public const string AjaxDisabled = "False"; 


        #region GridOveride Forms

        #region Constants
        /// <summary>
        /// Cardinality words; ControlOptional, ControlMandatory and ControlHidden in the display
        /// rules group hold the same texts.
        /// </summary>
        public const string CardinalityOptional = @"Optional";
        public const string CardinalityMandatory = @"Mandatory";
        public const string CardinalityHidden = @"Hidden";     
        #endregion    

		/// <summary>
		/// The names in this group compare by exact case: TypeArray is array while iArray is Array,
		/// and TypeBool is Bool while iBool is bool.
		/// </summary>
		public const string TypeDecimal = @"Decimal";
		public const string TypeCurrency= @"Currency";
		public const string TypeNumeric = @"Numeric";
		public const string TypeString = @"String";
		public const string TypeBoolean = @"Boolean";
		public const string TypeDate = @"Date";
		public const string TypeByte = @"Byte";
		public const string TypeObject = @"Object";
		public const string TypeInteger = @"Integer";
		public const string TypeSingle = @"Single";
		public const string TypePassword = @"Password";
		public const string TypeChecklist = @"Checklist";
        /// <summary>
        /// These two hold full type names with their namespace, unlike the short names around them.
        /// </summary>
        public const string TypeCustomContactList = @"Ralbevel.Spp.WebControls.LyncCustomContactList.LyncCustomContactList";
        public const string TypeContactList = @"Ralbevel.Spp.WebControls.LyncContactList.ContactList"; // readonly - fixed over side for Add ins
		public const string TypeDynComplex = @"DynComplex";
        public const string TypeXML = @"Xml";
        public const string TYPE_NULLABLE_DATE = @"NullableDate";
        public const string TYPE_NULLABLE_STRING = @"NullableString";
        public const string TypeSPPEntity = @"SPPEntity";
		public const string TypeGuid = @"Guid";
		public const string TypeSystem = @"System";
		public const string TypeComplex = @"Complex";
		public const string TypeInt16 = @"Int16";
		public const string TypeInt32 = @"Int32";
		public const string TypeInt64 = @"Int64";
		public const string TypeDateTime = @"DateTime";
		public const string TypeDouble = @"Double";
		public const string TypeDataSet = @"DataSet";
		public const string TypeArray = @"array";
		public const string TypeBool = @"Bool";
		public const string TypeFloat = @"Float";
		public const string TypeLong = @"Long";
		public const string TypeShort = @"Short";

		//Horizontal Alignment Constants
		public const string HeaderAlignLeft = "Left";
		public const string HeaderAlignRight = "Right";
		#endregion

		#region CommonConstants for Embed Webpage
		public const string EmbedWebpageConfigDlgText = @"Embed Webpage Configuration";
		public const string EmbedWebpageDlgHeader = "Manage Embed Webpage Details";
		/// <summary>
		/// Contains a run of spaces in the middle and escaped quotes around Solution Form and
		/// External Form, so trimming or collapsing whitespace changes how it reads.
		/// </summary>
		public const string EmbedWebpageDlgHeaderText = "Specify the web page to be embedded in a form.                                                     Select an internal \"Solution Form\" or an \"External Form\". You can also specify a web page to load dynamically. Use \"Add\" to add initialisation variables for an external form. Drag the required Fields/Solution Variables of the form to the relevant \"Value\" column cell of the embedded form.";
		public const string EmbedWebpageInternal = "Internal";
		public const string EmbedWebpageExternal = "External";
        public const string EmbedWebpageDynamic = "Dynamic";
		/// <summary>
		/// WithOutBorder and WithBorder are shared by the embed and panel border constants, so both
		/// controls store border choices in the same words.
		/// </summary>
		public const string EmbedWebpageWithOutBorder = "WithOutBorder";
		public const string EmbedWebpageWithBorder = "WithBorder";
		public const string EmbedWebpageInitURL = @"http://www.vendor.example";
        #endregion
        #region CommonConstants for Panel
        public const string PanelWithOutBorder = "WithOutBorder";
		public const string PanelWithBorder = "WithBorder";
		public const string PanelRoundedCornerWithOutBorder = "RoundedCornerWithOutBorder";
		#endregion

		/// <summary>
		/// ReadOnly and NotReadOnly are the single letters Y and N, unlike the True and False texts
		/// elsewhere.
		/// </summary>
		public const string ReadOnly = "Y";
		public const string NotReadOnly = "N";
		public const int ValidatorOffset = 10;
		public const string csValPrefix= "val";
		/// <summary>
		/// Both validator names take two arguments: string.Format(csReqFldValName, csValPrefix,
		/// "Age") gives "valReqFldAge".
		/// </summary>
		public const string csReqFldValName = "{0}ReqFld{1}";
		public const string csCompareValName = "{0}Compare{1}";

		public const string sBooleanRegExp = @"(((Y|y)(E|e)(S|s))|((N|n)(O|o))|((T|t)(R|r)(U|u)(E|e))|((F|f)(A|a)(L|l)(S|s)(E|e))|T|t|F|f|Y|y|N|n|0|-1)"; //Dont use - ^[0|-1]*$

		#region DateTime Control Regular Expressions.
		/// <summary>
		/// Names the pattern below, which reads day, then month, then a year from 1900 to 2099. The
		/// parts are separated by -, space, / or . in any mix, followed by whitespace, an hour from
		/// 00 to 23 or a single digit, and one or two :mm groups with minutes 00 to 59.
		/// </summary>
		public const string sUKDateTimeRegExpName	= @"UK DateTime";

        // SSVG-3380
        public const string sUKDateTimeRegExp = @"(0[1-9]|[12][0-9]|3[01])[- /.](0[1-9]|1[012])[- /.](19|20)\d\d\s(20|21|22|23|[01]\d|\d)(([:][0-5]\d){1,2})$";

		/// <summary>
		/// Names the month-first pattern below. Apart from day and month swapping places, it
		/// matches the same shape as the UK one.
		/// </summary>
		public const string sUSDateTimeRegExpName	= @"US DateTime";

        // SSVG-3380
        public const string sUSDateTimeRegExp = @"(0[1-9]|1[012])[- /.](0[1-9]|[12][0-9]|3[01])[- /.](19|20)\d\d\s(20|21|22|23|[01]\d|\d)(([:][0-5]\d){1,2})$";

        /// <summary>
        /// CultureInfo.GetCultureInfo(sUSLocaleName) returns the culture whose short date pattern
        /// puts the month first.
        /// </summary>
        public const string sUSLocaleName = @"en-US";
		public const string sDateErrorMessage = @"Please enter a valid date";
		#endregion

		public const string sBoolYes = "Yes";
		public const string sBoolNo = "No";

		//The double quote in HTML
		public const string HTMLDoubleQuote = "&quot;";

		/// <summary>
		/// Curly quote entities; the plain quote entity is HTMLDoubleQuote.
		/// </summary>
		public const string sHTMLRightDoubleQuote = "&rdquo;";
		public const string sHTMLLeftDoubleQuote = "&ldquo;";
		#region Documentation

        // In Modules Document Wizard for Activity Description Type
        public const string AssocFileDelimiter = ".";
        /// <summary>
        /// 1 and 2 select a new or an existing solution.
        /// </summary>
        public const int iNewSolution= 1;
        public const int iOpenSolution = 2;
        // End In Modules Document Wizard

		#endregion

		#region Work Queue Wizard
		public const string buttonNext = "butWorkQueueNext";
		public const string buttonBack = "butWorkQueueBack";
		public const string buttonConfiguration = "butConfiguration";

        public const string wqbuttonSummaryLabel = "labelworkqueuesummaryheader";
        public const string wqbuttonSummaryLabelFooter = "labelworkqueuesummary";

        public const string LogonFormPasswordEventName = @"LogonUsingPassword";
        public const string LogonPasswordTextBoxName = @"txtpassword";
		public const int GroupButtonConfiguration = 4;
        public const string configurationAspxFileName = @"WorkqueueConfiguration.aspx";
        public const string csHeaderPlaceholder = "@Header@"; 
        public const string csHeaderHeightPlaceholder = "@HeaderHeight@"; 
        public const string csHeaderWidthPlaceholder = "@HeaderWidth@";
        public const string csHeaderTextValuePlaceholder = "@HeaderTextValue@";
        public const string csHeaderTextStylePlaceholder = "@HeaderTextStyle@";
        public const string csHeaderTextWidthPlaceholder = "@HeaderTextWidth@";
        public const string csHeaderImageWidthPlaceholder = "@HeaderImageWidth@"; 
        public const string csHeaderImageUrlPlaceholder = "@HeaderImageUrl@";
        public const string csHeaderImageStartPosPlaceholder = "@HeaderImageStartPos@";
        public const string csHeaderTextStartPosPlaceholder = "@HeaderTextStartPos@";
        public const string csHeaderFontSizePlaceholder = "@HeaderFontSize@";
        public const string csHeaderFontNamePlaceholder = "@HeaderFontName@";
        public const string csHeaderFontBoldPlaceholder = "@HeaderFontBold@";
        public const string csHeaderFontItalicPlaceholder = "@HeaderFontItalic@";
        public const string csHeaderFontStrikePlaceholder = "@HeaderFontStrike@";
        public const string csHeaderFontULinePlaceholder = "@HeaderFontULine@";
        /// <summary>
        /// CSS font-style words for the header font.
        /// </summary>
        public const string csHeaderFontNormal = "normal"; 
        public const string csHeaderFontItalic = "italic"; 
        
		public const string csDefaultHeaderHeight = "60"; 
		#endregion

		#region Navigation Form
        public const string csNavigationMenu = "UltraWebMenu1";
        public const string csNavigationPlaceholder = @"@Navigation@"; 
        public const string csNonClassicHorizNavigationPlaceholder = @"@NonClassicHorizNavigation@"; 
		public const string csNonClassicHorizNavigationStylePlaceholder = @"@NonClassicHorizNavigationStyle@"; 
		
		public const string csNavigationHeightPlaceholder = @"@NavigationHeight@"; 
		public const string csNavigationWidthPlaceholder = @"@NavigationWidth@"; 
		public const string csNavigationTopPos = @"@NavigationTop@";
		public const string csNavigationLeftPos = @"@NavigationLeft@"; 
		
		public const string csNavigationItems = @"@NavigationItems@"; 
		public const string csNavigationBackColour = @"@NavigationBackColour@"; 
		public const string csNavigationForeColour = @"@NavigationForeColour@"; 
		public const string csNavigationFontName = @"@NavigationFontName@"; 
		
		public const string csSelectedStyle = @"@SelectedStyle@"; 
        
		//Button Placeholder
		public const string csControlNamePlaceholder = @"@ControlName@"; 

		
		public const string csNavStylePlaceHolder = @"@NavStyle@"; 

		public const string csNavLabelTop = @"@LabelTop@"; 
		public const string csNavLabelWidth = @"@LabelWidth@"; 
		public const string csNavBorder = @"@NavigationBorder@"; 

		//Templates
		public const string csNavigationTemplate = "NavigationMenu.aspx.cs";
        public const string csNavPreviewTemplate = "NavigationPreview.aspx";

		//Default Placeholder Values
        public const string csItemHeight = "30";
        public const string csItemWidth = "150";

		public const string csNavStyleSheetPlaceHolder = @"@CssClass@"; 
		
		//Default values
		public const int nNavigationHeight = 200;
		public const int nNavigationWidth = 150;
		public const int nNavigationLeftValue = 0;
		//formlayout val

		public const string csPositioning = "POSITION: absolute;";
		/// <summary>
		/// csPositioning and csNavigationFloat are complete CSS declarations ending in a semicolon,
		/// so they can be concatenated into a style attribute as they are.
		/// </summary>
		public const string csNavigationFloat = "float:left;";
		public const string csNavigationFloatPlaceholder = @"@Float@"; 

		//Templates
		public const int STANDARD = 7;
		/// <summary>
		/// Menu template codes: 7 for standard and 12 for collapsible, with TREE at 16 for the tree
		/// bar.
		/// </summary>
		public const int COLLAPSABLE = 12;
		#endregion Navigation Form
		public const string csFileExtension = ".sppx";
		public const string csNavBarType = @"Standard";
		public const string csListBarType = @"Collapsable";
		public const string csNone = @"None";
		/// <summary>
		/// Ten hyphens, for a separator entry in a list.
		/// </summary>
		public const string csSeparator = @"----------";

		public const string csURLRequestCurrent = @"sUrl_Request_Current";

		public const string csppNavSourceForm = "sppNav_Source_Form";
		public const string csURLSourceSessionVar = "SourceFormSessionVar";

        #region DB Presets
        /// <summary>
        /// Ends with a dot so a member name appends to make a qualified reference.
        /// </summary>
        public const string FormsConstantsClassNamePrefix = "SPPConstants.";

		public const string sWhiteSpace = " ";
		public const string csValueListTemplate = "InitValueList.aspx.cs";
		
		/// <summary>
		/// Uppercase placeholders for the value list template, again wrapped in @.
		/// </summary>
		public const string csColumnNamePlaceholder = @"@COLUMNNAME@";
		public const string csValueListItems = @"@ValueListItems@";
		public const string csTableNamePlaceholder = @"@TABLENAME@";
		
		public const string csMenuOrientation = @"@Orientation@";
		public const string csHorizontalMenu = @"HorizontalMenu";
		public const string csVerticalMenu = @"VerticalMenu";
		public const int nHorizontalMenuHeight = 36;
		public const string csListBarMenu = "UltraWebListbar1";
        #endregion
		/// <summary>
		/// Statement kinds 0 to 3 for select, insert, update and delete. EitherDatabase and
		/// AllDatabases both hold 2.
		/// </summary>
		public const short SelectStmt = (short)0;
		public const short InsertStmt = (short)1;
		public const short UpdateStmt = (short)2;
		public const short DeleteStmt = (short)3;
        public const short EitherDatabase = 2;

		//Web Form file extension - .sfdl
		public const short WebFormFileExtensionLength = 5;

		#region Select Form Wizard Data Type Options
		public const string sppArrayElementType = "Ralbevel.Spp.Variable";

		//Data Types
		public const string ColDataTypeString = @"String";
		/// <summary>
		/// ColDataTypeInteger and ColDataTypeSmallInt use the .NET names Int32 and Int16, matching
		/// TypeInt32 and TypeInt16.
		/// </summary>
		public const string ColDataTypeDate = @"Date";
		public const string ColDataTypeNumeric = @"Numeric";
		public const string ColDataTypeBoolean = @"Boolean";
		public const string ColDataTypeDecimal = @"Decimal";
		public const string ColDataTypeInteger = "Int32";
		public const string ColDataTypeSmallInt = "Int16";

		//Control Types
		public const string ColControlTypeEdit = @"Edit";
		/// <summary>
		/// ColControlTypeDateTime holds Calendar, not DateTime.
		/// </summary>
		public const string ColControlTypeDropDown = @"DropDown";
		public const string ColControlTypeCheckBox = @"CheckBox";
		public const string ColControlTypeDateTime = @"Calendar";
		public const string ColControlTypeHyperLink = @"Hyperlink";
		public const string ColControlTypeImage = @"Image";
		#endregion

        #region Button text
        /// <summary>
        /// The &amp; marks the access key, so the buttons show Next and Finish with N and F
        /// underlined, and Alt+N or Alt+F activates them.
        /// </summary>
        public const string buttonTextNext = "&Next";
		public const string buttonTextFinish = "&Finish";
		#endregion

		#region Session Variables
		/// <summary>
		/// Each session variable name comes with a description. The names are uppercase with
		/// underscores, except WorkQueueVar.
		/// </summary>
		public const string SessionIDVar = @"SESSION_ID";
        public const string SessionIDVarDesc = @"SPP Logon Session ID";
		public const string ResourceIDVar = @"RESOURCE_ID";
        public const string ResourceIDVarDesc = @"SPP Logon Resource ID";
		public const string CurrentLoggedOnUserIDVar = @"SPP_WINDOWS_LOGON_ID";
		public const string CurrentLoggedOnUserIDVarDesc = @"The Current Logged On User - Required For Automatic Logon Form";
		public const string WorkQueueVar = @"WorkQueue_WorkQueueData";
		public const string WorkQueueVarDesc = @"Work Queue Data";
		public const string JobIDVar = @"JOB_ID";
		public const string JobIDVarDesc = @"Job ID";
		public const string NodeIDVar = @"NODE_ID";
		public const string NodeIDVarDesc = @"Node ID";
		public const string EPCVar = @"EPC";
		public const string EPCVarDesc = @"Embedded Process Count";
		public const string SPPSolutionIDVar = @"SPP_SOLUTION_ID";
		public const string SPPSolutionIDVarDesc = @"The SolutionID of the current solution - Required For Security Roles Configuration.";
		public const string SystemLanguageVar = @"LANGUAGE";
		public const string SystemLanguageVarDesc = @"The language of the current session.";
		#endregion

		#region Work Queue - Hidden Fields
		/// <summary>
		/// Hidden field names add the spp prefix to the session variable names above, for example
		/// sppJOB_ID for JOB_ID. The work queue column names use mixed case instead.
		/// </summary>
		public const string SessionIDHiddenVar = @"sppSESSION_ID";
		public const string JobIDHiddenVar = @"sppJOB_ID";
		public const string EPCHiddenVar = @"sppEPC";
		public const string NodeIDHiddenVar = @"sppNODE_ID";
		public const string WQJobIDCol = @"JobID";
		public const string WQNodeIDCol = @"NodeId";
		public const string WQEPCCol = @"EmbeddedProcessCount";
		#endregion 
		
		#region DAS Types
		/// <summary>
		/// A negative value, so it can't collide with any non-negative type code.
		/// </summary>
		public const int CustomSessionType = -2;
        #endregion
        
        #region Display Rules/CalculationRules
        public const string Events = "Events";
		public const string DisplayRules = @"DisplayRules";
		public const string CalculationRules = @"CalculationRules";
		/// <summary>
		/// Angle-bracketed markers that look like XML tags but are plain text. They need escaping
		/// before being placed inside XML content.
		/// </summary>
		public const string csStart = @"<Start>";
		public const string csEnd = @"<End>";
		/// <summary>
		/// Comparison operator names as display words with spaces; matching must use the exact
		/// wording.
		/// </summary>
		public const string Equals = @"Equals";
		public const string NotEqualTo = @"Not Equal To";
		public const string GreaterThan = @"Greater Than";
		public const string LessThan = @"Less Than";
		public const string LessThanEqual = @"Less Than or Equal To";
		public const string GreaterThanEqual = @"Greater Than or Equal To";
		public const string LogicalOperatorAND = @"AND";
		public const string LogicalOperatorOR = @"OR";
		public const string LogicalOperatorNOT = @"NOT";
		public const string ControlReadOnly = @"ReadOnly";
		public const string ControlHidden = @"Hidden";
		public const string ControlOptional = @"Optional";
		public const string ControlMandatory = @"Mandatory";
		public const string ControlEnabled = @"Enabled";
		public const string ControlDisabled = @"Disabled";
		public const string ControlVisible = @"Visible";
		/// <summary>
		/// CSS values: visibility takes visible or hidden, and display takes block or none, so the
		/// two pairs belong to different style properties.
		/// </summary>
		public const string VisibleStateVisible = @"visible";
		public const string VisibleStateHidden = @"hidden";
		public const string DisplayStateBlock = @"block";
		public const string DisplayStateNone = @"none";
		public const string BooleanTrue = @"True";
		public const string BooleanFalse = @"False";
		public const string SolutionVariable = @"SolutionVariable";
		public const string FormVariable = @"FormVariable";
		public const string CurrentDate = "Current Date";
		#endregion

		#region Miscellaneous for Presets
		/// <summary>
		/// Font style words; FontBoldItalic joins two styles with no separator.
		/// </summary>
		public const string FontRegular = @"Regular";
		public const string FontBold = @"Bold";
		public const string FontItalic = @"Italic";
		public const string FontBoldItalic = @"BoldItalic";
		public const string FontPixel = @"Pixel";
		public const string FontPoint = @"Point";

		//Presets Folder Location
		public const string GridPresetLocation = @"Presets\Web\UltraWebGrid\Standard\";
		/// <summary>
		/// Preset folder paths end with a backslash, so a file name plus PresetExtension appends
		/// directly.
		/// </summary>
		public const string MenuPresetLocation = @"Presets\Web\UltraWebMenu\Standard\";
        public const string CalendarPresetLocation = @"Presets\Web\WebDateChooser\Standard\";
		public const string ListBarPresetLocation = @"Presets\Web\UltraWebListbar\Standard\";
		public const string WebTabPresetLocation = @"Presets\Web\UltraWebTab\Standard\";
		public const string WebButtonPresetLocation = @"Presets\Web\WebImageButton\Standard\";
		public const string PresetExtension = @".xml";

		//Tab
		public const string csWindows2000 = @"Windows2000";
		/// <summary>
		/// Style keys and file names come in pairs: the shorter name is the style key, and the File
		/// member is the file name, without extension, that ConvertStyleToXMLFileNameForTabControl
		/// returns for it.
		/// </summary>
		public const string csWindows2000File = @"Windows2000";
		public const string csWindowsXPSilver = @"WindowsXPSilver";
        public const string csWindowsXPSilverFile = @"WindowsXP - Silver";
		public const string csWindowsXP = @"WindowsXP";
		public const string csWindowsXPFile = @"WindowsXP - Blue";
		public const string csDefaultRounded = @"DefaultRounded";
		public const string csDefaultRoundedFile = @"MSCRM";
		public const string csWindowsXPOlive = @"WindowsXPOlive";
		public const string csWindowsXPOliveFile = @"WindowsXP - Olive";
		public const string csLight = @"Light";
		public const string csLightFile = @"Rounded Light Tabs";
		public const string csBlue = @"Blue";
		public const string csBlueFile = @"Rounded Blue Tabs";
		public const string csLightBorder = @"LightBorder";
		public const string csLightBorderFile = @"Rounded Light Tabs with Border";
		public const string csBlueBorder = @"BlueBorder";
		public const string csBlueBorderFile = @"Rounded Blue Tabs with border";
		public const string csMsn = @"Msn";
		public const string csMsnFile = @"MSN";
		
		public const string sOn = @"On";
		public const string sOff = @"Off";
		//Button Styles 
		public const string csButtonWindowsXPBlue = @"WindowsXPBlue";
		/// <summary>
		/// Button style pairs follow the same key and file name pattern, and several button file
		/// names equal tab file names, such as WindowsXP - Blue.
		/// </summary>
		public const string csButtonWindowsXPBlueFile = @"WindowsXP - Blue";
		public const string csButtonWindows2000 = @"Windows2000";
		public const string csButtonWindows2000File = @"Windows2000"; 
		public const string csThin3DBorders = @"Thin3DBorders";
		public const string csThin3DBordersFile = @"Thin 3D Borders";
		public const string csNetscape = @"Netscape";
		public const string csNetscapeFile = @"Netscape";
		public const string csMac = @"Mac";
		public const string csMacFile = @"Mac";
		public const string csFocus3DBorders = @"Focus3DBorders";
		public const string csFocus3DBordersFile = @"Focus 3D Borders";
		public const string csOffice2003ToolbarButton = @"Office2003ToolbarButton";
		public const string csOffice2003ToolbarButtonFile = @"Office2003 Toolbar Button";
		public const string csVisualStudioToolbarButton = @"VisualStudioToolbarButton";
		public const string csVisualStudioToolbarButtonFile = @"VisualStudio Toolbar Button";
		public const string csVisualStudioPoUpToolbarButton = @"VisualStudioPoUpToolbarButton";
		public const string csVisualStudioPoUpToolbarButtonFile = @"VisualStudio PoUp Toolbar Button";
		public const string csPopUp3DBorders = @"PopUp3DBorders";
		public const string csPopUp3DBordersFile = @"Pop-up 3D Borders";
        
        //For Themes
        public const string csSharepoint = @"Microsoft - Default";
		#endregion Miscellaneous for Presets
		
		#region Undo Action Miscellaneous
		public const string sUndoDeleteAction			= @"Delete";
		public const string sUndoAddAction				= @"Add Control";
		public const string sUndoCreateAction			= @"Create";
		public const string sUndoModifyAction			= @"Modify";
		#endregion Undo action Miscellaneous
		
		#region Expected Events (of Account Management Ok Button Click)
		/// <summary>
		/// Event IDs are lowercase except sGetWorkQueueEventID, which is camel case, so an exact
		/// comparison must keep that casing.
		/// </summary>
		public const string sTakePendingEventID = @"takependingactivity";
		public const string sGetWorkQueueEventID = @"getExtendedWorkQueue";
		public const string sGetInitVarListEventID = @"getinitvarlist";
		public const string ACTIVITY_COMPLETE_EVENTID			= @"activitycomplete";
		public const string SAVE_ACTIVITY_EVENTID				= @"saveactivity";
		public const string CANCEL_ACTIVITY_EVENTID				= @"cancelactivity";
		public const string CREATE_NEWJOB_EVENTID				= @"createnewjob";
		#endregion Expected Events (of Account Management Ok Button Click)
		
		#region SolutionExplorer Folder Name
		/// <summary>
		/// sInputVariables and sOutputVariables have no space, while Input_Variables and
		/// Output_Variables have one, so the two sets don't compare equal.
		/// </summary>
		public const string sReturnParameter			= @"Return Parameter";
		public const string sInputVariables				= @"InputVariables";
		public const string sOutputVariables			= @"OutputVariables";
        public const string Input_Variables = @"Input Variables";
        public const string Output_Variables = @"Output Variables";
        public const string Init_Variables = @"Initialisation Parameters";
		
		/// <summary>
		/// Category names for grouping properties; catBehaviour's text uses the spelling Behavior.
		/// </summary>
		public const string catOperational = @"Operational";
		public const string catBusiness = @"Business";
		public const string catTechnical = @"Technical";
		public const string catVisual = @"Visual";
		public const string catMisc = @"Miscellaneous";
		public const string catBehaviour = @"Behavior";
		public const string catError = @"Error Handling";
		public const string catDesign = @"Design";
		public const string catSummary = @"Summary";
		public const string catAction =@"Action";
		public const string catWorkQueueConfig =@"Work Queue Configuration";
		public const string catRedirect =@"Redirect";
		public const string catNavigation =@"Navigation";
		public const string catTableManipulation =@"Table Manipulation";
		//ForLayout - Data not Misc
		public const string catData =@"Data";
		public const string catTableHeaderConfig = @"Header Configuration";
		//Panel
		public const string catSectionHeader = @"Section Header";
        public const string catProgressIndicator = @"Progress Indicator";
		//Added in September
		public const string catSimulationTimeFrames = @"Timeframes";        
        public const string catGeneral = @"General";
		#endregion SolutionExplorer Folder Name

		#region Subsequent Changes
		public const string catWorkAllocation = @"Work Allocation";
        public const string catLabel = @"Label";

		public const string propResources = @"Resources";
		public const string propExpectedDuration = @"ExpectedDuration";
		public const string propFixedCost = @"FixedCost";
		public const string propAutomatic = @"Automatic";
		public const string propType = @"Type";
		public const string propTruePath = @"TruePath";
		public const string propBranchingRules = @"BranchingRules";
		#endregion Subsequent Changes

		#region Job Messages
		/// <summary>
		/// A message code rather than text. The other job messages are sentences, and
		/// sJobCreatedSucessfully ends with "= " so the job ID appends directly.
		/// </summary>
		public const string sReleaseProcessException					= "EXP0024";
		/// <summary>
		/// Starts with a space so it can follow a user name directly.
		/// </summary>
		public const string sLogon										= " Logged on.";
		public const string sTerminatedSucessfully						= "Job terminated  successfully";
		public const string sSuspendedSucessfully						= "Job suspended  successfully";
		public const string sPreconditionsReevaluatedSucessfully		= "Preconditions re-evaluated successfully";
		public const string sJobOnHoldSucessfully						= "Job put on hold successfully";
		public const string sJobActivatedSucessfully					= "Job activated successfully";
		public const string sJobOwnerChangedSucessfully					= "Job owner changed successfully";
		public const string sJobStateChangedSucessfully					= "Job state changed successfully";
		public const string sJobCreatedSucessfully						= "Job created, Job Id = ";
		#endregion Job Messages
	
		#region Miscellaneous
		public const string sPositive										= "+";
		public const string sNegative										= "-";
		public const short colExpectedDuration								= 2;
		public const short colOffset										= 4;
		/// <summary>
		/// Caps for a duration split into parts: up to 999 days, 23 hours, 59 minutes and 59
		/// seconds, so the largest duration is 999 days 23:59:59.
		/// </summary>
		public const int sMaxNoOfDays										= 999;
		public const int sMaxNoOfHours										= 23;
		public const int sMaxNoOfMinsSecs									= 59;
		#endregion Miscellaneous

		#region Variable Group Miscellaneous
		public const string VarBaseID					= @"PROCVAR";
		public const string VarBaseName					= @"Name";
		#endregion Variable Group Miscellaneous
		
		#region System Variables
		/// <summary>
		/// System variable names. The first five use the AWF prefix and the rest use SPP, except
		/// SYSTEM_JOB_SCORE, which has no prefix. SYSTEM_CASE_ID equals SPP_CASE_ID at the top.
		/// </summary>
		public const string SYSTEM_JobID				= @"AWF_JOBID";
		public const string SYSTEM_PREV_RESOURCE		= @"AWF_RES_PREVIOUS_ACT";
		public const string SYSTEM_JOBCREATOR			= @"AWF_RES_JOB_CREATOR";
		public const string SYSTEM_JOBCREATOR_SUP		= @"AWF_RES_JOB_CREATOR_SUP";
		public const string SYSTEM_USABLE_RESOURCE		= @"AWF_USABLE_RESOURCE";
		public const string SYSTEM_EPC					= @"SPP_EPC"; //Embedded Process Count.
		public const string SYSTEM_JOBOWNER				= @"SPP_RES_JOB_OWNER";
		public const string SYSTEM_JOBSTATE				= @"SPP_JOB_STATE";
		public const string SYSTEM_JOBSTATEPERCENT		= @"SPP_JOB_STATE_PERCENTAGE";
		public const string SYSTEM_SESSION_ID			= @"SPP_SYSTEM_SESSION_ID";
		public const string SYSTEM_BUDGET				= @"SPP_BUDGET";
		public const string SYSTEM_CASE_ID				= @"SPP_CASE_ID";
		public const string SYSTEM_CASE_REFERENCE		= @"SPP_CASE_REFERENCE";
		public const string SYSTEM_PROCESS_NAME			= @"SPP_PROCESS_NAME";
        public const string SYSTEM_PROCESS_ID           = @"SPP_PROCESS_ID";
        public const string SYSTEM_CURRENT_JOB_COST		= @"SPP_RUNNING_COST";
		public const string SYSTEM_SPP_ID				= @"SPP_ID";
		public const string SYSTEM_JOB_CREATOR_EMAIL	= @"SPP_JOB_CREATOR_EMAIL";
		public const string SYSTEM_JOB_CREATOR_SUP_EMAIL = @"SPP_JOB_CREATOR_SUP_EMAIL";
        public const string SYSTEM_JOB_SCORE            = @"JOB_SCORE";
        public const string SYSTEM_PREV_RES_EMAIL		= @"SPP_PREV_RES_EMAIL";
		public const string SYSTEM_PREV_RES_SUP_EMAIL	= @"SPP_PREV_RES_SUP_EMAIL";
		#endregion System Variables

        #region Yes/No
        public const int iAvailableToUse= 1;
        public const int iAvailableToUseForServer = 2;
		#endregion Yes/No
		#region None - Corresponding Text
		public const string sNone = @"None";
		#endregion None - Corresponding Text
		#region Spp Web Service-Workqueue DataType Clean up
		#region Word Queue Field Constraint
		/// <summary>
		/// Work queue limits: 30 for field names, 50 for display names and 255 for metadata.
		/// </summary>
		public const int WQ_FIELD_NAME_LENGTH				= 30;
		public const int WQ_FIELD_DISPLAYNAME_LENGTH		= 50;
		#endregion Word Queue Field Constraint
		#region Definition Type Tag
		public const string WQ_DEFINITION_NAME				= @"WQDef";
		#endregion Definition Type Tag
		#region Metadata Constraint
		public const int WQ_METADATA_LENGTH					= 255;
		#endregion Metadata Constraint
		#endregion Spp Web Service-Workqueue DataType Clean up
	
        #region Default entity category
        public const string sDefaultEntityId = @"4FEE4E069417475DAC5D2C2E5C95CA49";
        #endregion Default entity category
        #region Process Id Prefix
        /// <summary>
        /// Single-letter prefixes for process, case and server IDs. Since each is one letter, a
        /// prefix test only needs the first character.
        /// </summary>
        public const string sProcessPrefix = @"p";
        public const string sCasePrefix = @"c";
        public const string sServerPrefix = @"s";
		#endregion Process Id Prefix
        #region Variable Type constants
        /// <summary>
        /// sEntity also appears in the IsSimpleDataType list, so the type name Entity counts as
        /// simple.
        /// </summary>
        public const string sSimpleVariable = "SimpleVariable";
        public const string sComplexVariable = "ComplexVariable";
        public const string sXMLVariable = "XMLExpressionVariable";
        public const string sEntity = "Entity";
		#endregion Variable Type constants

        #region Entity/Property metadata constants
		/// <summary>
		/// Length limits for names and descriptions; EventDesc and EntityDescLength are both 1000.
		/// </summary>
		public const int StateNameLength = 30;
		public const int EventNameLength = 40;
		public const int EventDesc = 1000;
		#endregion Entity/Property metadata constants
		#region Entity/Property metadata constants
		public const int EntityDescLength = 1000;
		public const string sEveryoneResource =@"7DF43CCDF24611D2804B00104B71BD15";
		#endregion Entity/Property metadata constants
		#region Start screen
		public const string sStartScreen = @"StartScreen";
		#endregion Start screen
        #region Redirect type constants
        /// <summary>
        /// Redirect types in lowercase, while the embed constants for similar choices use
        /// capitalised words.
        /// </summary>
        public const string RedirectInternal = @"internal";
        public const string RedirectExternal = @"external";
        public const string RedirectOrigin = @"origin";
        public const string RedirectDynamic = @"dynamic";
        #endregion

        #region Single Dimension Array Constants
        /// <summary>
        /// All three array limits are 1000.
        /// </summary>
        public const int Max_Columns = 1000;
		public const int Max_Rows = 1000;
		public const int Max_RowsXColumn = 1000;
		#endregion
        #region Panel Constants
		public const string mnuProcessVariables = @"mnuVariables";
		public const string mnuProcessEntities = @"mnuEntities";
		#endregion
        #region Work Queue Attribute Constants
        public const string WQFieldBaseID                = @"FIELD";
        #endregion
        #region Work Queue Attribute Constants
        public const string SvrVarBaseID = @"SERV";
        public const string Server_Owner_ID = @"3A7519220763324A9139642747EB0D2E";
        #endregion

		#region Server Explorer - Variables and Entities
		public const string mnuServerEntities = @"mnuServerEntities";
		public const string mnuServerVariables = @"mnuServerVariables";
		#endregion Server Explorer - Variables and Entities

        #region Business Calendar
        public const string mnuBusinessCalendar = "mnuBusinessCalendar";
        public const string BusinessCalDefaultFileName = "BusinessCalendar";
        /// <summary>
        /// A filter with a single description|pattern pair.
        /// </summary>
        public const string BusinessCalFileType = @"XML File(*.xml)|*.xml";
        #endregion

		#region Work Queue Definition - Server Explorer
		public const string mnuWQDefinitions = @"mnuWorkqueueDefinitions";
		#endregion Work Queue Attribute Constants

        #region BRParameter constants
        public const string BRParameterBaseID = @"RULEPARAM";
        public const string BRParamaterCategory = @"Business Rule Parameters";
        #endregion 

        #region Checklist
        //Checklist Template
        public const string sDefaultTemplateName = @"Template";
        public const string sDefaultTemplateDescription = @" Display Text";

        //ChecklistItem
        public const string sDefaultChecklistItemName = @"ChecklistItem";

        //Checklist
        public const string CheckListItemID = @"ID";
        /// <summary>
        /// A relative XPath with a descendant step; it finds TemplateID anywhere below a Checklist
        /// child.
        /// </summary>
        public const string TemplateID = @"Checklist//TemplateID";

        /// <summary>
        /// Kept as text, unlike iTemplateNameMaxLength and iTemplateDescriptionMaxLength, which
        /// hold the same 40 and 255 as ints.
        /// </summary>
        public const string ChecklistItemNameLength = "40";
        public const string ChecklistItemOtherLength = "255";
        /// <summary>
        /// LanguageSelectorCtrl and CheckListAssemblyName hold the same assembly display name.
        /// </summary>
        public const string LanguageSelectorCtrl = "Ralbevel.Spp.WebControls, Version=3.4.0.0, Culture=neutral, PublicKeyToken=d86c87abe4a71948";
        public const string CheckListWebControl = @"Ralbevel.Spp.WebControls.CheckList.CheckList";
        public const string CheckListAssemblyName = "Ralbevel.Spp.WebControls, Version=3.4.0.0, Culture=neutral, PublicKeyToken=d86c87abe4a71948";
        public const string CheckListCustomNameSpace = "Ralbevel.Spp.WebControls.CheckList";
        public const string CheckListTagPrefix = "spp";
        /// <summary>
        /// string.Format(CheckListTitleText, CheckListTagPrefix) gives &lt;spp:CheckList
        /// runat=server&gt;&lt;/spp:CheckList&gt;, with the prefix in both the start and end tags.
        /// </summary>
        public const string CheckListTitleText = @"<{0}:CheckList runat=server></{0}:CheckList>";
        public const string CheckListAddInName = @"Ralbevel.Spp.WebControls.Ralbevel.Spp.WebControls.CheckList.CheckList";
        /// <summary>
        /// CheckListAssemFilePath is relative, while CheckListInstallPath begins with a backslash
        /// so it appends to a base folder path.
        /// </summary>
        public const string CheckListAssemFilePath = @"WebControls\Ralbevel.Spp.WebControls.dll";
        public const string CheckListInstallPath = @"\Ralbevel Web Controls\Ralbevel.Spp.WebControls.dll";
        #endregion
        #region Business Rule
        public const string sDefaultBusinessRuleName = @"BusinessRule";
        public const string sDefaultOutcomeDescription     = @"Business Rule Outcome";
        public const string sDefaultInputName = @"Input";
        public const string sDefaultVariableName = @"Variable";
        public const string sDefaultOutputName = @"Output";
        public const string sDefaultBusinessuleDescription = @" Description Text";
        public const string sDefaultOutcomeName = @"Outcome";
        public const string param = @"param";
        public const string name = @"name";
        public const string value = @"value";
        public const string RuleID = @"RuleID";
        public const string BusinessRuleCategoryID = @"549A927522564C22B8EBD178FA6805C3";
        #endregion
		
		#region Document Constants 
		public const string sSingluarityLogo						= "SingLogo.gif";
		public const string sSPPContent								= "sppcontent";
		public const string sLHeader								= "lheader";
		public const string sRHeader								= "rheader";
		public const string sMapImage								= "mapImage";
		public const string sRFooter								= "rfooter";
		public const string sAuthor								    = "author";
        public const string sTitle                                  = "title";
        public const string sLogo                                   = "logo";
        public const string sDetails                                = "details";
        
        public const string sUnderScore = @"_";
        public const string sVersionFormat = @".000000";
		public const string sImageExtension							= ".jpg"; 

        #region Document Wizard
        public const string sRTFFiles                               = @"RTF Files (*.rtf)|*.rtf||";
        public const string sRTFStar                                = @"*.rtf";
        public const string sHTMLStar                               = @"*.html";
        public const string sXMLStar                                = @"*.xml";
        public const string sHTMLFiles                              = @"Html Files (*.html)|*.html||";
        public const string sXMLFiles                               = @"XML Files (*.xml)|*.xml||";

        /// <summary>
        /// Paths that start with a backslash and step up with .., meant to follow a folder path;
        /// Path.GetFullPath resolves the .. steps.
        /// </summary>
        public const string sProcessDocument                        = @"\..\Process Documents\";
        public const string sRTFTempFile                            = @"\AwfTemp.html";
        public const string sMapDocument                            = @"\..\MapDocument.dot";

        /// <summary>
        /// A single description|pattern pair can list several patterns separated by semicolons, as
        /// this one does for five image types.
        /// </summary>
        public const string sImageFilterForFileDialog				= @"Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";
         
        #endregion
		#endregion Document Constants

		#region WebService Proxy constants
		/// <summary>
		/// Characters barred from file names, as one string; ToCharArray gives the array form that
		/// IndexOfAny takes. It lacks the double quote that SpecialCharacters contains.
		/// </summary>
		public const string sFileNameCharacters						 = @"/\:*?<>|";
		/// <summary>
		/// In a regular string \\ is one backslash, so the value is a backslash followed by the
		/// numeric entity for a non-breaking space.
		/// </summary>
		public const string sDDSpaceCharacter						= "\\&#160;";
		public const string sWebServiceProxyPath					= @"webservice_proxies";
		public const string sParentDirectoryPath					= @"..";
		public const string sWebserviceDLL							= @".dll";
		public const string sFilePathDot							= @"\..\";
		public const string sHeight									= @"Height";
		public const string sWidth									= @"Width";
		/// <summary>
		/// Same text as DefaultCategory_ID below.
		/// </summary>
		public const string sWebServiceDummyID						= @"201F370CA5164F76ADDD8EEEFF666AF7";
		/// <summary>
		/// Three dots marking truncated text, which take 3 characters of any length budget.
		/// </summary>
		public const string sContinuationString						= @"...";
		#endregion WebService Proxy constants

		#region Default Category Constants
		public const string DefaultCategory_ID = @"201F370CA5164F76ADDD8EEEFF666AF7";
		public const string ServerTab = "serverTreeView";
		public const string sCategoryAll = "ALL";
        public const string sDefaultCategoryName = @"Default Category";
        /// <summary>
        /// A full type name kept as text for type comparisons.
        /// </summary>
        public const string TYPE_OF_VARIABLE_SUMMARY = "SPPBusinessProcess.VariableSummaryEntity";        
		#endregion Default Category Constants

		#region Entity MetaData Class Name & Math operator reference
		public const string sEntityMappingClass = "Ralbevel.Spp.EntityFieldMapping";
		/// <summary>
		/// sMinus and sPlus end with a space and sPercentageBudget starts with one, so sMinus +
		/// "10" + sPercentageBudget gives "Minus 10 % of Budget".
		/// </summary>
		public const string sMinus									= "Minus ";
		public const string sPlus									= "Plus ";
		public const string sPercentageBudget						= " % of Budget";
		#endregion Entity MetaData Class Name & Math operator references	
		#region Script Languages
		/// <summary>
		/// VBSCRIPT and JAVASCRIPT are uppercase but JScript is mixed case, so comparisons of these
		/// keys must match case or ignore it.
		/// </summary>
		public const string VBScript = "VBSCRIPT";
		public const string VBScriptFilesFilter = "VBScript Files(*.vbs)|*.vbs|Text Files(*.txt)|*.txt|All Files(*.*)|*.*";
		//For JavaScriptt Editor
		//Standard JavaScript - for default script text
		public const string JScript = "JScript";
		public const string JScriptFilesFilter = "JScript Files(*.js)|*.js|Text Files(*.txt)|*.txt|All Files(*.*)|*.*";
		public const string JavaScript = "JAVASCRIPT";
		public const string WSHFilesFilter = "Windows Script Files(*.wsh)|*.wsh|Text Files(*.txt)|*.txt|All Files(*.*)|*.*";
		public const string AllFilesFilter = "Text Files(*.txt)|*.txt|All Files(*.*)|*.*";
		#endregion	
		#region XML Constants
		/// <summary>
		/// sBackSlash holds a forward slash, so sOpenXMLTag + sBackSlash + "Node" + sCloseXMLTag
		/// builds the closing tag &lt;/Node&gt;.
		/// </summary>
		public const string sOpenXMLTag = "<";
        public const string sCloseXMLTag = ">";
		public const string sBackSlash = "/";
		public const string sDisplayName = "DisplayName";
		public const string sExportTitle = "Export Process Map";
		public const string sImportTitle = "Import Process Map";
		public const string sImportOptions = @"importoptions";
        public const string sImportLibraryItemsAsNonLibraryActivities = @"importlibraryitemsasnonlibraryactivities";
		public const string sImportResources = @"importresources";
        public const string sImportGroupResourceMembers = @"importgroupresourcemembers";
        public const string sImportCategories = @"importcategories";
        public const string sOverWriteExistingWorkqueue = @"overwriteexistingworkqueue";
		public const string sEnabled = @"enabled";
		/// <summary>
		/// A leading space so a version number follows a name: "Map" + sVersionSymbol + "3" gives
		/// "Map v3".
		/// </summary>
		public const string sVersionSymbol = " v";

		#endregion
		#region File-Menu
        public const string mnuExportActiveMap = @"btnExportActiveMap";
        public const string mnuExportMaps = @"btnExportMaps";
        public const string mnuImportMap = @"ImportProcess";
		#endregion File-Menu
		#region Tools-Menu
				public const string mnuACLResource = @"mnuACLResource";
		public const string mnuACLSimulation = @"mnuACLSimulation";
		public const string mnuACLServer = @"mnuACLServer";
		public const string mnuACLLibrary = @"mnuACLLibrary";
		public const string mnuACLProcessMap = @"mnuACLProcessMap";
		public const string mnuACLWorkQueueDefinition = @"mnuACLWorkQueueDefinition";
		public const string mnuACLLockStatusSearch = @"mnuACLLockStatusSearch";
		public const string mnuACLBusinessRule = @"mnuACLBusinessRule";



		public const string mnuLockStatusSearch = @"mnuLockStatusSearch";
		public const string mnuResourceSkillUsage       =      "mnuResourceSkillUsage";
		#endregion Tools-Menu
		
        public const int TakeActivityFormID = 4 ;
        public const int TakeActivityWorkspaceFormID = 8 ;
		/// <summary>
		/// Event and Control end with ": ", and sTabIndent is five spaces, for building indented
		/// lines.
		/// </summary>
		public const string Event = @"Event: ";
		public const string Control = @"Control: ";
		public const string sTabIndent = @"     ";
		#region View-Menu Constants
		public const string sMultiSelect = @"SelectTypeRowDefault";
		public const string ListView="ListView";
		public const string sSpecialWorkQueueEvent = "GetWorkQueueAndDisableEnableNavControls";
		/// <summary>
		/// Relative XPaths with one child step each.
		/// </summary>
		public const string sQueryDoesMultipleDBInserts = "datamanipulationstmt/querydoesmultipleinsert";
		public const string sQueryDoesMultipleDBUpdateds = "datamanipulationstmt/querydoesmultipleupdate";

		#endregion

		public const string sTableLayout = "DisplayLayout";
		public const string sMultiSelectType = "Extended";
		/// <summary>
		/// The prefix URL: has no space before the address text.
		/// </summary>
		public const string sAppendForUrl = @"URL:";
        public const string csMonotypeCorsiva = @"Monotype Corsiva";

        #region Opening *.sfdl files
        public const string FormSFDLExtension = @"sfdl";
		public const string SPPFormsFileFilter = @"SPP Forms (*.sfdl)|*.sfdl";
        #endregion

        #region Lync strings 
        /// <summary>
        /// Red, amber and green status image paths, relative and with backslashes.
        /// </summary>
        public const string RAGGreen = @"Images\rag_green.gif";
        public const string RAGAmber = @"Images\rag_amber.gif";
        public const string RAGRed = @"Images\rag_red.gif";
        #endregion

        #region Solution Name for Solution Wizard.
		public const string sSolution								= @"Solutions";
		#endregion Solution Name for Solution Wizard.

        #region Checklist

		public const string sChecklistTemplateName				= @"A name for checklist template";
		public const string sTemplateColumnName					= @"A name for template column";
		#region Display Text
		public const string sTemplateDisplayName				= @"A display text for checklist template";
		#endregion Display Text
		public const string sTemplateDescription				= @"description for template column";
		public const string sTemplateDesc						= @"description for checklist template";
		public const string sTemplate							= "template";
		/// <summary>
		/// Checklist template limits of 40 and 255, the same numbers as the text-valued
		/// ChecklistItemNameLength and ChecklistItemOtherLength.
		/// </summary>
		public const int iTemplateNameMaxLength					= 40;
		public const int iTemplateDescriptionMaxLength			= 255;
        #endregion
		#region Complex variable
		public const string sCustomValidator					= @"ClientValidate";
		#endregion Complex variable
		#region Builder Main annotations.
		public const string FORM_GENERATOR_TITLE				= @"FORM_GENERATOR_TITLE";
		public const string EQUAL_SIGN							= @"=";
		/// <summary>
		/// DOT_SYMBOL and UNDERSCORE_SYMBOL are chars, unlike string forms such as sUnderScore, so
		/// they suit Split and Replace(char, char).
		/// </summary>
		public const char DOT_SYMBOL							= '.';
		public const char UNDERSCORE_SYMBOL						= '_';
		public const string TemplateFolderName					= @"Templates";
		public const string StyleSheetsFolderName				= @"StyleSheets";
		#endregion Builder Main annotations.
		#region XML comments CreateCSMethod		
		/// <summary>
		/// A prefix ending in an underscore so a field name appends directly.
		/// </summary>
		public const string SAASProcessDataFieldsVariable = @"SPP_PROCESS_DATA_";
        #endregion
		#region Create Share Point Site Link		
		/// <summary>
		/// CAL_NODE_VALUE is a relative XPath selecting each param child of parameters. CAL_NAME
		/// and CAL_VALUE hold the same texts as the name and value constants in the business rule
		/// group.
		/// </summary>
		public const string CAL_NODE_VALUE						= @"parameters/param";
		public const string CAL_SERVER_URL						= @"serverURL";
		public const string CAL_TEMPLATE						= @"template";
		public const string CAL_NAME							= @"name";
		public const string CAL_VALUE							= @"value";
		public const string CAL_SPP_WEBSERVICE_URL				= @"SPPWebserviceURL";
		public const string CAL_WEB_URL							= @"WebUrl";
		public const string SHAREPOINT_METHOD_NAME				= @"CreateSharePointSite";
		#endregion
		#region Process Service		
		/// <summary>
		/// Held as the text 99 rather than a number, so it needs parsing before a numeric
		/// comparison.
		/// </summary>
		public const string MAX_PROCESS_SAVED_VERSION			= @"99";
		/// <summary>
		/// These label prefixes end in an underscore so an ID appends directly, as in
		/// EntityInstanceId_7. The three SELECTED names below have no underscore and are complete
		/// names.
		/// </summary>
		public const string EntityLabelPrefix                   = @"EntityInstanceId_";
		public const string CustomContactListLabelPrefix        = @"txtResourceID_";
        public const string CustomContactList_ResName_LabelPrefix = @"txtResourceName_";
        public const string CustomContactList_ResEmail_LabelPrefix = @"txtResourceEmail_";
        public const string CustomContactList_SelChnged_LabelPrefix = @"txtSelectionChanged_";

        public const string CustomContactList_SelResName_LabelPrefix = @"SELECTEDRESOURCENAME";
        public const string CustomContactList_SelResEmail_LabelPrefix = @"SELECTEDRESOURCEEMAILADDRESS";
        public const string CustomContactList_SelResID_LabelPrefix = @"SELECTEDRESOURCEID";
        #endregion
		#region Submit Map		
		public const string MAP_RESOURCES_UPDATED									= @"Map Resources Updated.";
        public const string MAP_RESOURCES_UPDATED_FOR_SAVED_MAP = @"You can only update resources for an already saved process map.";
        
		#endregion

		#region Reports

        public const string REPORT_SUSPEND_ERROR = @"A higher version of this report has been published.";
		public const string REPORT_STATUS_ERROR = @"Report with this version is not in Awaiting Publication State.";
		#endregion

		#region FileNaming Conventions
		public const string SERVER_NAME_EMPTY								= @"The server name must contain at least one valid character";
		#endregion

		#region Common Files Filter
		public const string FILES_FILTER										= @"Text files (*.txt)|*.txt";
		#endregion Common Files Filter

		#region Script Editor

		public const string DATA_EXCHANGE_SCRIPT								= @"Data Exchange Script";
		public const string DEFAULT_SCRIPT										= @"Default Script";
		#endregion Script Editors

	

        #region Tree/Treebar
        /// <summary>
        /// A template code like STANDARD and COLLAPSABLE; iTreeBar and iTree hold the same text.
        /// </summary>
        public const int TREE                               = 16; 
		public const string csTreeBarType                  = @"Tree";
		public const string TreeBarPresetLocation          = @"Presets\Web\UltraWebTree\Standard\";
        public const string iTreeBar = @"tree";
        public const string iTree                           = @"tree"; 
		public const string ToolBoxTree                    = "toolTree";
        #endregion

        #region Job Scheduling Menu
		public const string MNU_JOBSCHEDULING = "mnuJobScheduling";
        public const string s64BitArchitecture = "64-Bit";
		public const string Priority = "Priority";
		public const string Budget = "Budget";
		public const string ExpectedDuration = "Expected Duration";
		public const string TargetDuration = "Target Duration";
		public const string TargetDueDate = "Target Due Date";
		public const string Resources = "Resources";
		public const string FixedRoleMembers = "Fixed Role members";

		/// <summary>
		/// Defaults of 10 minutes for the job end time span, and 1 each for occurrences and jobs to
		/// create.
		/// </summary>
		public const int SIM_DefaultJobEndTimeSpanInMins			= 10;
		public const int SIM_DefaultJobNoOfOccurrences				= 1;
		public const int SIM_DefaultNoOfJobsToCreate				= 1;
		#endregion Job Schedduling Menu


        #region WQ Report Preset
        /// <summary>
        /// Start and end tag pairs for a report field document. Each pair encloses its value with
        /// no attributes, and values containing &amp; or &lt; need escaping before insertion. The
        /// trailing underscores on some member names are part of the names only, not of the tag
        /// text.
        /// </summary>
        public const string iFormVariable = "formvariable";
        public const string CATEGORY_NAME = @"CategoryName";
        public const string CATEGORY_ID = @"CategoryId";
        public const string FILTER_FIELD_START_TAG = @"<FilterField>";
        public const string FILTER_FIELD_END_TAG = @"</FilterField>";
        public const string ARR_ITEMS_TO_DISPLAY_START_TAG = @"<arrItemsToDisplay>";
        public const string ARR_ITEMS_TO_DISPLAY_END_TAG = @"</arrItemsToDisplay>";
        public const string REPORT_FIELD_ENTITY_START_TAG = @"<ReportFieldEntity>";
        public const string REPORT_FIELD_ENTITY_END_TAG = @"</ReportFieldEntity>";
        public const string NAME_START_TAG = @"<Name>";
        public const string NAME_END_TAG = @"</Name>";
        public const string ID_START_TAG_ = @"<ID>";
        public const string ID_END_TAG_ = @"</ID>";
        public const string CONTROL_TYPE_TO_DISPLAY_START_TAG = @"<ControlTypeToDisplay>";
        public const string CONTROL_TYPE_TO_DISPLAY_END_TAG = @"</ControlTypeToDisplay>";
        public const string MAX_LENGTH_START_TAG = @"<MaxLength>";
        public const string MAX_LENGTH_END_TAG = @"</MaxLength>";
        public const string FIELD_TYPE_START_TAG_ = @"<FieldType>";
        public const string FIELD_TYPE_END_TAG_ = @"</FieldType>";
        public const string TABLE_NAME_START_TAG = @"<TableName>";
        public const string TABLE_NAME_END_TAG = @"</TableName>";
        public const string DATA_TYPE_START_TAG = @"<DataType>";
        public const string DATA_TYPE_END_TAG = @"</DataType>";
        public const string DISPLAY_NAME_START_TAG_ = @"<DisplayName>";
        public const string DISPLAY_NAME_END_TAG_ = @"</DisplayName>";
        public const string LOOK_UP_START_TAG = @"<Lookup>";
        public const string LOOK_UP_END_TAG = @"</Lookup>";
        public const string SOURCE_START_TAG = @"<Source>";
        public const string SOURCE_END_TAG = @"</Source>";
        public const string FIELD_POSITION_START_TAG_ = @"<FieldPosition>";
        public const string FIELD_POSITION_END_TAG_ = @"</FieldPosition>";
        public const string LOGICAL_OPERATOR_START_TAG = @"<LogicalOperator>";
        public const string LOGICAL_OPERATOR_END_TAG = @"</LogicalOperator>";
        public const string OPERATOR_START_TAG_ = @"<Operator>";
        public const string OPERATOR_END_TAG_ = @"</Operator>";
        public const string VALUE_START_TAG = @"<Value>";
        public const string VALUE_END_TAG = @"</Value>";
        /// <summary>
        /// Names and captions for a three-column table; COLUMNTYPE equals typeof(string).FullName,
        /// which Type.GetType turns back into the string type.
        /// </summary>
        public const string COLUMN1NAME = @"VariableName";
        public const string COLUMN1CAPTION = @"Variable ID";
        public const string COLUMN2NAME = @"Type";
        public const string COLUMN2CAPTION = @"Variable Type";
        public const string COLUMN3NAME = @"Value";
        public const string COLUMN3CAPTION = @"Value";
        public const string COLUMNTYPE = @"System.String";
        #endregion WQ Report Preset

        #region Validation For Number Fields in Search Variables.
        /// <summary>
        /// A format with two slots: string.Format(InvalidNumericRange, 1, 10) fills in 1 and 10.
        /// </summary>
        public const string InvalidNumericRange = @"Please enter short between {0} and {1}.";
		public const string InvalidNumeric = @"Please enter numeric value";
		/// <summary>
		/// The short and long ranges match short.MinValue to short.MaxValue and int.MinValue to
		/// int.MaxValue, and the byte range matches byte.MinValue to byte.MaxValue.
		/// </summary>
		public const string InvalidShort = @"Please enter an integer between -32768 and 32767.";
		public const string InvalidLong = @"Please enter an integer between -2147483648 and 2147483647.";
		public const string InvalidXML = @"Please enter valid XML string";
		public const string InvalidFloat = @"The value entered was an invalid float.";
		public const string InvalidDouble = @"Please enter a number.";
		public const string InvalidDecimal = @"The value entered was an invalid decimal.";
		public const string InvalidCurrency = @"Please enter a currency between -922337203685477.5807 and 922337203685477.5808.";
		public const string InvalidDate = @"Please enter valid date and time";
		public const string InvalidByte = @"Please enter valid number between 0 and 255";
		/// <summary>
		/// A pound sign, outside ASCII like the one in AdditionalSpecChars, so the file encoding
		/// must be kept.
		/// </summary>
		public const string CurrencySymbol = @"£";
		/// <summary>
		/// Unit words begin with a space so a number goes in front: "3" + DAYS gives "3 Days".
		/// </summary>
		public const string DAYS = @" Days";
		public const string HOURS = @" Hours";
		public const string MINS = @" Mins";
		public const string SECONDS = @" Secs";
		public const string DAY_HOUR_SPACE								= @"                ";
		public const string DATEFORMAT									= @"yyyy-MM-dd hh:mm:ss";
		/// <summary>
		/// Custom numeric formats: 3.14159.ToString(TWO_DECIMAL_PLACES_FORMAT) gives 3.14 and 2.5
		/// gives 2.50. The four- and six-place forms pad the same way.
		/// </summary>
		public const string TWO_DECIMAL_PLACES_FORMAT = @"0.00";
		public const string FOUR_DECIMAL_PLACES_FORMAT = @"0.0000";
		public const string SIX_DECIMAL_PLACES_FORMAT = @"0.000000";
		public const string JOBSEARCH_SINCE		=		@"SINCE";
		public const string JOBSEARCH_BETWEEN	=		@"BETWEEN";
		public const string ALL_TEXT			=		@"ALL";
		public const string TERMINATE_CONFIRMATION =		@"Are you sure want to terminate this job?";
		public const short AllDatabases = (short)2;








		#endregion Validation For Number Fields in Search Variables.

        #region Default process name
        public const short ResourceType = 0;
        public const string DEFAULT_NEW_PROCESS_NAME = "New Process";
        #endregion

        #region Constraint Errors
        public const string PRIMARY_KEY_ERROR = @"Error. There has been a primary key constraint.";
        #endregion

		#region Virtual Folder
		/// <summary>
		/// A format with one slot: string.Format(SolutionVirtualFolderName, 3) gives Folder 3.
		/// </summary>
		public const string SolutionVirtualFolderName = @"Folder {0}";
		#endregion Virtual Folder
        #region Variable Search Criteria

		public const string All_Text = @"All";
		public const string FINISHED_JOBS = @"Finished Jobs";
		public const string LIVE_JOBS = @"Live Jobs";
		public const string SINCE_TEXT = @"Since";
		public const string BETWEEN_TEXT = @"Between";

		#endregion Variable Search Criteria

        #region Multi-Lingual overall constants
        /// <summary>
        /// RESOURCE_FILE_EXTENSION equals ResXExtension, and RESOURCE_FILE_PATTERN is its wildcard
        /// form for Directory.GetFiles.
        /// </summary>
        public const string APP_GLOBAL_RESOURCES = "App_GlobalResources";
        public const string RESOURCE_FILE_EXTENSION = ".resx";
        public const string RESOURCE_FILE_PATTERN = "*.resx";
        public const string SOLUTION_RESX_PRECEDER = "_Solution_";
        public const string Const_Reuse = "ReUse";
        public const string WEB_CONTROLS_RESX_FILE_NAME = "Ralbevel.Spp.WebControls";
        public const string RESOURCE_MODIFIED_MESSAGE = "Some resource(s) have been modified. Do you want to save the changes?";
        public const string MANAGE_LANGUAGES = "ManageLanguages";
        public const string LANGUAGE_DEFAULT = "Default";
        public const string SOLUTION = "Solution";
        public const string FORMS = "Forms";
        public const string CONTROLS = "Controls";
        public const string ENTITIES = "Entities";
        public const string ENTITY_UNDER_SCORE = "Entity_";
        /// <summary>
        /// Relative paths written with doubled backslashes in regular strings, each pair meaning
        /// one backslash.
        /// </summary>
        public const string ENTITY_RESOURCE_FILES = "SILVERLIGHT\\EntityManagement\\EntityResxFiles";
        public const string ENTITYMANAGEMENT_PATH = "SILVERLIGHT\\EntityManagement";
        public const string ENTITYMANAGEMENT_SNK = "EntityManagement.snk";
        public const string ENTITYMANAGEMENT_APP = "EntityManagementApp";
        #endregion
        #region Notes
        #region Read/Unread Images
        public const string UNREAD_NOTE_IMAGE = @"Images/Mail-unread.gif";
        public const string READ_NOTE_IMAGE = @"Images/Mail-read.gif";
        #endregion
        #endregion Notes

        #region ReUse Items
        public const string ajaxErrorMessage = "AJAXErrorMessage";
        public const string headerText = "HeaderText";
        public const string takeActivityMenuItemName = "TakeActivityMenuItemName";
        /// <summary>
        /// A format with two slots inside a verbatim string, where the doubled quotes become single
        /// ones: string.Format(resxReaderString, csResourceReaderObjName, "HeaderText") gives
        /// objResourceManager.GetString("HeaderText").
        /// </summary>
        public const string resxReaderString = @"{0}.GetString(""{1}"")";
        public const string sColDDDisplayText = @"coldddisplaytext";
        public const string csResourceReaderObjName = @"objResourceManager";
        /// <summary>
        /// HeaderTextPropertyName, AJAXErrorMessagePropertyName and TakeActivityPropertyName hold
        /// the same texts as headerText, ajaxErrorMessage and takeActivityMenuItemName.
        /// </summary>
        public const string HeaderTextPropertyName = @"HeaderText";
        public const string AJAXErrorMessagePropertyName = @"AJAXErrorMessage";
        public const string TakeActivityPropertyName = @"TakeActivityMenuItemName";
        public const string WebControlsInstallDirectory = @"Ralbevel Web Controls";
        #endregion



        #region Miscellaneous fields for Custom Events
        public const string CustomEventTypeText = "Custom";
        public const string ReUseEventText = "ReUse";
        public const string CheckedEventText = "Checked";
        #endregion
        #region Miscellaneous
        //Start - Naming Convention Error Handling
        public const string CloseEventPath = @"General\Close";
        /// <summary>
        /// Group\Item paths. The backslash separates the group from the item, and verbatim strings
        /// keep it a single character.
        /// </summary>
        public const string BeginConditionPath = @"Condition\Begin Condition";
        public const string EndCondtionPath = @"Condition\End Condition";
        public const string BeginTransactionPath = @"Transaction\Begin Transaction";
        public const string EndTransactionPath = @"Transaction\End Transaction";

		#endregion
		#region Preview Form
        /// <summary>
        /// DefaultFormWidth is text and MaxFormWidth is a short, so comparing the two needs a parse
        /// first.
        /// </summary>
        public const string DefaultFormWidth = "1024";
        public const short MaxFormWidth = 10000;
        public const string strDefaultfrmWidth = @"Default";
		public const string PREVIEW_FORM = "PreviewForm";
		public const string PREVIEW_FORM_URI = "http://localhost/PreviewForm/";
		#endregion

		/// <summary>
		/// FORMS_STATIC_RES_RESX_WITHOUT_EXT is FORMS_STATIC_RES_RESX_FILE without its .resx
		/// extension.
		/// </summary>
		public const string ENTITY_STATIC_STRINGS_RESX_FILE = "EntityStaticStrings";
		public const string VAR_MAPPINGS = "VarMappings";
		public const string FORMS_STATIC_RES_RESX_FILE = "FormsStaticResourceStrings.resx";
		public const string FORMS_STATIC_RES_RESX_WITHOUT_EXT = "FormsStaticResourceStrings";

		#region Default Entity Settings
		public const string DEFAULT_ENTITY_NAME = "New Entity";
		public const string DEFAULT_ENTITY_GROUPING = "Default Grouping";
		#endregion Default Entity Settings

		public const string resClientDeployerIdentifier = "Ralbevel.Forms.ClientDeployer";

        #region Checklist
        public const string ChecklistTemplateGUID = "5E0BB535023D46CB975D0B5912E3E54D";
        public const string ChecklistItemGUID = "D55AF1F4F5AF499AA34B2B3C53FD08D6";
        public const string ChecklistResponseGUID = "BFF3A2F8E89247428812581A52F68746";
        #endregion

		/// <summary>
		/// These are instance fields, unlike every other member, so they need a ConstantsCommon
		/// object. As doubles they carry only about 15 to 17 significant digits, so these 19-digit
		/// literals are stored as the nearest double rather than exactly.
		/// </summary>
		public double dCurrencyMin = -922337203685477.5808;
		public double dCurrencyMax = 922337203685477.5807;

		/// <summary>
		/// Asks the operating system for the Program Files folder at run time. In a 32-bit process
		/// on 64-bit Windows, SpecialFolder.ProgramFiles resolves to the x86 folder, so the result
		/// depends on the process bitness.
		/// </summary>
		public static string GetProgramFilesLocation() {
			string value = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ProgramFiles);

			return value;
		}
		/// <summary>
		/// Picks a CSS class name for a control type. label gives CssClassLabel; everything else,
		/// including null or any other text, gives CssClassTextbox. The == comparison is ordinal
		/// and case-sensitive, so "Label" also gets the textbox class.
		/// </summary>
		public static string GetCSSClass(string type)
		{
			string strCSSClassName = "";
			//Use CSS tag for project specific Styles.

			// Assign binding context based on Data tyoe,...

			// V1.4 Starts - These class are now defined in each solution's default style. See Change Request Doc of V1.4
			
			if (type == iLabel)
			{
				strCSSClassName = CssClassLabel;
			}
            else if (type == "LIST")   
            {
                strCSSClassName = CssClassTextbox;
            }
			else
			{
				strCSSClassName = CssClassTextbox;
			}

            //V1.4 Ends

			return strCSSClassName;
		}

		/// <summary>
		/// Reports whether a type name is in a fixed list of simple types. When there is more than
		/// one dot-separated segment, only the second is kept, so "System.Int32&amp;" becomes
		/// "Int32&amp;". One trailing &amp; or ? is then dropped, giving "Int32", which is in the
		/// list. ArrayList.Contains matches ordinally and case-sensitively, so "int32" and "string"
		/// return false, and a null argument throws at Split.
		/// </summary>
		public static bool IsSimpleDataType(string sDataType)
		{
			string sOrigDataType = sDataType;
            string[] allDataTypes = sDataType.Split('.');
            if (allDataTypes.GetLength(0) > 1)
            {
                sOrigDataType = allDataTypes[1];
            }
            // Drops one trailing & or ?, such as the & that reflection appends to a by-reference
            // parameter's type name.
            if(sOrigDataType.EndsWith("&")|| sOrigDataType.EndsWith("?"))
            {
                sOrigDataType = sOrigDataType.Remove(sOrigDataType.Length-1,1);
            }
			// A new ArrayList is built on every call. It holds sEntity, so Entity counts as
			// simple, but not TypeInteger, TypeBool, TypeXML or TypeChecklist, so IsComplexType
			// reports those as complex.
			if (new ArrayList(){
                                TypeDecimal,
								TypeCurrency,
								TypeNumeric,
								TypeString,
								TypeBoolean,
								TypeDate,
								TypeInt16,
								TypeInt32,
								TypeInt64,
								TypeDateTime,
								TypeDouble,
								TypeByte,
                                TypeObject,
                                TypeSingle,
                                TypePassword,
                TypeGuid,
                sEntity
							   }.Contains(sOrigDataType))
			{
				return true;
			}
			return false;
		}
        /// <summary>
        /// Uses the same segment handling as IsSimpleDataType but does not drop a trailing &amp; or
        /// ?. It checks against the names of five eProcessDataType members as enum ToString gives
        /// them, so "YesNo" matches while "yesno" does not.
        /// </summary>
        public static bool IsSimpleEntityDataType(string sDataType)
        {
            string sOrigDataType = sDataType;
            string[] allDataTypes = sDataType.Split('.');
            if (allDataTypes.GetLength(0) > 1)
            {
                sOrigDataType = allDataTypes[1];
            }
            if (new ArrayList(){
								eProcessDataType.DateTime.ToString(),
								eProcessDataType.MultipleLinesOfText.ToString(),
								eProcessDataType.Number.ToString(),
								eProcessDataType.SingleLineOfText.ToString(),
								eProcessDataType.YesNo.ToString()                                
							   }.Contains(sOrigDataType))
            {
                return true;
            }
            return false;
        }

		/// <summary>
		/// An exact, case-sensitive match on DataSet with no segment stripping, so
		/// "System.Data.DataSet" returns false.
		/// </summary>
		public static bool IsDataSetType(string sDataType)
		{
			if (sDataType == TypeDataSet)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// True only when "[]" occurs after the first character. "String[]" gives true, while a
		/// name without brackets or one that starts with "[]" gives false. A null argument throws.
		/// </summary>
		public static bool IsArrayType(string sDataType)
		{
			if (sDataType.IndexOf("[]")>0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// An array whose element type is not complex. "String[]" is simple, and so is "DataSet[]",
		/// because IsComplexType excludes DataSet; "Customer[]" is not, since Customer is in no
		/// simple list.
		/// </summary>
		public static bool IsSimpleArrayType(string sDataType)
		{
			if (sDataType.IndexOf("[]")>0 && IsComplexArrayType(sDataType) == false)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Replace removes every "[]", so "Customer[][]" is checked as "Customer". The result is
		/// true only if IsComplexType accepts that element name.
		/// </summary>
		public static bool IsComplexArrayType(string sDataType)
		{
			string sComplexType = sDataType.Replace("[]","");
			
			if (sDataType.IndexOf("[]") > 0 && IsComplexType(sComplexType))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Defined by exclusion: anything that is not simple, not an array and not DataSet.
		/// "Ns.Customer" is complex, while "System.String" and "Customer[]" are not. Because it
		/// calls IsSimpleDataType first, a null argument throws.
		/// </summary>
		public static bool IsComplexType(string sDataType)
		{
			if (IsSimpleDataType(sDataType) == false && 
				IsArrayType(sDataType) == false &&
				IsDataSetType(sDataType) == false)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A case-insensitive check for xml through ToUpper on both sides, so "XML" and "Xml" both
		/// pass; ToUpper uses the current culture, and null throws.
		/// </summary>
		public static bool IsXMLType(string sDataType)
		{
			if (sDataType.ToUpper() == iXml.ToUpper() )
			{
				return true;
			}
			return false;		
		}

		/// <summary>
		/// Unpacks a string shaped like Redirect_[Target]_{height,width}(Popup=Type) into the four
		/// ref arguments. For "Page1_[Viewer]_{400,300}(Popup=SizedPopUp)": splitting on '[' gives
		/// Redirect "Page1" once trailing underscores go. The rest splits on '{' to give Target
		/// "Viewer". "400,300}(Popup=SizedPopUp)" splits on ',' to set height 400, then on '(' to
		/// set width 300 after '}' is trimmed. The text after '=', with ')' trimmed, gives
		/// RedirectType "SizedPopUp". Non-numeric size text throws FormatException.
		/// </summary>
		public static void ExtractRedTarget(string sOrigString, 
											ref string Redirect, 
											ref string Target,
											ref size PopUpSize,
											ref string RedirectType)
		{
			string OldString = sOrigString;
															
			// Some of these separators split the text; the others are only trimmed from the ends
			// of pieces.
			char[] separatorRedirect	= {'['};
			char[] separatorTarget		= {']'};
			char[] separatorEndTarget	= {'_'};
			char[] separatorPopUpSize1	= {'{'};
			char[] separatorPopUpSize2	= {'}'};
			char[] separatorPopUpSize3	= {','};
			char[] separatorPopupSize4	= {'('};
			char[] separatorPopupSize5  = {')'};
			char[] separatorPopupSize6  = {'='};
			// Value of String (Redirect, Target) e.g. {RedirectToFirst}{MyQueueViewer}
			string[] RedPart = OldString.Split(separatorRedirect);

            if (RedPart.GetLength(0) > 1)
            {
                Redirect = RedPart[0].TrimEnd(separatorEndTarget);
                string[] TargetPart = RedPart[1].Split(separatorPopUpSize1);
                if (TargetPart.GetLength(0) > 1)
                {
                    // Trims underscores first, then ']', so "Viewer]_" becomes "Viewer". In the
                    // reverse order the underscore would stay, because TrimEnd stops at the first
                    // character outside its set.
                    Target = TargetPart[0].TrimEnd(separatorEndTarget); // Value of String.TargetPart e.g. {MyQueueViewer} 
                    Target = Target.TrimEnd(separatorTarget); ;

                    // If PopUpSize is specified e.g. 777_400,300(Popup=SizedPopUp)                   
                    string[] PopUpsizePart = TargetPart[1].Split(separatorPopUpSize3);
                    // With no comma in the size part, nothing more is read: height, width and
                    // RedirectType keep their incoming values.
                    if (PopUpsizePart.GetLength(0) > 1)
                    {
                        // A size object is created only when the caller passed null; otherwise the
                        // existing one is updated in place.
                        if (PopUpSize == null)
                        {
                            PopUpSize = new size();
                        }
                        // The first number goes to height and the second to width.
                        PopUpSize.height = Convert.ToInt32(PopUpsizePart[0]);

                        // If redirect type is specified e.g. 777_400,300(Popup=SizedPopUp)
                        string[] SrcAppPart = PopUpsizePart[1].Split(separatorPopupSize4);

                        // With a (Popup=...) part, the width is the text before '('. Without one,
                        // the width is everything after the comma, and RedirectType keeps its
                        // incoming value.
                        if (SrcAppPart.GetLength(0) > 1)
                        {
                            PopUpSize.width = Convert.ToInt32((SrcAppPart[0].TrimEnd(separatorPopUpSize2)));
                            string[] SourceApp = SrcAppPart[1].Split(separatorPopupSize6);
                            // If no '=' follows '(', RedirectType is left unchanged.
                            if (SourceApp.GetLength(0) > 1)
                            {
                                RedirectType = SourceApp[1].TrimEnd(separatorPopupSize5);
                            }
                        }
                        else
                        {
                            PopUpSize.width = Convert.ToInt32((PopUpsizePart[1].TrimEnd(separatorPopUpSize2)));
                        }
                    }
                }
                else
                {
                    // Without '{', no size is parsed: RedirectType is cleared and PopUpSize is
                    // left as passed in.
                    Target = TargetPart[0].TrimEnd(separatorEndTarget);
                    Target = Target.TrimEnd(separatorTarget);
                    RedirectType = "";
                }
            }
                // If Button is having Current Form.
            else
            {
                // The whole string becomes Redirect, Target and RedirectType are cleared, and
                // PopUpSize is replaced with a new size whatever was passed in.
                Redirect = RedPart[0]; 
                Target = "";
                RedirectType = "";
                PopUpSize = new size();
            }
		}
		#region        Called from within Designers
		//Called from within Designers

        public static void FormatDataType(ref string DataType)
        {
            // Only "string" in any casing is rewritten, to "String"; every other value stays as
            // passed. ToLower uses the current culture, and a null argument throws.
            switch (DataType.ToLower())
            {
                case "string":
                    DataType = TypeString;
                    break;
            }
        }

		/// <summary>
		/// Removes every "[]", maps the element type to a lowercase name, then always appends
		/// "_Text". "Int32[]" gives "int_Text", "Int64" gives "long_Text" and "DateTime" gives
		/// "dateTime_Text". A type the switch doesn't list, such as "Guid", gets no name before the
		/// suffix.
		/// </summary>
		public static string FormatColDataType(string ArrayType)
		{
			string sType = "";
			string colType = ArrayType.Replace("[]","");
			
			switch (colType.ToLower())
			{
				case "string":
					sType = iString;
					break;
				case "datetime":
					sType = "dateTime";
					break;
				case "decimal":
					sType = "decimal";
					break;
				case "int32":
					sType = iInt;
					break;
				case "int64":
					sType = "long";
					break;
				case "int16":
					sType = iShort;
					break;
				case "double":
					sType = iDouble;
					break;
				case "boolean":
					sType = "boolean";
					break;

			}
			sType = sType+"_"+"Text";
			return sType;
		}

        /// <summary>
        /// Maps a tab style key to its preset file name; for example, WindowsXP gives "WindowsXP -
        /// Blue" and Light gives "Rounded Light Tabs". The switch matches exact, case-sensitive
        /// text, and any other value, null included, falls to the default.
        /// </summary>
        public static string ConvertStyleToXMLFileNameForTabControl(string sStyle)
        {
            string sFileNameCB = "";
            switch (sStyle)
            {
                case csWindows2000:
                    sFileNameCB = csWindows2000File;
                    break;
                case csWindowsXPSilver:
                    sFileNameCB = csWindowsXPSilverFile;
                    break;
                case csWindowsXP:
                    sFileNameCB = csWindowsXPFile;
                    break;
                case csDefaultRounded:
                    sFileNameCB = csDefaultRoundedFile;
                    break;
                case csWindowsXPOlive:
                    sFileNameCB = csWindowsXPOliveFile;
                    break;
                case csLight:
                    sFileNameCB = csLightFile;
                    break;
                case csBlue:
                    sFileNameCB = csBlueFile;
                    break;
                case csLightBorder:
                    sFileNameCB = csLightBorderFile;
                    break;
                case csBlueBorder:
                    sFileNameCB = csBlueBorderFile;
                    break;
                case csMsn:
                    sFileNameCB = csMsnFile;
                    break;
                // Unknown styles get the blue-bordered file, the same value as
                // TabDefaultStyleName.
                default:
                    sFileNameCB = csBlueBorderFile;
                    break;
            }
            return sFileNameCB;
        }

        #endregion
	}
}
