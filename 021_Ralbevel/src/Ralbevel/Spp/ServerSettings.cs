/*
 * Holds server switches for automatic allocation, required resources and business calendar use,
 * plus a monitor time frame, a job scheduler sleep time and a skill level.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for ServerSettings.
	/// </summary>
	[Serializable]
	public class ServerSettings
	{		
		private bool m_AutomaticAllocation;
		private bool m_RequiredResources;
		private bool m_UseBusinessCalendar;

		private int m_MonitorTimeFrame;
		private int m_JobSchedSleepTime;
		private int m_SkillLevel;					

		/// <summary>
		/// Nothing is initialized, so the flags start false and the three numbers start at 0 until
		/// set.
		/// </summary>
		public ServerSettings()
		{			
		}

		public bool AutomaticAllocation
		{
			get { return this.m_AutomaticAllocation; }
			set { this.m_AutomaticAllocation = value; }
		}

		public bool RequiredResources
		{
			get { return this.m_RequiredResources; }
			set { this.m_RequiredResources = value; }
		}
		public bool UseBusinessCalendar
		{
			get { return this.m_UseBusinessCalendar; }
			set { this.m_UseBusinessCalendar = value; }
		}

		public int JobSchedSleepTime
		{
			get { return this.m_JobSchedSleepTime; }
			set { this.m_JobSchedSleepTime = value; }
		}

		public int MonitorTimeFrame
		{
			get { return this.m_MonitorTimeFrame; }
			set { this.m_MonitorTimeFrame = value; }
		}

		public int SkillLevel
		{
			get { return this.m_SkillLevel; }
			set { this.m_SkillLevel = value; }
		}

	}
}
