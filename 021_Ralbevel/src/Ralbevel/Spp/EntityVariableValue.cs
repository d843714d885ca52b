/*
 * Holds a definition ID, an instance ID and a previous-value flag, and turns them into a string
 * and back through Ralbevel.Common.Utilities. GetValue serializes a copy of this object, and
 * SetValue deserializes a string as an EntityVariableValue and copies its three fields into this
 * instance.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for EntityVariableValue.
	/// </summary>
	[Serializable()]
	public class EntityVariableValue
	{		
		/// <summary>
		/// Both IDs start as empty strings rather than null, and the flag starts false.
		/// </summary>
		public EntityVariableValue()
		{
            definitionID = string.Empty;
            instanceID = string.Empty;
            zentaVioPreviousValue = false;		
		}

        /// <summary>
        /// Copies all three fields; strings are immutable, so the copy shares no changeable state
        /// with the source. Throws NullReferenceException if entityVarValue is null.
        /// </summary>
        public EntityVariableValue(EntityVariableValue entityVarValue)
        {
            definitionID = entityVarValue.DefinitionID;
            instanceID = entityVarValue.InstanceID;
            zentaVioPreviousValue = entityVarValue.zentaVioPreviousValue;
        }


        private string definitionID;
        private string instanceID;
        private bool zentaVioPreviousValue;

        public string DefinitionID
        {
            set { definitionID = value; }
            get { return definitionID; }
        }

        public string InstanceID
        {
            set { instanceID = value; }
            get { return instanceID; }
        }

        public bool IsPreviousValue
        {
            set { zentaVioPreviousValue = value; }
            get { return zentaVioPreviousValue; }
        }

        public string GetValue()
        {
            string strValue = string.Empty;
            EntityVariableValue tempEntityVariableValue = new EntityVariableValue(this);
            strValue = Ralbevel.Common.Utilities.Serialize(tempEntityVariableValue, typeof(EntityVariableValue));
            return strValue;
        }

        public void SetValue(string entityVariableXml)
        {
            // The cast requires the deserialized object to be an EntityVariableValue. The fields
            // are then assigned one by one, so any caller holding a reference to this instance
            // sees the new values.
            EntityVariableValue tempEntityVariableValue = (EntityVariableValue)Ralbevel.Common.Utilities.DeSerialize(entityVariableXml, typeof(EntityVariableValue));
            this.definitionID = tempEntityVariableValue.DefinitionID;
            this.instanceID = tempEntityVariableValue.InstanceID;
            this.zentaVioPreviousValue = tempEntityVariableValue.zentaVioPreviousValue;
        }
	}
}
