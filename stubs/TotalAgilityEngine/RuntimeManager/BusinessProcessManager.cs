// Stand-in for the TotalAgility runtime service Ralbevel.Spp.RuntimeManager.BusinessProcessManager (process map
// details: activity help text), over the in-memory engine of stubs/TotalAgilityEngine. Compiled into the
// Ralbevel assembly.
using TotalAgilityEngine;

namespace Ralbevel.Spp.RuntimeManager
{
    public class BusinessProcessManager
    {
        private readonly Engine engine = Engine.Instance;

        public string GetActivityHelpText(string ProcessID, double Version, short NodeID)
        {
            lock (engine)
            {
                EngineNode node = engine.Process(ProcessID, Version).Node(NodeID);
                if (node == null)
                    throw Engine.Error(Engine.E_UNKNOWN_NODE, "Node " + NodeID + " does not exist in process '" + ProcessID + "'.");
                return node.HelpText;
            }
        }
    }
}
