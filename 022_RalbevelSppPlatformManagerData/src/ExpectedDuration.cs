using System;



namespace Ralbevel.Spp.PlatformManagerData
{
	/// <summary>     
    /// TimeSpan Class encapsulates the data values, which describing 
    /// an interval of time.
    /// </summary>
    [Serializable]	
    public class ExpectedDuration 
    {
        /// <summary>
        /// Carries the whole interval as one count next to the Days/Hours/Minutes/Seconds split;
        /// nothing here keeps the two in step.
        /// </summary>
        public int TotalDurationInSeconds;
        public int Days;
		public int Hours;
		public int Minutes;
		public int Seconds;
    } // class ExpectedDuration 
}
