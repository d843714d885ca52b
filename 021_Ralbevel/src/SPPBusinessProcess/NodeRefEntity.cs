using System;
using System.Xml.Serialization;


namespace SPPBusinessProcess
{
	/// <summary>
	/// NodeRefEntity which represents information associated with the Node Datafield
	/// </summary>
	[Serializable]
	public class NodeRefEntity
	{
		#region constructor(s)
		/// <summary>
		/// Name defaults to "" so ToString never returns null unless Name is later set to null.
		/// NodeType defaults to OrdinaryActivity.
		/// </summary>
		public NodeRefEntity()
		{
			Name = "";
			m_NodeType = SPPEnumerations.eNodeType.OrdinaryActivity;
		}
		/// <summary>
		/// Copies only ID, Name and NodeType; LibraryItem and LibraryItemName keep their defaults
		/// of false and null.
		/// </summary>
		public NodeRefEntity(NodeRefEntity NodeRefEntity)
		{
			ID = NodeRefEntity.ID;
			Name = NodeRefEntity.Name;
			NodeType = NodeRefEntity.NodeType;
		}
		#endregion
		#region public properties

		/// <summary>
		/// Gets/Sets Node's Name.
		/// </summary>
		public string Name
		{
			get{return m_Name;}
			set{m_Name = value;}
		}
	
		public Int32 ID
		{
			get{return m_ID;}
			set{m_ID = value;}
		}
	    public SPPEnumerations.eNodeType NodeType
		{
			get{return m_NodeType;}
			set{m_NodeType = value;}
		}
        
        /// <summary>
        /// flag to sepecify if EvaluatedDataFieldLibrary
        /// </summary>
        public bool LibraryItem
        {
            get { return m_LibraryItem; }
            set { m_LibraryItem = value; }
        }

        /// <summary>
        /// variable name of the library item
        /// </summary>
        public string LibraryItemName
        {
            get { return m_LibraryItemName; }
            set { m_LibraryItemName = value; }
        }

        #endregion
        #region Public Methods

		public override string ToString()
		{
			return Name;
		}

		public virtual void Dispose() { }

		#endregion

		// member vars of primitive types, ref type need to be initialized
		private Int32 m_ID;
		private string m_Name;
		private SPPEnumerations.eNodeType m_NodeType;
        private bool m_LibraryItem;
        private string m_LibraryItemName;
	}
}
