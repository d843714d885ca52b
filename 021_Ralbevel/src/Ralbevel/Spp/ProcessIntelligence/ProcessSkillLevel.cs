/*
 * Serializable skill-level record for one process: its ID, name, current level and a history of
 * level entries. The history lives in an ArrayList, and the typed array property converts to and
 * from that list, so both properties show the same entries.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Ralbevel.Spp.ResourceManagerData;

namespace Ralbevel.Spp.ProcessIntelligence
{
    /// <summary>
    /// Summary description for ProcessSkillLevel.
    /// </summary>
	[Serializable]
	public class ProcessSkillLevel
	{
		private string processId;

		private string processName;

		private string currentSkillLevel;

		private ArrayList skillLevelHistoryList;
		
		private SkillLevelHistory[] skillLevelHistory;

		public ProcessSkillLevel()
		{
		}

		public string ProcessId
		{
			get
			{
				return this.processId;
			}
			set
			{
				this.processId = value;
			}
		}

		public string ProcessName
		{
			get
			{
				return this.processName;
			}
			set
			{
				this.processName = value;
			}
		}

		public string CurrentSkillLevel
		{
			get
			{
				return this.currentSkillLevel;
			}
			set
			{
				this.currentSkillLevel = value;
			}
		}
		
		/// <summary>
		/// Each read builds a new array from the list, and every element must be a
		/// SkillLevelHistory for that conversion to succeed. Each write copies the given array into
		/// a fresh list.
		/// </summary>
		public SkillLevelHistory[] SkillLevelHistory
		{
			get 
			{ 
			    return (SkillLevelHistory[])(this.skillLevelHistoryList.ToArray(typeof(SkillLevelHistory)));
			}
			
			set
			{
				this.skillLevelHistory = value;
				this.skillLevelHistoryList = new ArrayList(value);
			}
		}

		public ArrayList SkillLevelHistoryList
		{
			get
			{
				return this.skillLevelHistoryList;
			}

			set
			{
				this.skillLevelHistoryList = value;
			}
		}
	}
}
