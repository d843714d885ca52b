using System;

namespace Ralbevel.Spp.BusinessCalendarData
{
    /// <summary>
    /// A length of working time broken down into days, hours, minutes and seconds.
    /// </summary>
    [Serializable]
    public class TimePeriod
    {
        public int Days;
        public int Hours;
        public int Minutes;
        public int Seconds;
    }
}
