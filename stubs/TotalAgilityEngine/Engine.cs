// Stand-in for the TotalAgility workflow engine (the server behind the COM libraries AwMtsControllerLib,
// AwActivityManagerLib and AwResourceManagerLib): one in-memory engine per process, seeded from a small XML
// file (appSetting "TotalAgilityEngineSeed", default TotalAgilityEngine.seed.xml beside this assembly).
// It keeps sessions, resources and groups, process maps, jobs with state and history, activities, variables,
// notes, schedules and delegations; engine errors are raised as COMException like the real server's.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace TotalAgilityEngine
{
    public class EngineResource
    {
        public string Id, Name, NtName, Email, SupervisorId, CategoryId, WorkingGroupId, Password, ServerId;
        public short Type, SecurityLevel, SkillLevelMin, SkillLevelMax, ManagerialLevel, PeriodType, GroupType;
        public double VarRate, FixedRate;
        public bool InvalidDateSet, InvalidEndDateSet, ExcludedFromManualAllocation;
        public DateTime InvalidDate, InvalidEndDate, LastUpdated = DateTime.Now;
        public string LastUpdatedBy = "";
        public List<string> Members = new List<string>();
        public int TargetDuration, ActualDuration;
        /// <summary>Skill level per process id, with the time it was last set.</summary>
        public Dictionary<string, KeyValuePair<short, DateTime>> ProcessSkills = new Dictionary<string, KeyValuePair<short, DateTime>>(StringComparer.OrdinalIgnoreCase);
        public bool IsGroup { get { return Type == Engine.ResourceTypeGroup; } }
    }

    public class EngineVariable
    {
        public string Id, Name, DisplayName;
        public short Type;
        public object Value;
        public EngineVariable Copy() { return new EngineVariable { Id = Id, Name = Name, DisplayName = DisplayName, Type = Type, Value = Value }; }
    }

    public class EngineNode
    {
        public short Id, Type, Priority;
        public string Name, Description = "", ResourceId, HelpText = "", Form = "";
        public int DurationSecs;
        public List<short> Next = new List<short>();
        public List<string> Inputs = new List<string>(), Outputs = new List<string>();
        /// <summary>E-mail settings of the node (attributes of the seed's email element).</summary>
        public Dictionary<string, string> Email = new Dictionary<string, string>();
        public string EmailSetting(string name, string dflt) { string v; return Email.TryGetValue(name, out v) ? v : dflt; }
    }

    public class EngineProcess
    {
        public string Id, Name, CategoryId;
        public double Version;
        public List<EngineNode> Nodes = new List<EngineNode>();
        public List<EngineVariable> Variables = new List<EngineVariable>();
        /// <summary>Milestones of the map: name, node id whose completion reaches it, target seconds after the job's start.</summary>
        public List<string[]> Milestones = new List<string[]>();
        public string WorkQueueDefinition = "";
        public EngineNode Node(short id) { return Nodes.FirstOrDefault(n => n.Id == id); }
    }

    public class EngineActivity
    {
        public EngineJob Job;
        public EngineNode Node;
        public short Epc, Status, Priority;
        public string ResourceId, TakenBy;
        public DateTime DueDate, PendingTime, TakenTime;
    }

    public class EngineHistory
    {
        public string NodeName, ResourceName, ProcessId, ProcessName;
        public short NodeId, Status;
        public double Version;
        public DateTime When;
        public int Seconds;
    }

    public class EngineNote
    {
        public string ResourceId, Creator, Text;
        public int TypeId;
        public DateTime Created;
    }

    public class EngineJob
    {
        public string Id, CreatorId, OwnerId, State = "", CaseRef = "";
        public EngineProcess Process;
        public short Status, Priority = 5;
        public DateTime Created, Finished, DueDate;
        public Dictionary<string, EngineVariable> Variables = new Dictionary<string, EngineVariable>(StringComparer.OrdinalIgnoreCase);
        public List<EngineHistory> History = new List<EngineHistory>();
        public List<EngineNote> Notes = new List<EngineNote>();
        public List<string[]> Events = new List<string[]>();
        public List<string[]> StateHistory = new List<string[]>();
        public Dictionary<string, List<string>> Roles = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        public double Spend;
        public List<EngineVarChange> VariableHistory = new List<EngineVarChange>();
        public List<EngineMilestone> Milestones = new List<EngineMilestone>();
    }

    /// <summary>One change of a job variable: the node (and embedded process count) whose work set it, -1 for none.</summary>
    public class EngineVarChange
    {
        public string VarId;
        public short Type, NodeId = -1, Epc;
        public DateTime When;
        public object Before, After;
    }

    public class EngineMilestone
    {
        public string Name;
        public short NodeId;
        public DateTime Target, Actual, LastUpdated;
    }

    public class EngineSession
    {
        public string Id, ResourceId;
        public short Protocol;
        public DateTime LastActive;
    }

    public class EngineSchedule
    {
        public string Id, Name, ProcessId;
        public object[] Settings;
        public DateTime LastModified;
    }

    public class EngineDelegation
    {
        public string Delegator, Delegatee, CreatedBy;
        public bool UseEndDate;
        public DateTime EndDate, Created, LastModified;
    }

    public class EngineResourceNote
    {
        public string Id, OwnerId, CreatorId, Subject, Text, JobId;
        public short Status = 1, NodeId, Epc;
        public DateTime Created, Modified;
    }

    public sealed partial class Engine
    {
        public const short ResourceTypeWorker = 0, ResourceTypeHardware = 1, ResourceTypeSoftware = 2, ResourceTypeGroup = 3;
        public const short NodeStart = 0, NodeManual = 1, NodeAuto = 2, NodeEnd = 3;
        public const short JobActive = 0, JobComplete = 1, JobTerminated = 2, JobSuspended = 3;
        /// <summary>Live activity status (the SDK's eNodeStatus: Pending 0, Active 1).</summary>
        public const short ActPending = 0, ActTaken = 1;
        /// <summary>Activity search status meaning every live status (015 SearchPendingActivities passes it); so does a negative one.</summary>
        public const short SearchAllStatuses = 128;
        /// <summary>History entry status: 1 a completed step (what 015 reads as done); 3 a taken activity released (no SDK code).</summary>
        public const short HistCompleted = 1, HistCancelled = 3;
        /// <summary>Resource name of the steps the engine performs itself (start, automatic and end nodes).</summary>
        public const string SystemResourceName = "TotalAgility";
        /// <summary>Variable types: the SDK's eSimpleVariableType (COM variant codes).</summary>
        public const short VarShort = 2, VarLong = 3, VarFloat = 4, VarDouble = 5, VarCurrency = 6, VarDate = 7, VarString = 8,
            VarBool = 11, VarDecimal = 14, VarByte = 17, VarNullableString = 32762, VarNullableDate = 32763, VarXml = 32767;
        public const int E_INVALID_SESSION = unchecked((int)0x80040E01), E_UNKNOWN_JOB = unchecked((int)0x80040E02),
            E_UNKNOWN_NODE = unchecked((int)0x80040E03), E_UNKNOWN_PROCESS = unchecked((int)0x80040E04),
            E_UNKNOWN_RESOURCE = unchecked((int)0x80040E05), E_BAD_STATE = unchecked((int)0x80040E06),
            E_UNSUPPORTED = unchecked((int)0x80040E07), E_DUPLICATE = unchecked((int)0x80040E08);

        /// <summary>The engine's own session, valid without a logon (server variable lookups).</summary>
        public const string SystemSessionId = "CF804840115111D48C6100104B71BD07";
        private static readonly object sync = new object();
        private static Engine instance;

        /// <summary>
        /// All engine state lives in this single in-memory object per process, built once from the
        /// seed file under the lock, so nothing survives a process restart and separate processes
        /// never share jobs, sessions or resources, unlike the real server, which keeps them in its
        /// database.
        /// </summary>
        public static Engine Instance
        {
            get
            {
                lock (sync)
                {
                    if (instance == null)
                    {
                        string path = ConfigurationManager.AppSettings["TotalAgilityEngineSeed"];
                        if (string.IsNullOrEmpty(path))
                            path = Path.Combine(Path.GetDirectoryName(typeof(Engine).Assembly.Location), "TotalAgilityEngine.seed.xml");
                        if (!File.Exists(path))
                            path = new[] { AppDomain.CurrentDomain.BaseDirectory, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin") }
                                .Select(d => Path.Combine(d, Path.GetFileName(path))).FirstOrDefault(File.Exists) ?? path;
                        instance = new Engine(path);
                    }
                    return instance;
                }
            }
        }

        /// <summary>Starts the engine afresh from a seed file (what a server restart over a fresh database does).</summary>
        public static Engine Load(string seedPath)
        {
            lock (sync) { instance = new Engine(seedPath); return instance; }
        }

        public string ServerId, ServerName;
        public readonly Dictionary<string, EngineResource> Resources = new Dictionary<string, EngineResource>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string[]> Categories = new List<string[]>();
        public readonly List<EngineProcess> Processes = new List<EngineProcess>();
        public readonly Dictionary<string, EngineSession> Sessions = new Dictionary<string, EngineSession>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, EngineJob> Jobs = new Dictionary<string, EngineJob>(StringComparer.OrdinalIgnoreCase);
        public readonly List<EngineActivity> Activities = new List<EngineActivity>();
        public readonly Dictionary<int, string> NoteTypes = new Dictionary<int, string>();
        public readonly Dictionary<string, EngineSchedule> Schedules = new Dictionary<string, EngineSchedule>();
        public readonly Dictionary<string, EngineDelegation> Delegations = new Dictionary<string, EngineDelegation>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, object> ServerVariables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string[]> EntityListItems = new List<string[]>();
        public readonly List<string[]> SentMails = new List<string[]>();
        /// <summary>Audit log: type, time, description, resource id.</summary>
        public readonly List<object[]> AuditLog = new List<object[]>();
        public static readonly string[] AuditTypes = { "", "Logon", "Logoff", "Job created", "Activity completed", "Job action" };
        /// <summary>Skill level changes: resource id, process id, comment, time, changed by.</summary>
        public readonly List<object[]> SkillHistory = new List<object[]>();
        public string MailPickupDirectory;
        public readonly List<EngineResourceNote> ResourceNotes = new List<EngineResourceNote>();
        /// <summary>Work allocation rule id per group id.</summary>
        public readonly Dictionary<string, string> GroupRules = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Work queue definition name per work type.</summary>
        public readonly Dictionary<string, string> WorkQueueDefinitions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Fields (job variable names) per work queue definition name.</summary>
        public readonly Dictionary<string, string[]> WorkQueueFields = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Dynamics CRM address (null: no CRM server) and the CRM entities (name, logical name) per business unit.</summary>
        public string CrmUrl;
        public readonly Dictionary<string, List<string[]>> BusinessUnits = new Dictionary<string, List<string[]>>(StringComparer.OrdinalIgnoreCase);

        private Engine(string seedPath)
        {
            XElement root = XDocument.Load(seedPath).Root;
            ServerId = Att(root, "serverId", NewId());
            ServerName = Att(root, "serverName", "TA-STANDIN");
            MailPickupDirectory = Att(root, "mailPickupDirectory", null);
            CrmUrl = Att(root, "crmUrl", null);
            if (MailPickupDirectory != null)
                MailPickupDirectory = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(seedPath)), MailPickupDirectory);
            foreach (XElement c in root.Elements("category"))
                Categories.Add(new[] { Att(c, "id", NewId()), Att(c, "name", ""), Att(c, "parent", "") });
            foreach (XElement r in root.Elements("resource").Concat(root.Elements("group")))
            {
                EngineResource res = new EngineResource
                {
                    Id = Att(r, "id", NewId()), Name = Att(r, "name", ""), NtName = Att(r, "nt", ""),
                    Email = Att(r, "email", ""), SupervisorId = Att(r, "supervisor", ""), CategoryId = Att(r, "category", ""),
                    WorkingGroupId = Att(r, "workingGroup", ""), Password = Att(r, "password", ""), ServerId = ServerId,
                    Type = r.Name.LocalName == "group" ? ResourceTypeGroup : ResourceTypeWorker,
                    SecurityLevel = short.Parse(Att(r, "security", "1")), SkillLevelMin = short.Parse(Att(r, "skillMin", "1")),
                    SkillLevelMax = short.Parse(Att(r, "skillMax", "10")), ManagerialLevel = short.Parse(Att(r, "managerial", "99"))
                };
                res.Members.AddRange(r.Elements("member").Select(m => Att(m, "id", "")));
                Resources[res.Id] = res;
            }
            foreach (XElement p in root.Elements("process"))
            {
                EngineProcess proc = new EngineProcess
                {
                    Id = Att(p, "id", NewId()), Name = Att(p, "name", ""), CategoryId = Att(p, "category", ""),
                    Version = double.Parse(Att(p, "version", "1"), CultureInfo.InvariantCulture),
                    WorkQueueDefinition = Att(p, "workQueueDefinition", "")
                };
                foreach (XElement m in p.Elements("milestone"))
                    proc.Milestones.Add(new[] { Att(m, "name", ""), Att(m, "node", "-1"), Att(m, "target", "0") });
                foreach (XElement v in p.Elements("variable"))
                    proc.Variables.Add(new EngineVariable
                    {
                        Id = Att(v, "id", Att(v, "name", "")), Name = Att(v, "name", ""), DisplayName = Att(v, "display", Att(v, "name", "")),
                        Type = short.Parse(Att(v, "type", "8")), Value = Typed(short.Parse(Att(v, "type", "8")), Att(v, "value", null))
                    });
                foreach (XElement n in p.Elements("node"))
                {
                    string type = Att(n, "type", "manual");
                    EngineNode node = new EngineNode
                    {
                        Id = short.Parse(Att(n, "id", "0")), Name = Att(n, "name", ""), Description = Att(n, "description", ""),
                        Type = type == "start" ? NodeStart : type == "end" ? NodeEnd : type == "auto" ? NodeAuto : NodeManual,
                        ResourceId = Att(n, "resource", ""), Priority = short.Parse(Att(n, "priority", "5")),
                        DurationSecs = int.Parse(Att(n, "duration", "3600")), HelpText = Att(n, "help", ""), Form = Att(n, "form", "")
                    };
                    foreach (XAttribute a in n.Elements("email").Attributes())
                        node.Email[a.Name.LocalName] = a.Value;
                    node.Next.AddRange(Att(n, "next", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(short.Parse));
                    node.Inputs.AddRange(Att(n, "inputs", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                    node.Outputs.AddRange(Att(n, "outputs", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                    proc.Nodes.Add(node);
                }
                Processes.Add(proc);
            }
            foreach (XElement t in root.Elements("noteType"))
                NoteTypes[int.Parse(Att(t, "id", "0"))] = Att(t, "name", "");
            Sessions[SystemSessionId] = new EngineSession { Id = SystemSessionId, ResourceId = "", LastActive = DateTime.Now };
            foreach (XElement w in root.Elements("workQueueDefinition"))
            {
                WorkQueueDefinitions[Att(w, "workType", "")] = Att(w, "name", "");
                WorkQueueFields[Att(w, "name", "")] = Att(w, "fields", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            }
            foreach (XElement b in root.Elements("businessUnit"))
                BusinessUnits[Att(b, "name", "")] = b.Elements("crmEntity").Select(c => new[] { Att(c, "name", ""), Att(c, "logicalName", "") }).ToList();
            foreach (XElement s in root.Elements("serverVariable"))
                ServerVariables[Att(s, "name", "")] = Att(s, "value", "");
        }

        private static string Att(XElement e, string name, string dflt)
        {
            XAttribute a = e.Attribute(name);
            return a == null ? dflt : a.Value;
        }

        public static string NewId() { return Guid.NewGuid().ToString("N").ToUpperInvariant(); }

        public static COMException Error(int code, string message) { return new COMException(message, code); }

        /// <summary>
        /// A value as the variable type holds it (eSimpleVariableType): Short Int16, Long Int32, Float Single, Double,
        /// Currency and Decimal decimal, Date DateTime, Bool, Byte, String/XML/NullableString string, NullableDate DateTime
        /// or null; System and the complex types keep the value as given.
        /// </summary>
        public static object Typed(short type, object value)
        {
            // No value gives the type's empty value (false, 0, ...); text and nullable types keep null.
            if (value is Array) return value;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
            if (value == null && (type == VarString || type == VarXml || type == VarNullableString || type == VarNullableDate)) return null;
            switch (type)
            {
                case VarShort: return s.Length == 0 ? (short)0 : Convert.ToInt16(value, CultureInfo.InvariantCulture);
                case VarLong: return s.Length == 0 ? 0 : Convert.ToInt32(value, CultureInfo.InvariantCulture);
                case VarFloat: return s.Length == 0 ? 0f : Convert.ToSingle(value, CultureInfo.InvariantCulture);
                case VarDouble: return s.Length == 0 ? 0d : Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case VarCurrency:
                case VarDecimal: return s.Length == 0 ? 0m : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case VarDate: return s.Length == 0 ? DateTime.MinValue : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                case VarNullableDate: return s.Length == 0 ? null : (object)Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                case VarBool: return s.Length == 0 ? false : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                case VarByte: return s.Length == 0 ? (byte)0 : Convert.ToByte(value, CultureInfo.InvariantCulture);
                case VarString:
                case VarXml:
                case VarNullableString: return s;
                default: return value;
            }
        }

        // ---------- conversions of the call's inputs ----------
        public static string S(object o) { return o == null || o == Type.Missing ? "" : Convert.ToString(o, CultureInfo.InvariantCulture); }
        public static short I16(object o) { return o == null || o == Type.Missing ? (short)0 : Convert.ToInt16(o, CultureInfo.InvariantCulture); }
        public static int I32(object o) { return o == null || o == Type.Missing ? 0 : Convert.ToInt32(o, CultureInfo.InvariantCulture); }
        public static double D(object o) { return o == null || o == Type.Missing ? 0d : Convert.ToDouble(o, CultureInfo.InvariantCulture); }
        public static bool B(object o) { return o != null && o != Type.Missing && Convert.ToBoolean(o, CultureInfo.InvariantCulture); }
        public static DateTime Dt(object o) { return o == null || o == Type.Missing ? DateTime.MinValue : Convert.ToDateTime(o, CultureInfo.InvariantCulture); }

        // ---------- lookups that raise engine errors ----------
        public EngineSession Session(object sessionId)
        {
            EngineSession s;
            if (!Sessions.TryGetValue(S(sessionId), out s))
                throw Error(E_INVALID_SESSION, "Invalid session id '" + S(sessionId) + "'.");
            s.LastActive = DateTime.Now;
            return s;
        }

        public EngineJob Job(object jobId)
        {
            EngineJob j;
            if (!Jobs.TryGetValue(S(jobId), out j))
                throw Error(E_UNKNOWN_JOB, "Job '" + S(jobId) + "' does not exist.");
            return j;
        }

        public EngineProcess Process(object processIdOrName, object version = null)
        {
            string key = S(processIdOrName);
            IEnumerable<EngineProcess> found = Processes.Where(p => string.Equals(p.Id, key, StringComparison.OrdinalIgnoreCase)
                || string.Equals(p.Name, key, StringComparison.OrdinalIgnoreCase));
            if (version != null && D(version) > 0)
                found = found.Where(p => p.Version == D(version));
            EngineProcess proc = found.OrderByDescending(p => p.Version).FirstOrDefault();
            if (proc == null)
                throw Error(E_UNKNOWN_PROCESS, "Process '" + key + "' does not exist.");
            return proc;
        }

        public EngineResource Resource(object resourceId)
        {
            EngineResource r;
            if (!Resources.TryGetValue(S(resourceId), out r))
                throw Error(E_UNKNOWN_RESOURCE, "Resource '" + S(resourceId) + "' does not exist.");
            return r;
        }

        public EngineResource ResourceByNt(string ntName)
        {
            return Resources.Values.FirstOrDefault(r => string.Equals(r.NtName, ntName, StringComparison.OrdinalIgnoreCase)
                || (r.NtName.Contains("\\") && string.Equals(r.NtName.Substring(r.NtName.IndexOf('\\') + 1), ntName, StringComparison.OrdinalIgnoreCase)));
        }

        public string ResourceName(string id)
        {
            EngineResource r;
            return id != null && Resources.TryGetValue(id, out r) ? r.Name : "";
        }

        public EngineActivity Activity(object jobId, object epc, object nodeId)
        {
            EngineJob job = Job(jobId);
            EngineActivity a = Activities.FirstOrDefault(x => x.Job == job && x.Node.Id == I16(nodeId) && x.Epc == I16(epc));
            if (a == null)
                throw Error(E_UNKNOWN_NODE, "Activity " + I16(nodeId) + " of job '" + job.Id + "' is not live.");
            return a;
        }

        /// <summary>Resources a worker acts for: the worker, the groups holding it, and those who delegated to it.</summary>
        public HashSet<string> ActingFor(string resourceId)
        {
            HashSet<string> ids = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { resourceId };
            foreach (EngineDelegation d in Delegations.Values.Where(d => string.Equals(d.Delegatee, resourceId, StringComparison.OrdinalIgnoreCase)
                && (!d.UseEndDate || d.EndDate > DateTime.Now)))
                ids.Add(d.Delegator);
            foreach (EngineResource g in Resources.Values.Where(g => g.IsGroup && g.Members.Any(m => ids.Contains(m))).ToList())
                ids.Add(g.Id);
            return ids;
        }

        public void Audit(int type, string description, string resourceId)
        {
            AuditLog.Add(new object[] { type, DateTime.Now, description, resourceId });
        }

        // ---------- sessions ----------
        public EngineSession Logon(string logonName, short protocol, bool unconditional, string password, bool checkPassword)
        {
            EngineResource r = ResourceByNt(logonName) ?? Resources.Values.FirstOrDefault(x => !x.IsGroup
                && string.Equals(x.Name, logonName, StringComparison.OrdinalIgnoreCase));
            if (r == null || r.IsGroup || (checkPassword && r.Password != (password ?? "")))
                return null;
            EngineSession existing = Sessions.Values.FirstOrDefault(s => s.ResourceId == r.Id);
            if (existing != null && !unconditional)
                return existing;
            if (existing != null)
                Sessions.Remove(existing.Id);
            EngineSession session = new EngineSession { Id = NewId(), ResourceId = r.Id, Protocol = protocol, LastActive = DateTime.Now };
            Sessions[session.Id] = session;
            Audit(1, r.Name + " logged on", r.Id);
            return session;
        }

        public void Logoff(object sessionId)
        {
            EngineSession s = Session(sessionId);
            Sessions.Remove(s.Id);
            Audit(2, ResourceName(s.ResourceId) + " logged off", s.ResourceId);
        }

        // ---------- jobs ----------
        public EngineJob CreateJob(object sessionId, EngineProcess proc, object initVars, DateTime start)
        {
            EngineSession s = Session(sessionId);
            EngineJob job = new EngineJob { Id = NewId(), Process = proc, CreatorId = s.ResourceId, OwnerId = s.ResourceId, Created = start, DueDate = start.AddDays(7) };
            foreach (EngineVariable v in proc.Variables)
                job.Variables[v.Id] = v.Copy();
            foreach (string[] m in proc.Milestones)
                job.Milestones.Add(new EngineMilestone { Name = m[0], NodeId = short.Parse(m[1]), Target = start.AddSeconds(int.Parse(m[2])), LastUpdated = DateTime.Now });
            SetVariables(job, initVars);
            Jobs[job.Id] = job;
            Audit(3, "Job " + job.Id + " of " + proc.Name + " created", s.ResourceId);
            EngineNode startNode = proc.Nodes.FirstOrDefault(n => n.Type == NodeStart) ?? proc.Nodes.First();
            AddHistory(job, startNode, null, HistCompleted, 0);
            Progress(job, startNode, 0);
            return job;
        }

        /// <summary>Sets variables from a COM variable array object[3 or more, n] (Name, Type, Value[, ...]).</summary>
        public void SetVariables(EngineJob job, object vars, short nodeId = -1, short epc = 0)
        {
            object[,] arr = vars as object[,];
            if (arr == null) return;
            DateTime now = ChangeTime(job);
            for (int i = 0; i < arr.GetLength(1); i++)
            {
                string name = S(arr[0, i]);
                EngineVariable v = job.Variables.Values.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(x.Id, name, StringComparison.OrdinalIgnoreCase));
                if (v == null)
                {
                    v = new EngineVariable { Id = name, Name = name, DisplayName = name, Type = I16(arr[1, i]) };
                    job.Variables[name] = v;
                }
                Assign(job, v, Typed(v.Type, arr[2, i]), nodeId, epc, now);
            }
        }

        /// <summary>Sets a job variable, keeping the change in the job's variable history.</summary>
        public void Assign(EngineJob job, EngineVariable v, object value, short nodeId = -1, short epc = 0, DateTime? when = null)
        {
            job.VariableHistory.Add(new EngineVarChange { VarId = v.Id, Type = v.Type, NodeId = nodeId, Epc = epc, When = when ?? ChangeTime(job), Before = v.Value, After = value });
            v.Value = value;
        }

        /// <summary>The time of a new set of variable changes, to the millisecond and after every earlier set, so that a set is named by its time.</summary>
        public static DateTime ChangeTime(EngineJob job)
        {
            DateTime now = DateTime.Now;
            now = now.AddTicks(-(now.Ticks % TimeSpan.TicksPerMillisecond));
            EngineVarChange last = job.VariableHistory.LastOrDefault();
            return last != null && last.When >= now ? last.When.AddMilliseconds(1) : now;
        }

        public void AddHistory(EngineJob job, EngineNode node, string resourceId, short status, int seconds)
        {
            job.History.Add(new EngineHistory
            {
                NodeName = node.Name, NodeId = node.Id, Status = status, ResourceName = resourceId == null ? SystemResourceName : ResourceName(resourceId),
                ProcessId = job.Process.Id, ProcessName = job.Process.Name, Version = job.Process.Version, When = DateTime.Now, Seconds = seconds
            });
            if (status == HistCompleted)
                foreach (EngineMilestone m in job.Milestones.Where(m => m.NodeId == node.Id && m.Actual == DateTime.MinValue))
                {
                    m.Actual = DateTime.Now;
                    m.LastUpdated = DateTime.Now;
                }
        }

        /// <summary>Moves the job on from a finished node: makes the following nodes live, runs automatic ones, ends at an end node.</summary>
        public List<EngineActivity> Progress(EngineJob job, EngineNode from, short epc)
        {
            List<EngineActivity> created = new List<EngineActivity>();
            foreach (short nextId in from.Next)
            {
                EngineNode next = job.Process.Node(nextId);
                if (next == null) continue;
                if (next.Type == NodeEnd)
                {
                    AddHistory(job, next, null, HistCompleted, 0);
                    job.Status = JobComplete;
                    job.Finished = DateTime.Now;
                    foreach (EngineActivity a in Activities.Where(a => a.Job == job).ToList())
                        Activities.Remove(a);
                }
                else if (next.Type == NodeAuto || next.Type == NodeStart)
                {
                    AddHistory(job, next, null, HistCompleted, 0);
                    created.AddRange(Progress(job, next, epc));
                }
                else if (!Activities.Any(a => a.Job == job && a.Node == next && a.Epc == epc))
                {
                    EngineActivity act = new EngineActivity
                    {
                        Job = job, Node = next, Epc = epc, Status = ActPending, Priority = next.Priority,
                        ResourceId = string.IsNullOrEmpty(next.ResourceId) ? job.CreatorId : next.ResourceId, PendingTime = DateTime.Now, DueDate = DateTime.Now.AddSeconds(next.DurationSecs)
                    };
                    Activities.Add(act);
                    created.Add(act);
                }
            }
            return created;
        }

        public void CheckLive(EngineJob job)
        {
            if (job.Status != JobActive)
                throw Error(E_BAD_STATE, "Job '" + job.Id + "' is not active (status " + job.Status + ").");
        }

        public EngineActivity Take(object sessionId, object jobId, object epc, object nodeId)
        {
            EngineSession s = Session(sessionId);
            EngineActivity a = Activity(jobId, epc, nodeId);
            CheckLive(a.Job);
            if (a.Status == ActTaken && !string.Equals(a.TakenBy, s.ResourceId, StringComparison.OrdinalIgnoreCase))
                throw Error(E_BAD_STATE, "Activity '" + a.Node.Name + "' is already taken by " + ResourceName(a.TakenBy) + ".");
            if (!string.IsNullOrEmpty(a.ResourceId) && !ActingFor(s.ResourceId).Contains(a.ResourceId))
                throw Error(E_BAD_STATE, "Activity '" + a.Node.Name + "' is not allocated to the caller.");
            a.Status = ActTaken;
            a.TakenBy = s.ResourceId;
            a.TakenTime = DateTime.Now;
            return a;
        }

        public List<EngineActivity> Complete(object sessionId, object jobId, object outVars, object epc, object nodeId, bool mustBeTaken)
        {
            EngineSession s = Session(sessionId);
            EngineActivity a = Activity(jobId, epc, nodeId);
            CheckLive(a.Job);
            if (mustBeTaken && (a.Status != ActTaken || !string.Equals(a.TakenBy, s.ResourceId, StringComparison.OrdinalIgnoreCase)))
                throw Error(E_BAD_STATE, "Activity '" + a.Node.Name + "' is not taken by the caller.");
            SetVariables(a.Job, outVars, a.Node.Id, a.Epc);
            Activities.Remove(a);
            AddHistory(a.Job, a.Node, s.ResourceId, HistCompleted, (int)(DateTime.Now - a.PendingTime).TotalSeconds);
            Audit(4, a.Node.Name + " of job " + a.Job.Id + " completed", s.ResourceId);
            return Progress(a.Job, a.Node, a.Epc);
        }

        public void Cancel(object sessionId, object jobId, object epc, object nodeId)
        {
            EngineSession s = Session(sessionId);
            EngineActivity a = Activity(jobId, epc, nodeId);
            if (a.Status != ActTaken)
                throw Error(E_BAD_STATE, "Activity '" + a.Node.Name + "' is not taken.");
            a.Status = ActPending;
            a.TakenBy = null;
            AddHistory(a.Job, a.Node, s.ResourceId, HistCancelled, 0);
        }

        public void PerformAction(object sessionId, object jobId, short action)
        {
            EngineSession s = Session(sessionId);
            EngineJob job = Job(jobId);
            Audit(5, "Action " + action + " on job " + job.Id, s.ResourceId);
            switch (action)
            {
                case 2: CheckLive(job); job.Status = JobSuspended; break;
                case 3:
                case 7:
                    if (job.Status != JobSuspended) throw Error(E_BAD_STATE, "Job '" + job.Id + "' is not suspended.");
                    job.Status = JobActive; break;
                case 4:
                    if (job.Status == JobComplete || job.Status == JobTerminated) throw Error(E_BAD_STATE, "Job '" + job.Id + "' has finished.");
                    job.Status = JobTerminated;
                    job.Finished = DateTime.Now;
                    foreach (EngineActivity a in Activities.Where(a => a.Job == job).ToList())
                        Activities.Remove(a);
                    break;
                default: throw Error(E_BAD_STATE, "Unknown job action " + action + ".");
            }
        }

        public void ChangeJobState(object sessionId, object jobId, string state)
        {
            EngineSession s = Session(sessionId);
            EngineJob job = Job(jobId);
            job.StateHistory.Add(new[] { job.State, state, ResourceName(s.ResourceId), DateTime.Now.ToString("o") });
            job.State = state;
        }

        // ---------- resources ----------
        public EngineResource AddResource(EngineResource r)
        {
            if (Resources.Values.Any(x => string.Equals(x.Name, r.Name, StringComparison.OrdinalIgnoreCase) && x.Type == r.Type)
                || (r.NtName.Length > 0 && ResourceByNt(r.NtName) != null))
                throw Error(E_DUPLICATE, "Resource '" + r.Name + "' exists.");
            if (string.IsNullOrEmpty(r.Id)) r.Id = NewId();
            if (string.IsNullOrEmpty(r.ServerId)) r.ServerId = ServerId;
            if (!string.IsNullOrEmpty(r.SupervisorId)) Resource(r.SupervisorId);
            r.LastUpdated = DateTime.Now;
            Resources[r.Id] = r;
            return r;
        }

        /// <summary>Refuses a change made over a newer one unless overwrite is set (the engine's optimistic locking).</summary>
        public void CheckLastUpdated(EngineResource r, DateTime lastUpdated, bool overwrite)
        {
            if (!overwrite && Math.Abs((r.LastUpdated - lastUpdated).TotalSeconds) >= 1)
                throw Error(E_BAD_STATE, "Resource '" + r.Name + "' was changed by someone else.");
        }

        public IEnumerable<EngineResource> GroupsOf(string resourceId)
        {
            return Resources.Values.Where(g => g.IsGroup && g.Members.Contains(resourceId, StringComparer.OrdinalIgnoreCase));
        }

        public IEnumerable<EngineResource> Subordinates(string resourceId, bool indirect)
        {
            List<EngineResource> direct = Resources.Values.Where(r => string.Equals(r.SupervisorId, resourceId, StringComparison.OrdinalIgnoreCase)).ToList();
            return indirect ? direct.Concat(direct.SelectMany(d => Subordinates(d.Id, true))).ToList() : direct;
        }

        // ---------- business calendar: Monday to Friday, 09:00 to 17:00 ----------
        public const int WorkDayStartHour = 9, WorkDayEndHour = 17, WorkDaySeconds = (WorkDayEndHour - WorkDayStartHour) * 3600;

        /// <summary>
        /// The calendar here is fixed at Monday to Friday, 09:00 to 17:00, with no holidays or
        /// per-resource hours, unlike the real engine, whose working time comes from configured
        /// calendars, so due dates and availability figures computed from it can differ from a
        /// server's.
        /// </summary>
        public static bool IsWorkingDay(DateTime d) { return d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday; }

        public static bool IsWorkingTime(DateTime d) { return IsWorkingDay(d) && d.Hour >= WorkDayStartHour && d.Hour < WorkDayEndHour; }

        /// <summary>The date reached after the given working seconds from the start (backwards when negative).</summary>
        public static DateTime AddWorkingSeconds(DateTime from, long seconds)
        {
            DateTime d = from;
            int step = seconds < 0 ? -1 : 1;
            long left = Math.Abs(seconds);
            while (left > 0)
            {
                DateTime dayStart = d.Date.AddHours(WorkDayStartHour), dayEnd = d.Date.AddHours(WorkDayEndHour);
                if (!IsWorkingDay(d) || (step > 0 ? d >= dayEnd : d <= dayStart))
                {
                    d = step > 0 ? d.Date.AddDays(1).AddHours(WorkDayStartHour) : d.Date.AddDays(-1).AddHours(WorkDayEndHour);
                    continue;
                }
                if (step > 0 && d < dayStart) d = dayStart;
                if (step < 0 && d > dayEnd) d = dayEnd;
                long room = (long)(step > 0 ? (dayEnd - d).TotalSeconds : (d - dayStart).TotalSeconds);
                long used = Math.Min(room, left);
                d = d.AddSeconds(step * used);
                left -= used;
            }
            return d;
        }

        public static long WorkingSecondsBetween(DateTime from, DateTime to)
        {
            if (to < from) return -WorkingSecondsBetween(to, from);
            long total = 0;
            for (DateTime day = from.Date; day <= to.Date; day = day.AddDays(1))
            {
                if (!IsWorkingDay(day)) continue;
                DateTime s = day.AddHours(WorkDayStartHour), e = day.AddHours(WorkDayEndHour);
                if (from > s) s = from;
                if (to < e) e = to;
                if (e > s) total += (long)(e - s).TotalSeconds;
            }
            return total;
        }

        // ---------- runtime services ----------
        /// <summary>The live session of the resource with this logon name, or null.</summary>
        public EngineSession ExistingSession(string logonName)
        {
            EngineResource r = ResourceByNt(logonName) ?? Resources.Values.FirstOrDefault(x => string.Equals(x.Name, logonName, StringComparison.OrdinalIgnoreCase));
            return r == null ? null : Sessions.Values.FirstOrDefault(s => s.ResourceId == r.Id);
        }

        /// <summary>Removes jobs created in the range; live ones only when purgeLive, finished ones only when purgeFinished.</summary>
        public int PurgeJobs(object sessionId, bool useFrom, DateTime from, bool useTo, DateTime to, bool purgeLive, bool purgeFinished)
        {
            Session(sessionId);
            List<EngineJob> gone = Jobs.Values.Where(j => (!useFrom || j.Created >= from) && (!useTo || j.Created <= to)
                && (j.Status == JobActive || j.Status == JobSuspended ? purgeLive : purgeFinished)).ToList();
            foreach (EngineJob j in gone)
            {
                Jobs.Remove(j.Id);
                Activities.RemoveAll(a => a.Job == j);
            }
            return gone.Count;
        }

        public EngineResourceNote AddResourceNote(object sessionId, string ownerId, string subject, string text)
        {
            EngineSession s = Session(sessionId);
            Resource(ownerId);
            EngineResourceNote n = new EngineResourceNote { Id = NewId(), OwnerId = ownerId, CreatorId = s.ResourceId, Subject = subject, Text = text, Created = DateTime.Now, Modified = DateTime.Now };
            ResourceNotes.Add(n);
            return n;
        }

        public void SendMail(string from, string to, string cc, string bcc, string subject, string body, bool html)
        {
            System.Net.Mail.MailMessage m = new System.Net.Mail.MailMessage();
            m.From = new System.Net.Mail.MailAddress(string.IsNullOrEmpty(from) ? "totalagility@localhost" : from);
            foreach (string a in (to ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)) m.To.Add(a.Trim());
            foreach (string a in (cc ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)) m.CC.Add(a.Trim());
            foreach (string a in (bcc ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries)) m.Bcc.Add(a.Trim());
            m.Subject = subject ?? "";
            m.Body = body ?? "";
            m.IsBodyHtml = html;
            using (System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient())
            {
                if (!string.IsNullOrEmpty(MailPickupDirectory))
                {
                    Directory.CreateDirectory(MailPickupDirectory);
                    client.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.SpecifiedPickupDirectory;
                    client.PickupDirectoryLocation = Path.GetFullPath(MailPickupDirectory);
                }
                client.Send(m);
            }
            SentMails.Add(new[] { m.From.Address, to, subject, body });
        }

        // ---------- queues and searches ----------
        /// <summary>Live activities offered to a resource (its own, and with combined, those of its groups and delegators), by due date.</summary>
        public List<EngineActivity> WorkQueue(EngineSession s, string resourceId, bool combined, int max, bool useStart, DateTime start,
            string activityName, bool usePriority, short priority, string wqDefName = null, object fieldFilter = null, short filterOp = 0)
        {
            string who = string.IsNullOrEmpty(resourceId) ? s.ResourceId : resourceId;
            HashSet<string> offeredTo = combined ? ActingFor(who) : new HashSet<string>(StringComparer.OrdinalIgnoreCase) { who };
            IEnumerable<EngineActivity> q = Activities.Where(a => a.Job.Status == JobActive
                && (a.Status == ActPending ? offeredTo.Contains(a.ResourceId ?? "") || string.IsNullOrEmpty(a.ResourceId)
                    : string.Equals(a.TakenBy, who, StringComparison.OrdinalIgnoreCase)));
            if (useStart) q = q.Where(a => a.DueDate >= start);
            if (!string.IsNullOrEmpty(activityName)) q = q.Where(a => string.Equals(a.Node.Name, activityName, StringComparison.OrdinalIgnoreCase));
            if (usePriority) q = q.Where(a => a.Priority == priority);
            q = q.Where(a => Matches(a.Job, wqDefName, fieldFilter, filterOp)).OrderBy(a => a.DueDate);
            if (max > 0) q = q.Take(max);
            return q.ToList();
        }

        /// <summary>
        /// A work queue call's outputs from its activities q (by due date): the distinct job ids (when returnJobIds, else null),
        /// the last and first activity's due date, pending time and priority (DateTime.MinValue and (short)0 when q is empty),
        /// the number of activities and the rows in the given shape.
        /// </summary>
        public void WorkQueueResult(List<EngineActivity> q, object returnJobIds, string shape, out object jobIds, out object lastDueDate, out object lastPendingTime,
            out object lastPriority, out object firstDueDate, out object firstPendingTime, out object firstPriority, out object numActivitiesObtained, out object activityValues)
        {
            jobIds = B(returnJobIds) ? Strings(q.Select(a => a.Job.Id).Distinct()) : null;
            lastDueDate = q.Count > 0 ? q[q.Count - 1].DueDate : DateTime.MinValue;
            lastPriority = q.Count > 0 ? q[q.Count - 1].Priority : (short)0;
            firstDueDate = q.Count > 0 ? q[0].DueDate : DateTime.MinValue;
            firstPriority = q.Count > 0 ? q[0].Priority : (short)0;
            lastPendingTime = q.Count > 0 ? q[q.Count - 1].PendingTime : DateTime.MinValue;
            firstPendingTime = q.Count > 0 ? q[0].PendingTime : DateTime.MinValue;
            numActivitiesObtained = q.Count;
            activityValues = Shape(shape, q.Select(Row));
        }

        public List<EngineJob> SearchJobs(string creatorId, string processId, double version, short status, DateTime? startFrom, DateTime? startTo,
            DateTime? finishFrom, DateTime? finishTo, string caseRef, string ownerId, string jobState, short? priority, string categoryId, int max,
            string wqDefName = null, object fieldFilter = null, short filterOp = 0)
        {
            IEnumerable<EngineJob> q = Jobs.Values;
            if (creatorId != null) q = q.Where(j => string.Equals(j.CreatorId, creatorId, StringComparison.OrdinalIgnoreCase));
            if (processId != null) q = q.Where(j => string.Equals(j.Process.Id, processId, StringComparison.OrdinalIgnoreCase)
                || string.Equals(j.Process.Name, processId, StringComparison.OrdinalIgnoreCase));
            if (version > 0) q = q.Where(j => j.Process.Version == version);
            // The search's status filter: 0 live jobs, 2 finished jobs (complete or terminated), anything else all jobs.
            if (status == 0) q = q.Where(j => j.Status != JobComplete && j.Status != JobTerminated);
            if (status == 2) q = q.Where(j => j.Status == JobComplete || j.Status == JobTerminated);
            if (startFrom.HasValue) q = q.Where(j => j.Created >= startFrom.Value);
            if (startTo.HasValue) q = q.Where(j => j.Created <= startTo.Value);
            if (finishFrom.HasValue) q = q.Where(j => j.Finished >= finishFrom.Value);
            if (finishTo.HasValue) q = q.Where(j => j.Finished <= finishTo.Value && j.Finished > DateTime.MinValue);
            if (caseRef != null) q = q.Where(j => j.CaseRef == caseRef);
            if (ownerId != null) q = q.Where(j => string.Equals(j.OwnerId, ownerId, StringComparison.OrdinalIgnoreCase));
            if (jobState != null) q = q.Where(j => string.Equals(j.State, jobState, StringComparison.OrdinalIgnoreCase));
            if (priority.HasValue) q = q.Where(j => j.Priority == priority.Value);
            if (categoryId != null) q = q.Where(j => string.Equals(j.Process.CategoryId, categoryId, StringComparison.OrdinalIgnoreCase));
            q = q.Where(j => Matches(j, wqDefName, fieldFilter, filterOp)).OrderBy(j => j.Created);
            if (max > 0) q = q.Take(max);
            return q.ToList();
        }

        /// <summary>Live activities matching an administrator's search, by due date.</summary>
        public List<EngineActivity> SearchActivities(short status, bool useResource, string resourceId, int limit, bool useProcess, string processId,
            double version, bool useNodeName, string nodeName, bool useStart, DateTime start, bool useEnd, DateTime end, bool useCategory,
            string categoryId, bool usePriority, short priority, bool useJobState, string jobState, string wqDefName = null, object fieldFilter = null, short filterOp = 0)
        {
            IEnumerable<EngineActivity> q = Activities.Where(a => a.Job.Status == JobActive);
            q = q.Where(a => StatusMatches(a, status));
            if (useResource) q = q.Where(a => string.Equals(a.Status == ActTaken ? a.TakenBy : a.ResourceId, resourceId, StringComparison.OrdinalIgnoreCase));
            if (useProcess) q = q.Where(a => (a.Job.Process.Id == processId || a.Job.Process.Name == processId) && (version <= 0 || a.Job.Process.Version == version));
            if (useNodeName) q = q.Where(a => string.Equals(a.Node.Name, nodeName, StringComparison.OrdinalIgnoreCase));
            if (useStart) q = q.Where(a => a.DueDate >= start);
            if (useEnd) q = q.Where(a => a.DueDate <= end);
            if (useCategory) q = q.Where(a => a.Job.Process.CategoryId == categoryId);
            if (usePriority) q = q.Where(a => a.Priority == priority);
            if (useJobState) q = q.Where(a => string.Equals(a.Job.State, jobState, StringComparison.OrdinalIgnoreCase));
            q = q.Where(a => Matches(a.Job, wqDefName, fieldFilter, filterOp)).OrderBy(a => a.DueDate);
            if (limit > 0) q = q.Take(limit);
            return q.ToList();
        }

        /// <summary>Whether a live activity has the status an activity search asks for (all for SearchAllStatuses or negative).</summary>
        public static bool StatusMatches(EngineActivity a, short status)
        {
            return status < 0 || status >= SearchAllStatuses || a.Status == status;
        }

        /// <summary>Activities (rows of CNJActivityDetails) that the session's resource may go on with.</summary>
        public object[,] NextForCaller(EngineSession s, IEnumerable<EngineActivity> created)
        {
            HashSet<string> acting = ActingFor(s.ResourceId);
            return Shape("CNJActivityDetails", created.Where(a => string.IsNullOrEmpty(a.ResourceId) || acting.Contains(a.ResourceId)).Select(Row));
        }

        public static IEnumerable<EngineVariable> Pick(EngineJob job, List<string> names)
        {
            return names.Count == 0 ? job.Variables.Values
                : names.Select(n => job.Variables.Values.FirstOrDefault(v => string.Equals(v.Name, n, StringComparison.OrdinalIgnoreCase))).Where(v => v != null);
        }

        // ---------- rows ----------
        public Dictionary<string, object> Row(EngineActivity a)
        {
            EngineJob j = a.Job;
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "NodeName", a.Node.Name }, { "ActivityName", a.Node.Name }, { "Name", a.Node.Name }, { "Description", a.Node.Description },
                { "DueDate", a.DueDate }, { "Priority", a.Priority }, { "NodeId", a.Node.Id }, { "EmbeddedProcessCount", a.Epc }, { "EPC", a.Epc },
                { "JobId", j.Id }, { "ProcessId", j.Process.Id }, { "Version", j.Process.Version }, { "ProcessName", j.Process.Name },
                { "Status", a.Status }, { "ActivityStatus", a.Status }, { "TimeTaken", a.TakenTime }, { "StartTime", a.TakenTime }, { "TimeOffered", a.PendingTime },
                { "PendingTime", a.PendingTime }, { "ResourcePerformingActivity", a.TakenBy ?? "" },
                { "OfferedResource", a.ResourceId ?? "" }, { "ResourceId", a.ResourceId ?? "" },
                { "ResourceName", ResourceName(a.TakenBy ?? a.ResourceId) }, { "ExpectedDuration", a.Node.DurationSecs },
                { "LiveActivityType", 1 }, { "nActivityExpectedDurationInSecs", a.Node.DurationSecs }, { "iSeconds", a.Node.DurationSecs }, { "nExpectedInSeconds", a.Node.DurationSecs }, { "ActivityType", (short)2 }, { "MonitoringDueDate", a.DueDate }, { "JobState", j.State },
                { "AssociatedFile", a.Node.Form }, { "ExtendedField", QueueFields(j) }, { "MultipleResources", false }, { "Skill", (short)1 }, { "Security", (short)1 },
                { "HelpText", a.Node.HelpText }, { "CategoryId", j.Process.CategoryId }, { "CaseRef", j.CaseRef }
            };
        }

        public Dictionary<string, object> Row(EngineJob j)
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "JobId", j.Id }, { "Creator", ResourceName(j.CreatorId) }, { "CreatorId", j.CreatorId }, { "CreationTime", j.Created },
                { "CreateDate", j.Created }, { "FinishTime", j.Finished }, { "PrimProcess", j.Process.Name }, { "ProcessName", j.Process.Name },
                { "ProcessId", j.Process.Id }, { "Completed", (short)(j.Status == JobComplete ? 1 : 0) }, { "Status", j.Status }, { "JobStatus", j.Status },
                { "ServerName", ServerName }, { "Version", j.Process.Version }, { "JobType", (short)0 }, { "CaseRef", j.CaseRef },
                { "Priority", j.Priority }, { "JobState", j.State }, { "DueDate", j.DueDate }, { "JobOwnerID", j.OwnerId }, { "ExtendedField", QueueFields(j) }
            };
        }

        /// <summary>A job's work queue fields: the current values of the variables its map's work queue definition lists, in that order.</summary>
        public string[] QueueFields(EngineJob j)
        {
            string[] names;
            return WorkQueueFields.TryGetValue(j.Process.WorkQueueDefinition, out names) ? names.Select(n => S(VariableValue(j, n))).ToArray() : new string[0];
        }

        public Dictionary<string, object> Row(EngineHistory h, EngineJob j)
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "ProcessName", h.ProcessName }, { "Version", h.Version }, { "NodeName", h.NodeName }, { "ResName", h.ResourceName },
                { "When", h.When }, { "Status", h.Status }, { "TimeSpentInSeconds", h.Seconds }, { "NodeId", h.NodeId },
                { "NodeIdAfterDecision", (short)-1 }, { "ServerName", ServerName }, { "ProcessId", h.ProcessId }, { "WorkingTimeSpent", h.Seconds },
                { "JobID", j.Id }, { "DueDate", h.When }
            };
        }

        public Dictionary<string, object> Row(EngineResource r)
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
            {
                { "ResourceId", r.Id }, { "ResourceName", r.Name }, { "Type", r.Type }, { "ResourceType", r.Type }, { "ServerId", r.ServerId },
                { "ServerName", ServerName }, { "NTName", r.NtName }, { "UserId", r.NtName }, { "NtId", r.NtName }, { "CategoryId", r.CategoryId },
                { "EmailID", r.Email }, { "EmailAddress", r.Email }, { "SupervisorId", r.SupervisorId }, { "SupName", ResourceName(r.SupervisorId) },
                { "SkillLevelMin", r.SkillLevelMin }, { "SkillLevelMax", r.SkillLevelMax }, { "SecurityLevel", r.SecurityLevel },
                { "ManagerialLevel", r.ManagerialLevel }, { "HasPassword", r.Password.Length > 0 }, { "IsGroupResource", r.IsGroup },
                { "IsResourceGroup", r.IsGroup }, { "Found", true }
            };
        }

        public static Dictionary<string, object> Row(params object[] nameValues)
        {
            Dictionary<string, object> d = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                d[(string)nameValues[i]] = nameValues[i + 1];
            return d;
        }

        /// <summary>Variables as object[4, n]: Name, Type, Value, DisplayName (Variable reads the first three).</summary>
        public static object[,] VariableArray(IEnumerable<EngineVariable> vars)
        {
            return Shape("Variable2", vars.Select(v => Row("Name", v.Name, "Type", v.Type, "Value", v.Value, "DisplayName", v.DisplayName)));
        }

        /// <summary>
        /// Builds object[field, row] for the SDK data class named by shape, each cell boxed as that class unboxes it;
        /// a field the row lacks gets the type's empty value. No rows give null, the engine's empty answer. The Extended* job and
        /// activity classes read the cells after their own fields as work queue fields: the row's ExtendedField values ("" past its end).
        /// </summary>
        public static object[,] Shape(string shape, IEnumerable<IDictionary<string, object>> rows)
        {
            string[] fields = ShapeTable.Fields[shape].Split(' ');
            List<IDictionary<string, object>> list = rows.ToList();
            if (list.Count == 0)
                return null;
            int extra = shape.StartsWith("Extended") ? list.Max(r => QueueValues(r).Length) : 0;
            object[,] arr = new object[fields.Length + extra, list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                for (int f = 0; f < fields.Length; f++)
                {
                    string[] nt = fields[f].Split(':');
                    object v;
                    list[i].TryGetValue(nt[0], out v);
                    arr[f, i] = Box(nt[1], v);
                }
                for (int x = 0; x < extra; x++)
                    arr[fields.Length + x, i] = QueueValues(list[i]).ElementAtOrDefault(x) ?? "";
            }
            return arr;
        }

        private static string[] QueueValues(IDictionary<string, object> row)
        {
            object v;
            return row.TryGetValue("ExtendedField", out v) ? (string[])v : new string[0];
        }

        public static object Box(string type, object v)
        {
            switch (type)
            {
                case "string": return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture);
                case "short": return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.InvariantCulture);
                case "int": return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture);
                case "double": return v == null ? 0d : Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case "bool": return v != null && Convert.ToBoolean(v, CultureInfo.InvariantCulture);
                case "DateTime": return v == null ? DateTime.MinValue : Convert.ToDateTime(v, CultureInfo.InvariantCulture);
                default: return v;
            }
        }

        public static object[] Strings(IEnumerable<string> values) { return values.Cast<object>().ToArray(); }
    }
}
