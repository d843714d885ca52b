/*
 * Collects details about one process node: the process ID, name and version, the node's number and
 * name, its description and help text, and arrays of annotations and attachments. Every member is
 * a plain get/set property over a private field.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for NodeInfo.
	/// </summary>
	[Serializable()]
	public class NodeInfo
	{
		/// <summary>
		/// These initializers match the defaults the runtime would give anyway: null for references
		/// and zero for numbers.
		/// </summary>
		private string            m_ProcessID                    = null;
		private string            m_ProcessName             = null;
		private double            m_Version                  = 0;
		private string            m_Description             = null;
		private string            m_HelpText                = null;
		private short             m_NodeID                  = 0;
		private string            m_NodeName                = null;
		private AnnotationEntity[] m_Annotations            = null;
		private AttachmentEntity[] m_Attachments            = null;


		public NodeInfo()
		{

		}

		public string ProcessID
		{
			get { return m_ProcessID;  }
			set { m_ProcessID = value; }
		}

		public string ProcessName
		{
			get { return m_ProcessName;  }
			set { m_ProcessName = value; }
		}

		public double Version
		{
			get { return m_Version;  }
			set { m_Version = value; }
		}

		public string Description
		{
			get { return m_Description;  }
			set { m_Description = value; }
		}

		public string HelpText
		{
			get { return m_HelpText;  }
			set { m_HelpText = value; }
		}

        public short NodeID
		{
			get { return m_NodeID;  }
			set { m_NodeID = value; }
		}

		public string NodeName
		{
			get { return m_NodeName;  }
			set { m_NodeName = value; }
		}

		/// <summary>
		/// Annotations and Attachments return the stored arrays themselves, and both stay null, not
		/// empty, until set.
		/// </summary>
		public AnnotationEntity[] Annotations
		{
			get { return m_Annotations;  }
			set { m_Annotations = value; }
		}

		public AttachmentEntity[] Attachments
		{
			get { return m_Attachments;  }
			set { m_Attachments = value; }
		}
	}
}
