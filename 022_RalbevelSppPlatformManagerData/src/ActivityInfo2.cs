using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	/// Summary description for ActivityInfo2.
	/// </summary>
	[Serializable]
	public class ActivityInfo2
	{
		/// <summary>
		/// This is a plain record with no array conversion, so all fields start at their defaults.
		/// </summary>
		public String JobId;
		public String EmbeddedProcessId;
		public Int16 EmbeddedProcessCount;
		public Int16 NodeId;
		public Variable2[] InputVariables;
		public Variable2[] OutputVariables;
		public Int16 ActivityType;
		public String ActivityName;
		public DateTime DueDate;
		public Int16 Priority;
		public Int16 MethodNo;
		public String Script;
		public String ProgId;
		public String CreateNewJobId;
		public String CNJVarId;
		public String CNJJobType; 
		public String CNJRefType; 
		/// <summary>
		/// The create-new-job variables use Variable, while the input and output lists use
		/// Variable2.
		/// </summary>
		public Variable[] CreateNewJobVars;
		public Variable[] CreateNewJobOutVars;
		public String ScriptProgId;
		public Boolean UseScriptPreLoad;
		public String PreloadScript;
		public String AssocFile;
		public TransactionalInfo[] transactionalInfo;
		public String[] References;
		public String StartMethod;
		public String ClassNamespace;
		public String CurrentProcessID;
		public Double CurrentVersion;
		#region Constructors
		public ActivityInfo2()
		{

		}
		#endregion
	}
}
