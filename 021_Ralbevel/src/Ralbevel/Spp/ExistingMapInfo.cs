/*
 * Carries summary details of an existing map: name, description, expected duration and expected
 * cost, plus protected ProcessId and Version fields. The constructor starts the cost at 0 and
 * creates a Duration.
 */
using System;
using Ralbevel.Spp;

namespace Ralbevel.Spp
{
    [Serializable]
    public class ExistingMapInfo
    {
        private const string m_strINVALID_COST = "The value for expected cost is invalid. Must be between 0 and 9999999999999.99";
        public String MapName;
        protected string ProcessId;
        protected double Version;
        public String Description;
        public Duration ExpectedDuration;
        public double ExpectedCost
        {
            get
            {
                return m_dCost;
            }
            set
            {
                // Negative costs and any cost at or above 9999999999999.99 throw, and the old
                // value is kept. For example, 0 and 1500.5 are stored, while -1 throws.
                if ((value < 0) || value >= 9999999999999.99)
                {
                    throw new Exception(m_strINVALID_COST);
                }
                m_dCost = value;
            }
        }
        public string DueOverExcpProcessName;
        private double m_dCost;

        public ExistingMapInfo()
        {
            m_dCost = 0;
            ExpectedDuration = new Duration();
        }
    }
}
