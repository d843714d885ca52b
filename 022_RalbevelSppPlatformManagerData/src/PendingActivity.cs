using System;
using Ralbevel.Spp.PlatformManagerData;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Details of a pending activity
    /// </summary>
	[Serializable]
    public class PendingActivity
    {
		/// <summary>
		/// Input variables for the activity
		/// </summary>
		public Variable [] InputVariables;
		/// <summary>
		/// Output variables for the activity
		/// </summary>
		public Variable [] OutputVariables;

		#region Next Node Properties
		/// <summary>
		/// Activity type
		/// </summary>
		public System.Int16 ActivityType;
		/// <summary>
		/// Can be a NodeName, ActivitySetName, MessageQueueName or EventRuleName
		/// </summary>
		public string ActivityName;
		/// <summary>
		/// Due date for the node
		/// </summary>
		public DateTime DueDate;
		/// <summary>
		/// Priority of the node
		/// </summary>
		public System.Int16 Priority;
		#endregion // Next Node Properties
			  
		#region ActScript Properites
		/// <summary>
		/// Method no for flunet task
		/// </summary>
		public System.Int16 MethodNo;
		/// <summary>
		/// ProgId of the COM object
		/// </summary>
		public string ProgId;
		/// <summary>
		/// Script if any
		/// </summary>
		public string Script;
		#endregion // ActScript Properites
			 
		#region Create New Job Properites
		/// <summary>
		/// Job id to create if the node is a create new job node
		/// </summary>
		public string CreateNewJobId;
		/// <summary>
		/// Job id associated variable for the new job
		/// </summary>
		public string CNJVarId;
		/// <summary>
		/// Job type for the new job
		/// </summary>
		public string  CNJJobType;
		/// <summary>
		/// Reference type for the new job
		/// </summary>
		public string CNJRefType;
		/// <summary>
		/// Input variables for the new job
		/// </summary>
		public Variable [] CNJInitVars;
		/// <summary>
		/// Output variables for the new job
		/// </summary>
		public Variable [] CNJOutVars;
		#endregion // Create New Job Properites

		#region Script Properites
		/// <summary>
		/// ProgId of the COM script
		/// </summary>
		public string ScriptProgId;
		/// <summary>
		/// 1 if the node is preloadable
		/// </summary>
		public bool   UseScriptPreLoad;
		/// <summary>
		/// Preload script
		/// </summary>
		public string PreloadScript;
		#endregion // Script Properites

		#region Sentinel Client Properties
		/// <summary>
		/// Associated file for sentinel client
		/// </summary>
		public string  AssocFile;
		#endregion // Sentinel Client Properties

		#region Common Properties
		/// <summary>
		/// Transactional info for the activity
		/// </summary>
		public TransactionalInfo [] transInfo;
		/// <summary>
		/// References required for flunet activity
		/// </summary>
		public string [] References;

		/// <summary>
		/// The other common entries for the activity, stored as they are received.
		/// </summary>
		public string StartMethod;

		public string ClassNamespace;

		public string CurrentProcessID;

		public double CurrentVersion;
		#endregion // Common Properties
	}
}
