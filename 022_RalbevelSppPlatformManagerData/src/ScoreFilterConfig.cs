using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>

    /// Summary description for ScoresFilterConfig.

    /// </summary>

    [Serializable()]

    public class ScoreFilterConfig
    {
        public short ScoreFilterOperator;

        public ScoreFilterInfo[] ScoreFilter;
    }
}
