/*
 * Declares no members of its own and inherits everything from WorkTypeSelectionCriteria.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence
{
    [Serializable]
    public class ProcessSummarySelectionCriteria : WorkTypeSelectionCriteria
    {
    }
}
