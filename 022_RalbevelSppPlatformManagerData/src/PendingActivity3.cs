/*
 * Defines PendingActivity3, a serializable field bag for a pending activity, and three internal
 * classes whose attributes map an XML checklist: a display text, a state and two arrays of
 * checklistitem, each item holding a name, display text, comments and templatecolumn entries with
 * a display text and a bool status.
 */
using System.Xml.Serialization;

namespace Ralbevel.Spp.PlatformManagerData
{
	using System;

	/// <summary>
	///		<B>For internal use only</B>
	/// </summary>
	[Serializable()]
	public class PendingActivity3
	{
		/// <summary>
		/// Input and output variables use Variable2, while the CNJ init and output arrays still use
		/// Variable.
		/// </summary>
		public Variable2[] InputVariables;
		public Variable2[] OutputVariables;
		public short ActivityType;		
		public string ActivityName;
		public DateTime DueDate;
		public short Priority;
		public short MethodNo;
		public string ProgId;
		public string Script;
		public string CreateNewJobId;
		public string CNJVarId;
		public short CNJJobType;
		public short CNJRefType;
		public Variable[] CNJInitVars;
		public Variable[] CNJOutVars;
		public string ScriptProgId;
		public bool UseScriptPreLoad;
		public string PreloadScript;
		public string AssocFile;
		public TransactionalInfo[] transInfo;
		public string[] References;
		public string  StartMethod;
		public string ClassNamespace;
		public string CurrentProcessID;
		public double CurrentVersion;
		public string FormSections;
		public string Form;		
	}
}

/// <summary>
/// An empty namespace makes the root element unqualified, and its name defaults to the class name,
/// checklist.
/// </summary>
[XmlRoot(Namespace="", IsNullable=false)]
internal class checklist
{
	[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string displaytext;
	/// <summary>
	/// Naming the array element in XmlElement flattens the array, so each item appears as a sibling
	/// element named checklistitems with no wrapping element.
	/// </summary>
	[XmlElement("checklistitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public checklistitem[] checklistitems;
	[XmlElement("reviewitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public checklistitem[] reviewitems;
	[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string state;
}
internal class checklistitem
{
	[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string name;
	[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string displaytext;
	[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string comments;
	[XmlElement("templatecolumns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public templatecolumn[] templatecolumns;
}
internal class templatecolumn
{
	[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public string displaytext;
	[XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
	public bool status;
}
