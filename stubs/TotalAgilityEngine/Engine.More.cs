// Part of the stand-in for the TotalAgility workflow engine: search filters (work queue definitions, field filters),
// summaries, process map XML, automatic-activity exceptions, the MIS copy of finished jobs, skill-level ratios,
// automatic work allocation, resource availability and resource transfer between servers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace TotalAgilityEngine
{
    /// <summary>An exception raised by a failed automatic activity (what the engine's exception maps handle).</summary>
    public class EngineException
    {
        public string Id, JobId, ExceptionCode, ProcessId, CreatorId;
        public short NodeId, Status;
        public DateTime Started, Finished;
    }

    public sealed partial class Engine
    {
        /// <summary>Raised automatic-activity exceptions, oldest first.</summary>
        public readonly List<EngineException> Exceptions = new List<EngineException>();
        /// <summary>The MIS (reporting) copy of finished jobs: job id to its summary row.</summary>
        public readonly Dictionary<string, Dictionary<string, object>> MisEntries = new Dictionary<string, Dictionary<string, object>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Skill-level ratios: "processId|level|type" to value and time last set.</summary>
        public readonly Dictionary<string, KeyValuePair<double, DateTime>> SkillRatios = new Dictionary<string, KeyValuePair<double, DateTime>>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Resource transfers waiting for a batch: resource id, action, destination server id.</summary>
        public readonly List<string[]> PendingTransfers = new List<string[]>();
        /// <summary>Time each remote server was last synchronised with this server's resources.</summary>
        public readonly Dictionary<string, DateTime> SyncedServers = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

        // ---------- search filters ----------
        /// <summary>
        /// A job matches a work queue definition name when its map names that definition or none; it matches a field
        /// filter (object[3 or 4, n]: Name, Operator, Value[, UseField]) when its variables meet every used row (operator 0)
        /// or any of them (operator 1).
        /// </summary>
        public static bool Matches(EngineJob job, string wqDefName, object fieldFilter, short filterOp)
        {
            if (!string.IsNullOrEmpty(wqDefName) && job.Process.WorkQueueDefinition.Length > 0
                && !string.Equals(job.Process.WorkQueueDefinition, wqDefName, StringComparison.OrdinalIgnoreCase))
                return false;
            object[,] arr = fieldFilter as object[,];
            if (arr == null) return true;
            List<bool> results = new List<bool>();
            for (int i = 0; i < arr.GetLength(1); i++)
            {
                if (arr.GetLength(0) > 3 && !B(arr[3, i])) continue;
                EngineVariable v = job.Variables.Values.FirstOrDefault(x => string.Equals(x.Name, S(arr[0, i]), StringComparison.OrdinalIgnoreCase)
                    || string.Equals(x.Id, S(arr[0, i]), StringComparison.OrdinalIgnoreCase));
                results.Add(v != null && Compare(v.Value, S(arr[1, i]), S(arr[2, i])));
            }
            return results.Count == 0 || (filterOp == 1 ? results.Any(r => r) : results.All(r => r));
        }

        /// <summary>Compares a value with a filter value: numbers and dates by value, text ignoring case; "like" takes % wildcards.</summary>
        public static bool Compare(object value, string op, string filterValue)
        {
            string text = value is DateTime ? ((DateTime)value).ToString("s") : S(value);
            int cmp;
            double a, b;
            DateTime da, db;
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out a) && double.TryParse(filterValue, NumberStyles.Float, CultureInfo.InvariantCulture, out b))
                cmp = a.CompareTo(b);
            else if (value is DateTime && DateTime.TryParse(filterValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out db))
                cmp = ((DateTime)value).CompareTo(db);
            else if (DateTime.TryParseExact(text, "s", CultureInfo.InvariantCulture, DateTimeStyles.None, out da) && DateTime.TryParse(filterValue, CultureInfo.InvariantCulture, DateTimeStyles.None, out db))
                cmp = da.CompareTo(db);
            else
                cmp = string.Compare(text, filterValue, StringComparison.OrdinalIgnoreCase);
            switch (op.Trim().ToUpperInvariant())
            {
                case "=": case "==": case "0": return cmp == 0;
                case ">": case "1": return cmp > 0;
                case ">=": case "2": return cmp >= 0;
                case "<": case "3": return cmp < 0;
                case "<=": case "4": return cmp <= 0;
                case "<>": case "!=": case "5": return cmp != 0;
                case "LIKE":
                    string pattern = "^" + System.Text.RegularExpressions.Regex.Escape(filterValue).Replace("%", ".*").Replace("_", ".") + "$";
                    return System.Text.RegularExpressions.Regex.IsMatch(text, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                default: throw Error(E_BAD_STATE, "Unknown filter operator '" + op + "'.");
            }
        }

        // ---------- summaries ----------
        /// <summary>
        /// Groups items and aggregates each group (AggregateType: 0 count, 1 sum, 2 average, 3 minimum, 4 maximum) into rows of
        /// GroupByValue, AggregateValue, ordered by group value.
        /// </summary>
        public static object[,] Summarise<T>(string shape, IEnumerable<T> items, Func<T, object> groupBy, Func<T, object> aggregateOf, short aggregateType)
        {
            return Shape(shape, items.GroupBy(i => groupBy(i) ?? "").OrderBy(g => g.Key.GetType().FullName).ThenBy(g => g.Key).Select(g =>
            {
                List<object> values = g.Select(aggregateOf).Where(v => v != null && S(v).Length > 0).ToList();
                object agg;
                switch (aggregateType)
                {
                    case 0: agg = g.Count(); break;
                    case 1: agg = values.Sum(v => Numeric(v)); break;
                    case 2: agg = values.Count == 0 ? 0d : values.Average(v => Numeric(v)); break;
                    case 3: agg = values.Count == 0 ? null : values.All(v => v is DateTime) ? (object)values.Min(v => (DateTime)v) : values.Min(v => Numeric(v)); break;
                    case 4: agg = values.Count == 0 ? null : values.All(v => v is DateTime) ? (object)values.Max(v => (DateTime)v) : values.Max(v => Numeric(v)); break;
                    default: throw Error(E_BAD_STATE, "Unknown aggregate type " + aggregateType + ".");
                }
                return Row("GroupByValue", g.Key, "AggregateValue", agg);
            }));
        }

        private static double Numeric(object v)
        {
            if (v is DateTime) return ((DateTime)v).ToOADate();
            if (v is bool) return (bool)v ? 1 : 0;
            double d;
            if (!double.TryParse(S(v), NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                throw Error(E_BAD_STATE, "Value '" + S(v) + "' is not numeric.");
            return d;
        }

        public static object VariableValue(EngineJob job, string name)
        {
            EngineVariable v = job.Variables.Values.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase)
                || string.Equals(x.Id, name, StringComparison.OrdinalIgnoreCase));
            return v == null ? null : v.Value;
        }

        /// <summary>A job's standard field (JobStandardField: 1 status .. 11 case reference), or with -1 the named variable.</summary>
        public object JobField(EngineJob j, short field, string metaField)
        {
            switch (field)
            {
                case -1: return VariableValue(j, metaField);
                case 0: return "";
                case 1: return j.Status;
                case 2: return j.Created;
                case 3: return ResourceName(j.CreatorId);
                case 4: return j.Finished;
                case 5: return j.Id;
                case 6: return j.Process.Name;
                case 7: return j.Process.Version;
                case 8: return j.Priority;
                case 9: return j.State;
                case 10: return (short)0;
                case 11: return j.CaseRef;
                default: throw Error(E_BAD_STATE, "Unknown job field " + field + ".");
            }
        }

        /// <summary>An activity's standard field (ActivityStandardField: 1 status .. 10 job state), or with -1 the named job variable.</summary>
        public object ActivityField(EngineActivity a, short field, string metaField)
        {
            switch (field)
            {
                case -1: return VariableValue(a.Job, metaField);
                case 0: return "";
                case 1: return a.Status;
                case 2: return ResourceName(a.Status == ActTaken ? a.TakenBy : a.ResourceId);
                case 3: return a.Job.Process.Name;
                case 4: return a.Job.Process.Version;
                case 5: return a.Node.Name;
                case 6: return a.DueDate;
                case 7: return a.Priority;
                case 8:
                case 9: return (short)0;
                case 10: return a.Job.State;
                default: throw Error(E_BAD_STATE, "Unknown activity field " + field + ".");
            }
        }

        // ---------- process map XML ----------
        /// <summary>The map control's XML: the process map (nodes and links) and, for a job, each node's state in it.</summary>
        public XElement MapXml(EngineProcess proc, EngineJob job, bool withMap)
        {
            XElement root = new XElement("MapControlData");
            if (withMap)
                root.Add(new XElement("Process", new XAttribute("Id", proc.Id), new XAttribute("Name", proc.Name),
                    new XAttribute("Version", proc.Version.ToString(CultureInfo.InvariantCulture)),
                    proc.Nodes.Select(n => new XElement("Node", new XAttribute("Id", n.Id), new XAttribute("Name", n.Name),
                        new XAttribute("Type", n.Type == NodeStart ? "start" : n.Type == NodeEnd ? "end" : n.Type == NodeAuto ? "auto" : "manual"),
                        new XAttribute("Resource", ResourceName(n.ResourceId)),
                        n.Next.Select(x => new XElement("Link", new XAttribute("To", x)))))));
            if (job != null)
                root.Add(new XElement("Job", new XAttribute("Id", job.Id), new XAttribute("Status", job.Status), new XAttribute("State", job.State),
                    job.Process.Nodes.Select(n =>
                    {
                        EngineActivity live = Activities.FirstOrDefault(a => a.Job == job && a.Node == n);
                        string state = live != null ? (live.Status == ActTaken ? "taken" : "pending")
                            : job.History.Any(h => h.NodeId == n.Id && h.Status == HistCompleted) ? "completed" : "notStarted";
                        return new XElement("Node", new XAttribute("Id", n.Id), new XAttribute("State", state),
                            new XAttribute("Completed", job.History.Count(h => h.NodeId == n.Id && h.Status == HistCompleted)));
                    })));
            return root;
        }

        // ---------- jobs ----------
        /// <summary>Makes a node live for a job (pending, offered to its resource or the job's creator) unless it already is.</summary>
        public EngineActivity MakeLive(EngineJob job, EngineNode node, short epc, string resourceId = null)
        {
            EngineActivity act = Activities.FirstOrDefault(a => a.Job == job && a.Node == node && a.Epc == epc);
            if (act != null) return act;
            act = new EngineActivity
            {
                Job = job, Node = node, Epc = epc, Status = ActPending, Priority = node.Priority,
                ResourceId = resourceId ?? (string.IsNullOrEmpty(node.ResourceId) ? job.CreatorId : node.ResourceId),
                PendingTime = DateTime.Now, DueDate = DateTime.Now.AddSeconds(node.DurationSecs)
            };
            Activities.Add(act);
            return act;
        }

        /// <summary>The job's row for the MIS (reporting) copy.</summary>
        public Dictionary<string, object> MisRow(EngineJob j)
        {
            Dictionary<string, object> row = Row(j);
            row["CopiedAt"] = DateTime.Now;
            row["ActivitiesCompleted"] = j.History.Count(h => h.Status == HistCompleted);
            row["Variables"] = j.Variables.Values.ToDictionary(v => v.Name, v => v.Value);
            return row;
        }

        /// <summary>
        /// The jobs an MIS call covers: finished (or, without a finish, created) in the range and, when the server string
        /// lists job ids (semicolon delimited; "x" + server id + ids for another server's jobs), only those of this server.
        /// </summary>
        public List<string> MisJobIds(IEnumerable<string> candidates, Func<string, DateTime> when, DateTime from, DateTime to, string serverString)
        {
            List<string> listed = (serverString ?? "").Split(';').Select(x => x.Trim()).Where(x => x.Length > 0 && !x.StartsWith("x", StringComparison.OrdinalIgnoreCase)).ToList();
            bool otherServerOnly = listed.Count == 0 && (serverString ?? "").Trim().StartsWith("x", StringComparison.OrdinalIgnoreCase)
                && !(serverString ?? "").Trim().Substring(1).StartsWith(ServerId, StringComparison.OrdinalIgnoreCase);
            return candidates.Where(id => !otherServerOnly && (listed.Count == 0 || listed.Contains(id, StringComparer.OrdinalIgnoreCase))
                && when(id) >= from && when(id) <= to).ToList();
        }

        // ---------- resources ----------
        /// <summary>Seconds of live work (pending or taken) held by a worker and due in the range, with the number of activities.</summary>
        public KeyValuePair<int, int> WorkLoad(string resourceId, DateTime from, DateTime to)
        {
            List<EngineActivity> acts = Activities.Where(a => a.Job.Status == JobActive && a.DueDate >= from && a.DueDate <= to
                && string.Equals(a.Status == ActTaken ? a.TakenBy : a.ResourceId, resourceId, StringComparison.OrdinalIgnoreCase)).ToList();
            return new KeyValuePair<int, int>(acts.Sum(a => a.Node.DurationSecs), acts.Count);
        }

        /// <summary>A worker's skill level for a process: the level set for it, or its lowest general level.</summary>
        public short SkillFor(EngineResource r, string processId)
        {
            KeyValuePair<short, DateTime> level;
            return r.ProcessSkills.TryGetValue(processId, out level) ? level.Key : r.SkillLevelMin;
        }

        /// <summary>A ResourceAvailability row: working time in the range less the work the resource already holds there.</summary>
        public Dictionary<string, object> Availability(EngineResource r, DateTime from, DateTime to)
        {
            KeyValuePair<int, int> load = WorkLoad(r.Id, from, to);
            long working = WorkingSecondsBetween(from, to);
            return Row("ResourceID", r.Id, "ResourceName", r.Name, "TimeAvailableTotalSeconds", (int)Math.Max(0, working - load.Key),
                "IndividualWorkLoadTotalSeconds", load.Key, "IndividualActivityCount", load.Value, "TotalDurationInMins", (int)(working / 60));
        }

        /// <summary>
        /// Offers each pending activity of a group due in the range to the member with the least work due then
        /// (skill usage 0: only members whose highest skill level reaches the group's lowest, 1: whose skill level for the
        /// process does, other: any member).
        /// </summary>
        public int AutoAllocate(DateTime from, DateTime to, short skillUsage)
        {
            int allocated = 0;
            foreach (EngineActivity a in Activities.Where(a => a.Status == ActPending && a.Job.Status == JobActive && a.DueDate >= from && a.DueDate <= to).OrderBy(a => a.DueDate).ToList())
            {
                EngineResource group;
                if (string.IsNullOrEmpty(a.ResourceId) || !Resources.TryGetValue(a.ResourceId, out group) || !group.IsGroup) continue;
                EngineResource pick = group.Members.Where(Resources.ContainsKey).Select(m => Resources[m])
                    .Where(m => !m.IsGroup && (skillUsage == 0 ? m.SkillLevelMax >= group.SkillLevelMin : skillUsage == 1 ? SkillFor(m, a.Job.Process.Id) >= group.SkillLevelMin : true))
                    .OrderBy(m => WorkLoad(m.Id, from, to).Key).ThenBy(m => m.Name).FirstOrDefault();
                if (pick == null) continue;
                a.ResourceId = pick.Id;
                allocated++;
            }
            return allocated;
        }
    }
}
