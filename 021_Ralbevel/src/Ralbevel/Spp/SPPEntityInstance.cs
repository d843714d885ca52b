/*
 * Holds one entity instance: its identity, its entity data, three key fields, last-modified
 * details, and the identity and data of its definition. The copy constructor shares every
 * reference with the source except the entity data. CopyEntityInstance duplicates that data
 * through a BinaryFormatter round trip, so the copy's entity data can change without touching the
 * source.
 */
using System;

namespace Ralbevel.Spp
{
    #region	SPPEntityInstance 

    [Serializable()]
    public class SPPEntityInstance
    {
        #region	Class Member Declarations

        private SPPEntityInstanceIdentity m_Ref = null;
        private SPPEntity m_EntityData = null;
        private string m_KeyField1 = null;
        private string m_KeyField2 = null;
        private string m_KeyField3 = null;
        private DateTime m_LastModifiedDate;
        private string m_LastModifiedUser;
        private SPPEntityDefinitionIdentity m_EntityDefinitionRef = null;
        private SPPEntity m_EntityDefinitionData = null;

        #region	Public Properties

        public SPPEntityInstanceIdentity Ref
        {
            get { return m_Ref; }
            set { m_Ref = value; }
        }

        public SPPEntity Entity
        {
            get { return m_EntityData; }
            set { m_EntityData = value; }
        }

        public string KeyField1
        {
            get { return m_KeyField1; }
            set { m_KeyField1 = value; }
        }

        public string KeyField2
        {
            get { return m_KeyField2; }
            set { m_KeyField2 = value; }
        }

        public string KeyField3
        {
            get { return m_KeyField3; }
            set { m_KeyField3 = value; }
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

        public SPPEntityDefinitionIdentity EntityDefinitionRef
        {
            get { return m_EntityDefinitionRef; }
            set { m_EntityDefinitionRef = value; }
        }

        public SPPEntity DefinitionEntity
        {
            get { return m_EntityDefinitionData; }
            set { m_EntityDefinitionData = value; }
        }

        #endregion

        /// <summary>
        /// A new instance gets fresh identity objects for Ref and EntityDefinitionRef, so these two
        /// start non-null. Entity, DefinitionEntity and the three key fields stay null.
        /// </summary>
        public SPPEntityInstance()
        {
            Ref = new SPPEntityInstanceIdentity();
            EntityDefinitionRef = new SPPEntityDefinitionIdentity();
        }

        /// <summary>
        /// Ref, EntityDefinitionRef and DefinitionEntity are the same objects as in the source, so
        /// a change made through any of them shows in both instances; only Entity is duplicated.
        /// Throws NullReferenceException if EntityInstance is null.
        /// </summary>
        public SPPEntityInstance(SPPEntityInstance EntityInstance)
        {
            Ref = EntityInstance.Ref;
            KeyField1 = EntityInstance.KeyField1;
            KeyField2 = EntityInstance.KeyField2;
            KeyField3 = EntityInstance.KeyField3;
            Entity = CopyEntityInstance(EntityInstance.Entity);
            LastModifiedDate = EntityInstance.LastModifiedDate;
            LastModifiedUser = EntityInstance.LastModifiedUser;
            EntityDefinitionRef = EntityInstance.EntityDefinitionRef;
            DefinitionEntity = EntityInstance.DefinitionEntity;
        }

        /// <summary>
        /// Returns null for null input. Otherwise every object reachable from the entity must be
        /// marked serializable, or BinaryFormatter throws SerializationException.
        /// </summary>
        private SPPEntity CopyEntityInstance(SPPEntity SPPEntity)
        {
            if (SPPEntity != null)
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
                {
                    // A new stream is already at position 0. The second seek is the one that
                    // matters: it rewinds after writing, so Deserialize reads from the start
                    // rather than from the end.
                    memStream.Seek(0, System.IO.SeekOrigin.Begin);
                    formatter.Serialize(memStream, SPPEntity);
                    memStream.Seek(0, System.IO.SeekOrigin.Begin);
                    SPPEntity temp = (SPPEntity)formatter.Deserialize(memStream);                        
                    return temp;
                }
            }
            else
            {
                return null;
            }
        }

        ~SPPEntityInstance()
        {
        }

        public virtual void Dispose()
        {

        }

        #endregion

        #region	Methods

        #endregion
    }
    #endregion
}
