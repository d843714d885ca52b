/*
 * Gathers what describes one pending activity into serializable public fields with no methods:
 * input and output variables, due date and priority, script and preload settings, fields prefixed
 * CNJ, transactional info, references and form data.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>
	///		<B>For internal use only</B>
	/// </summary>
	[Serializable()]
	public class PendingActivity2
	{
		public Variable[] InputVariables;
		public Variable[] OutputVariables;
		public short ActivityType;		
		public string ActivityName;
		public DateTime DueDate;
		public short Priority;
		public short MethodNo;
		public string ProgId;
		public string Script;
		public string CreateNewJobId;
		public string CNJVarId;
		/// <summary>
		/// CNJJobType and CNJRefType are strings here, while PendingActivity3 holds them as shorts.
		/// </summary>
		public string CNJJobType;
		public string CNJRefType;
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
