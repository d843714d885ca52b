using System;

namespace Ralbevel.Spp
{
    /// <summary>
    /// Represents the entity definition hierarchical relationship.
    /// </summary>
    [Serializable()]
    public class EntityDefinitionRelationship
    {
        #region Constructor

        /// <summary>
        /// Default constructor for the EntityDefinitionRelationship object
        /// </summary>
        public EntityDefinitionRelationship()
        {
        }

        /// <summary>
        /// Constructor representing entity defintion relationship.
        /// </summary>
        /// <param name="entityDefinitionRelationship">Entity definition relationship represented by FromEntityID, ParentAttribute, ToEntityID and relationshipType  </param>
        public EntityDefinitionRelationship(EntityDefinitionRelationship entityDefinitionRelationship)
        {
            // Assigns the backing fields directly from the source's properties. A null source
            // throws NullReferenceException.
            this.fromEntityID = entityDefinitionRelationship.FromEntityID;
            this.attributeID = entityDefinitionRelationship.AttributeID;
            this.toEntityID = entityDefinitionRelationship.ToEntityID;
            this.relationshipType = entityDefinitionRelationship.RelationshipType;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property for sourceEntityId
        /// </summary>
        public string FromEntityID
        {
            get { return fromEntityID; }
            set { fromEntityID = value; }
        }

        /// <summary>
        /// Property for ParentAttribute
        /// </summary>
        public string AttributeID
        {
            get { return attributeID; }
            set { attributeID = value; }
        }

        /// <summary>
        /// Property for dstEntityId
        /// </summary>
        public string ToEntityID
        {
            get { return toEntityID; }
            set { toEntityID = value; }
        }

        /// <summary>
        /// Property for relationshipType
        /// </summary>
        public Enumerations.eEntityRelationshipType RelationshipType
        {
            get { return relationshipType; }
            set { relationshipType = value; }
        }

        #endregion

        #region Vars
        
        /// <summary>
        /// Variable to hold the source entity id
        /// </summary>
        private string fromEntityID;
        
        /// <summary>
        /// Variable to hold the source entity attribute
        /// </summary>
        private string attributeID;

        /// <summary>
        /// Variable to hold the destiantion entity id
        /// </summary>
        private string toEntityID;
        
        /// <summary>
        /// Variable to hold the relationship type
        /// </summary>
        private Enumerations.eEntityRelationshipType relationshipType;

        #endregion
    }
}
