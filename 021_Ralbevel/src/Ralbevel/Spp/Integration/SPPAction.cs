/*
 * Carries an action type, a target process ID and name, and Variable init parameters.
 */
using System;

namespace Ralbevel.Spp.Integration
{
    [Serializable()]
    public class SPPAction
    {
        public IntegrationEnums.SPPActionTypes ActionType;
        public string ProcessID;
        public string ProcessName;
        public Variable[] InitParams;
    }
}
