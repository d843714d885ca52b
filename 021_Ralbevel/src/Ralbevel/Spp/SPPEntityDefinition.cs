/*
 * Describes an entity definition: its identity reference, category, name, description, the entity
 * data it holds, audit stamps, event-process and group links, and flags for audit logging and
 * instances. The copy constructor copies each property across but routes Entity through
 * CopyEntity. CopyEntity serializes the entity with BinaryFormatter into a memory stream and reads
 * it back, so the copy gets its own entity object graph. The default constructor only creates a
 * new Ref, and the other references stay null.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class SPPEntityDefinition
    {
        #region Private variables
        
        SPPEntityDefinitionIdentity m_Ref;
        string m_CategoryId;
        string m_name;
        /// <summary>
        /// Description starts empty rather than null, unlike the other strings.
        /// </summary>
        string m_Description = string.Empty;
        SPPEntity m_EntityData;
        DateTime m_LastModifiedDate;
        string m_LastModifiedUser;
        bool m_AuditLogFlag;
        bool m_CreateNewEventProcess = false;
        string m_EventProcessID;
        string m_EventProcessName;
        string m_GroupID ;
        string m_GroupName;
        /// <summary>
        /// Null means not yet known; once set it holds true or false.
        /// </summary>
        bool? m_HasInstances = null;

        #endregion

        #region Public properties

        public SPPEntityDefinitionIdentity Ref
        {
            get { return m_Ref; }
            set { m_Ref = value; }
        }

        public string CategoryId
        {
            get { return m_CategoryId; }
            set { m_CategoryId = value; }
        }

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// This holds the description of the entity definition.
        /// </summary>
        public string Description
        {
            get { return m_Description; }
            set { m_Description = value; }
        }

        public SPPEntity Entity
        {
            get { return m_EntityData; }
            set { m_EntityData = value; }
        }

        public DateTime LastModifiedDate
        {
            get { return m_LastModifiedDate; }
            set { m_LastModifiedDate = value; }
        }

        public string LastModifiedUser
        {
            get { return m_LastModifiedUser; }
            set { m_LastModifiedUser = value; }
        }

        public bool? HasInstances
        {
            get { return m_HasInstances; }
            set { m_HasInstances = value; }
        }


        /// <summary>
        /// This value tells whether editlog should be enable 
        /// for change set that are applied on this entitydefinition
        /// </summary>
        public bool AuditLogFlag
        {
            get { return m_AuditLogFlag; }
            set { m_AuditLogFlag = value; }
        }

        public bool CreateNewEventProcess
        {
            get { return m_CreateNewEventProcess; }
            set { m_CreateNewEventProcess = value; }
        }

        public string EventProcessID
        {
            get { return m_EventProcessID; }
            set { m_EventProcessID = value; }
        }

        public string EventProcessName
        {
            get { return m_EventProcessName; }
            set { m_EventProcessName = value; }
        }

        public string GroupName
        {
            get { return m_GroupName; }
            set { m_GroupName = value; }
        }

        public string GroupID
        {
            get { return m_GroupID; }
            set { m_GroupID = value; }
        }
        #endregion

        public SPPEntityDefinition()
        {
            // Only Ref is created here; Entity and the name and id strings stay null until set.
            Ref = new SPPEntityDefinitionIdentity();
        }

        /// <summary>
        /// This contructor will deep copy of all the properties
        /// </summary>
        /// <param name="EntityDefinition"></param>
        public SPPEntityDefinition(
            SPPEntityDefinition EntityDefinition)
        {
            // Ref and the scalar and string properties are assigned straight across; only Entity
            // goes through the serialize round trip in CopyEntity. The source must not be null,
            // since its properties are read at once.
            Ref = EntityDefinition.Ref;
            CategoryId = EntityDefinition.CategoryId;
            Name = EntityDefinition.Name;
            Description = EntityDefinition.Description;
            Entity = CopyEntity(EntityDefinition.Entity);
            AuditLogFlag = EntityDefinition.AuditLogFlag;
            EventProcessID = EntityDefinition.EventProcessID;
            EventProcessName = EntityDefinition.EventProcessName;
            LastModifiedDate = EntityDefinition.LastModifiedDate;
            LastModifiedUser = EntityDefinition.LastModifiedUser;
            HasInstances = EntityDefinition.HasInstances;
            CreateNewEventProcess = EntityDefinition.CreateNewEventProcess;
            GroupName = EntityDefinition.GroupName;
            GroupID = EntityDefinition.GroupID;
        }
        /// <summary>
        /// Copies an entity graph by writing it to an in-memory stream with BinaryFormatter and
        /// reading it back, and a null entity gives null. Every object reachable from the entity
        /// must be marked serializable, or Serialize throws.
        /// </summary>
        private SPPEntity CopyEntity(SPPEntity SPPEntity)
        {
            if (SPPEntity != null)
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter
                    = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    //Serialize Entity object
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    binaryFormatter.Serialize(ms, (SPPEntity));

                    //Deserialize Entity object
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    // The stream is rewound to its start after writing so that Deserialize reads
                    // from the first byte. Without the rewind, the read would start at the end of
                    // the written data.
                    SPPEntity _SPPEntity = (SPPEntity)binaryFormatter.Deserialize(ms);

                    return _SPPEntity;
                }
            }
            else
            {
                return null;
            }
        }

        
        ~SPPEntityDefinition()
        {
        }

         public virtual void Dispose()
        {
        }
    }

}
