/*
 * Serializable request shape naming a category, an optional array of entity identities gated by a
 * flag, and a RetrieveEntityData switch that starts as true.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable()]
    public class SPPEntityDefinitionsIdentity
    {
        private string m_CategoryID;
        private bool useEntityIdentities;
        private SPPEntityDefinitionIdentity[] m_EntityIdentities;
        /// <summary>
        /// Field initializer, so it runs before either constructor body and every new instance
        /// starts at true.
        /// </summary>
        private bool m_RetrieveEntityData = true;

        public SPPEntityDefinitionsIdentity() { }

        /// <summary>
        /// Copies CategoryID, the flag and the array reference, so both objects share one array and
        /// changes to its elements show in both. RetrieveEntityData is not copied and keeps its
        /// initial true even when the source is false. A null argument throws
        /// NullReferenceException.
        /// </summary>
        public SPPEntityDefinitionsIdentity(SPPEntityDefinitionsIdentity SPPEntityDefinitionsIdentity)
        {
            this.CategoryID = SPPEntityDefinitionsIdentity.CategoryID;
            this.useEntityIdentities = SPPEntityDefinitionsIdentity.UseEntityIdentities;
            this.m_EntityIdentities = SPPEntityDefinitionsIdentity.EntityIdentities;
        }

        public string CategoryID
        {
            get { return m_CategoryID; }
            set { m_CategoryID = value; }
        }
        public bool UseEntityIdentities
        {
            get { return useEntityIdentities; }
            set { useEntityIdentities = value; }
        }
        public SPPEntityDefinitionIdentity[] EntityIdentities
        {
            get { return m_EntityIdentities; }
            set { m_EntityIdentities = value; }
        }
        public bool RetrieveEntityData
        {
            get { return m_RetrieveEntityData; }
            set { m_RetrieveEntityData = value; }
        }

    }
}
