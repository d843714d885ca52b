using System;

namespace Ralbevel.Spp.PlatformManagerData
{
    /// <summary>
    /// Job schedule detials
    /// </summary>
	[Serializable]
    public class JobScheduleDetails
    {
	    /// <summary>
	    /// Last modified date
	    /// </summary>
	    public DateTime LastModifiedDate;
	    /// <summary>
	    /// With LastModifiedDate, records the state of one schedule entry.
	    /// </summary>
	    public int ScheduleId;
	}// class JobScheduleDetails
}
