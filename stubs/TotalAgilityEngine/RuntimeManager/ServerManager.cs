// Stand-in for the TotalAgility runtime service Ralbevel.Spp.RuntimeManager.ServerManager (server settings:
// work queue definitions by work type), over the in-memory engine of stubs/TotalAgilityEngine. Compiled into
// the Ralbevel assembly.
using System;
using TotalAgilityEngine;

namespace Ralbevel.Spp.RuntimeManager
{
    public class ServerManager : IDisposable
    {
        private readonly Engine engine = Engine.Instance;

        public string GetWorkQueueDefinitionName(string workType)
        {
            lock (engine)
            {
                string name;
                if (!engine.WorkQueueDefinitions.TryGetValue(workType ?? "", out name))
                    throw Engine.Error(Engine.E_UNKNOWN_NODE, "No work queue definition exists for work type '" + workType + "'.");
                return name;
            }
        }

        public void Dispose()
        {
        }
    }
}
