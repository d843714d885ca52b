/*
 * Serializable record of an alert task: name, description, due date, milestone, priority, resource
 * and associated file, with a VarId string beside several of these values. Every string field
 * starts empty rather than null, and the numbers start at 0 except the resource type, which starts
 * at -1. The lowercase properties pass straight through to the fields, and the copy constructor
 * copies all thirteen fields through them.
 */
namespace SPPBusinessProcess
{

	[System.Serializable()]
	public class AlertTaskDetails
	{
		/// <summary>
		/// Due date held as a count of seconds in an int; no range check, so zero or negative
		/// values are stored as given.
		/// </summary>
		private int m_DueDateInSeconds;
		private short m_Priority;
		private string m_TaskNameVarId = string.Empty;
		private string m_TaskName = string.Empty;
		private string m_DescriptionVarId = string.Empty;
		private string m_Description = string.Empty;
		private string m_DueDateVarId = string.Empty;
		private string m_Milestone = string.Empty;
		private string m_PriorityVarId = string.Empty;
		private string m_ResourceId = string.Empty;
		/// <summary>
		/// Starts at -1 instead of 0 on a new instance; the copy constructor takes whatever value
		/// the source holds.
		/// </summary>
		private short m_ResourceType = -1;
		private string m_ResourceVarId = string.Empty;
		private string m_AssociatedFile = string.Empty;

		public AlertTaskDetails()
		{

		}

		/// <summary>
		/// Copies field by field through the properties; the fields are strings and numbers, so
		/// later assignments to either object do not affect the other. A null argument throws
		/// NullReferenceException.
		/// </summary>
		public AlertTaskDetails(AlertTaskDetails alertTaskRef)
		{
			this.tasknamevarid = alertTaskRef.tasknamevarid;
			this.taskname = alertTaskRef.taskname;
			this.descriptionvarid = alertTaskRef.descriptionvarid;
			this.description = alertTaskRef.description;
			this.duedateinseconds = alertTaskRef.duedateinseconds;
			this.duedatevarid = alertTaskRef.duedatevarid;
			this.milestone = alertTaskRef.milestone;
			this.priorityvarid = alertTaskRef.priorityvarid;
			this.priority = alertTaskRef.priority;
			this.resourceid = alertTaskRef.resourceid;
			this.resourcetype = alertTaskRef.resourcetype;
			this.resourcevarid = alertTaskRef.resourcevarid;
			this.associatedfile = alertTaskRef.associatedfile;
		}

		/// <summary>
		/// Setters keep null as given, so the empty-string default lasts only until a caller
		/// assigns null.
		/// </summary>
		public string tasknamevarid
		{
			get
			{
				return m_TaskNameVarId;
			}
			set
			{
				m_TaskNameVarId = value;
			}
		}

		public string taskname
		{
			get
			{
				return m_TaskName;
			}
			set
			{
				m_TaskName = value;
			}
		}

		public string descriptionvarid
		{
			get
			{
				return m_DescriptionVarId;
			}
			set
			{
				m_DescriptionVarId = value;
			}
		}

		public string description
		{
			get
			{
				return m_Description;
			}
			set
			{
				m_Description = value;
			}
		}

		public int duedateinseconds
		{
			get
			{
				return m_DueDateInSeconds;
			}
			set
			{
				m_DueDateInSeconds = value;
			}
		}

		public string duedatevarid
		{
			get
			{
				return m_DueDateVarId;
			}
			set
			{
				m_DueDateVarId = value;
			}
		}

		public string milestone
		{
			get
			{
				return m_Milestone;
			}
			set
			{
				m_Milestone = value;
			}
		}

		public string priorityvarid
		{
			get
			{
				return m_PriorityVarId;
			}
			set
			{
				m_PriorityVarId = value;
			}
		}

		public short priority
		{
			get
			{
				return m_Priority;
			}
			set
			{
				m_Priority = value;
			}
		}

		public string resourceid
		{
			get
			{
				return m_ResourceId;
			}
			set
			{
				m_ResourceId = value;
			}
		}

		public short resourcetype
		{
			get
			{
				return m_ResourceType;
			}
			set
			{
				m_ResourceType = value;
			}
		}

		public string resourcevarid
		{
			get
			{
				return m_ResourceVarId;
			}
			set
			{

				m_ResourceVarId = value;
			}
		}

		public string associatedfile
		{
			get
			{
				return m_AssociatedFile;
			}
			set
			{
				m_AssociatedFile = value;
			}
		}
	}

}
