using System;

namespace Ralbevel.Spp.PlatformManagerData {
    /// <summary>
    /// Used to transmit important info about the state of context 
    /// of an activity.
    /// </summary>
    [Serializable]
    public class ActivityInfo {
        // vars for navigation
        public string JobId;                // job id
        /// <summary>
        /// Not an IDataObject, so it is transferred whole rather than packed into an array.
        /// </summary>
        public string EmbeddedProcessId;    // embedded process id/(service id for web services)
        public Int16 EmbeddedProcessCount;  // embedded process depth
        public Int16 NodeId;                // node id of the activity in question
        public Variable[] InputVariables;   // list of input variables required to execute the activity
        public Variable[] OutputVariables;  // list of output variables that should be set after 
                                            // the activity completes
        public Int16 ActivityType;          // type of activity (18 - logical, 17 - Web service, 
                                            // 16 - wrapper, 14 - CDO, 13 - Object, 12 - Embedded Process, 8 - Manual, 
        public string ActivityName;         // activity name
        public DateTime DueDate;            // due date of the activity
        public Int16 Priority;              // priority of the activity
        /// <summary>
        /// Only meaningful for object or wrapper activities, per the activity type list above.
        /// </summary>
        public Int16 MethodNo;              // which method no. to use, only for objects or wrappers

        public string Script;               // name of the script to use - may have changed name of script to use
        public string ProgId;               // prog id of the comp object
        public string CreateNewJobId;       // job_id of the child create new job
        public string CNJVarId;
        public string CNJJobType;           // type of child -1 lib, 1 workflow etc...
        public string CNJRefType;           // ref type - v2 sech etc...
        public Variable[] CreateNewJobVars; // add who categories
        public Variable[] CreateNewJobOutVars; // return variables
        
        public string ScriptProgId;
        public bool UseScriptPreLoad;       // whether to pre load the script
        public string PreloadScript;        // what to pre load the script with ???
        public string AssocFile;            // name of the xml module file
        /// <summary>
        /// One entry per transactional object; each packs to three slots.
        /// </summary>
        public TransactionalInfo[] transactionalInfo;   // used to return transactional objects
        public string[] References;
        public string StartMethod;
        public string ClassNamespace;
        /// <summary>
        /// The current process and version can differ from the job's primary process.
        /// </summary>
        public string CurrentProcessID;     // Return the Process Id of the node (useful for LIBLIVE calls)
        public double CurrentVersion;       // Return the Version of the Process Id (useful for LIBLIVE calls)
    } // end class ActivityInfo
} // end namespace Ralbevel.Spp.PlatformManagerData
