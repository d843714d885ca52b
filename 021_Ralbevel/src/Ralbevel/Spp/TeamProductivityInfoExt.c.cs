/*
 * Groups a team's productivity summary with two arrays of per-resource details, one for the team's
 * own resources and one for loaned resources, all as public fields left null by the constructor.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class TeamProductivityInfoExt : Object
    {
        #region [public member declaration]
        public TeamProductivitySummaryInfo TeamSummaryInfo;
        public ResourceProductivityInfoExt[] TeamResourcesInfo;
        public ResourceProductivityInfoExt[] LoanedResourcesInfo;
        #endregion

        #region [constructor]
        public TeamProductivityInfoExt()
        {
        }
        #endregion
    }
}
