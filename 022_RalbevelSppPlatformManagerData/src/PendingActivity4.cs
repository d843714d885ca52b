/*
 * A serializable record of one pending activity with no behaviour of its own. It holds input and
 * output variables, type, name, due date and priority, and execution details such as method
 * number, ProgId, scripts, references, start method and namespace. It also holds fields prefixed
 * CNJ next to CreateNewJobId, transactional info, and form, process and help text.
 */
using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>

    /// Summary description for PendingActivity4.

    /// </summary>

    [Serializable()]
    public class PendingActivity4
    {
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

        /// <summary>
        /// The CNJ variable lists use Variable, while InputVariables and OutputVariables use
        /// Variable2.
        /// </summary>
        public Variable[] CNJInitVars;

        public Variable[] CNJOutVars;

        public string ScriptProgId;

        public bool UseScriptPreLoad;

        public string PreloadScript;

        public string AssocFile;

        public TransactionalInfo[] transInfo;

        public string[] References;

        public string StartMethod;

        public string ClassNamespace;

        public String CurrentProcessID;
        public Double CurrentVersion;
        public String FormSections;
        public String Form;
        public String CustomData;

        public string HelpText;
    }

}
