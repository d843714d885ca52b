/*
 * Describes an entity by an EntityVariableValue identifier plus three key fields, each stored as a
 * separate name string and value string. The parameterless constructor gives EntityID a new
 * instance and leaves all six key strings null. The copy constructor assigns all seven properties
 * from another instance.
 */
using System;

namespace Ralbevel.Spp
{
	[Serializable]
	public class EntityField
	{
		private EntityVariableValue m_EntityID;
		private string m_KeyField1Name;
		private string m_KeyField2Name;
		private string m_KeyField3Name;
		private string m_KeyField1Value;
		private string m_KeyField2Value;
		private string m_KeyField3Value;

		#region Accessors
		public EntityVariableValue EntityID
		{
			get
			{
				return m_EntityID;
			}
			set
			{
				m_EntityID = value;
			}
		}

		public string KeyField1Name
		{
			get
			{
				return m_KeyField1Name;
			}
			set
			{
				m_KeyField1Name = value;
			}
		}

		public string KeyField2Name
		{
			get
			{
				return m_KeyField2Name;
			}
			set
			{
				m_KeyField2Name = value;
			}
		}
		public string KeyField3Name
		{
			get
			{
				return m_KeyField3Name;
			}
			set
			{
				m_KeyField3Name = value;
			}
		}
		public string KeyField1Value
		{
			get
			{
				return m_KeyField1Value;
			}
			set
			{
				m_KeyField1Value  = value;
			}
		}

		public string KeyField2Value
		{
			get
			{
				return m_KeyField2Value;
			}
			set
			{
				m_KeyField2Value = value;
			}
		}

		public string KeyField3Value
		{
			get
			{
				return m_KeyField3Value;
			}
			set
			{
				m_KeyField3Value = value;
			}
		}
		#endregion

		#region Constructors

		public EntityField()
		{
			EntityID = new EntityVariableValue();
		}

		/// <summary>
		/// Reads all seven properties of the argument, so a null argument throws
		/// NullReferenceException. Unlike the parameterless constructor, this one takes EntityID
		/// from the source by assignment rather than building it with new.
		/// </summary>
		public EntityField( EntityField EntityField)
		{
			EntityID = EntityField.EntityID;
			KeyField1Name = EntityField.KeyField1Name;
			KeyField2Name = EntityField.KeyField2Name;
			KeyField3Name = EntityField.KeyField3Name;
			KeyField1Value  = EntityField.KeyField1Value;
			KeyField2Value  = EntityField.KeyField2Value;
			KeyField3Value  = EntityField.KeyField3Value;
		}		
		#endregion

		#region Destructors

		~EntityField()
		{
		}

		/// <summary>
		/// Empty, as is the finalizer above.
		/// </summary>
		public virtual void Dispose()
		{			
		}
		#endregion
	}
}
