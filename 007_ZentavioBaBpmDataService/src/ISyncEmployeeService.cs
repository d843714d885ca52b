/*
 * Declares a single operation that syncs employee data from IDSync_Master entries.
 */
using Zentavio.Ba.Bpm.Model.Edmx;
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.DataService
{
    public interface ISyncEmployeeService
    {
        void SyncEmployeeData(IList<IDSync_Master> cudbEntries);
    }
}
