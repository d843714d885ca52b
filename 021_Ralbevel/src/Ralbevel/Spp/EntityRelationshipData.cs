/*
 * Serializable pair of arrays that hold entity definitions and the relationships between them. The
 * copy constructor takes the source's arrays by reference, so both objects then point at the same
 * arrays and a change to an element through one shows in the other.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class EntityRelationshipData
    {
        private SPPEntityDefinition[] sppEntityDefinitions;
        private EntityDefinitionRelationship[] entityRelationships;
        
        /// <summary>
        /// Leaves both arrays null.
        /// </summary>
        public EntityRelationshipData()
        {
        }

        /// <summary>
        /// Reads through the source's properties, which return the fields unchanged.
        /// </summary>
        public EntityRelationshipData(EntityRelationshipData entityRelationshipData)
        {
            this.sppEntityDefinitions = entityRelationshipData.SppEntityDefinitions;
            this.entityRelationships = entityRelationshipData.EntityRelationships;
        }

        public SPPEntityDefinition[] SppEntityDefinitions
        {
            get
            {
                return this.sppEntityDefinitions;
            }
            set
            {
                this.sppEntityDefinitions = value;
            }
        }

        public EntityDefinitionRelationship[] EntityRelationships
        {
            get
            {
                return this.entityRelationships;
            }
            set
            {
                this.entityRelationships = value;
            }
        }
    }
}
