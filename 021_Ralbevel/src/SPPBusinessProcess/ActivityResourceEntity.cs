/*
 * Pairs a ResourceRefEntity with a VariableRefEntity, plus a sequence number and Excluded and
 * Dynamic flags. The default constructor fills both references with new objects, while the copy
 * constructor builds new reference objects from the source's, or keeps null where the source has
 * null. Dispose does nothing.
 */
using System;

namespace SPPBusinessProcess
{
    /// <summary>
    /// Resource and Role linking
    /// </summary>
    [Serializable]
    public class ActivityResourceEntity
    {
        private ResourceRefEntity m_StaticResource;
        private Int16 m_SequentialOrder;
        private bool m_Excluded;
        private bool m_Dynamic;
        private VariableRefEntity m_DynamicResourceVariable;

        /// <summary>
        /// Constructor
        /// </summary>
        public ActivityResourceEntity()
        {
            // Setting both flags to false repeats their defaults; SequentialOrder is not set here
            // and stays 0.
            Dynamic = false;
            Excluded = false;
            // Both references start as new objects, so a default-constructed entity never returns
            // null from StaticResource or DynamicResourceVariable until a caller assigns null.
            m_StaticResource = new ResourceRefEntity();
            m_DynamicResourceVariable = new VariableRefEntity();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="ActivityResourceEntity">
        ///  Source an ActivityResourceEntity from which to initialise this object.
        /// </param>
        public ActivityResourceEntity(ActivityResourceEntity ActivityResourceEntity)
        {
            // The source must not be null, since its properties are read without a check. A
            // non-null StaticResource goes to the ResourceRefEntity constructor to make a new
            // object, so the copy does not share the source's instance.
            if (ActivityResourceEntity.StaticResource != null)
            {
                StaticResource = new ResourceRefEntity(ActivityResourceEntity.StaticResource);
            }
            else
            {
                // Keeps null as null, so copying an entity whose StaticResource was cleared gives
                // a copy with no static resource, unlike a default-constructed one.
                StaticResource = null;
            }            
            SequentialOrder = ActivityResourceEntity.SequentialOrder;
            Excluded = ActivityResourceEntity.Excluded;
            Dynamic = ActivityResourceEntity.Dynamic;

            // Handled like StaticResource: a new VariableRefEntity from a non-null source value,
            // otherwise null.
            if (ActivityResourceEntity.DynamicResourceVariable != null)
            {
                DynamicResourceVariable = new VariableRefEntity(ActivityResourceEntity.DynamicResourceVariable);
            }
            else
            {
                DynamicResourceVariable = null;
            }
        }

        /// <summary>
        /// Implement the dispose method
        /// </summary>
        public virtual void Dispose()
        { /* Method intentionally left empty. */ }

        /// <summary>
        /// StaticResource
        /// </summary>
        public ResourceRefEntity StaticResource
        {
            get { return m_StaticResource; }
            set { m_StaticResource = value; }
        }

        /// <summary>
        /// SequentialOrder
        /// </summary>
        public Int16 SequentialOrder
        {
            get { return m_SequentialOrder; }
            set { m_SequentialOrder = value; }
        }

        /// <summary>
        /// Excluded
        /// </summary>
        public bool Excluded
        {
            get { return m_Excluded; }
            set { m_Excluded = value; }
        }

        /// <summary>
        /// Dynamic
        /// </summary>
        public bool Dynamic
        {
            get { return m_Dynamic; }
            set { m_Dynamic = value; }
        }

        /// <summary>
        /// DynamicResourceVariable
        /// </summary>
        public VariableRefEntity DynamicResourceVariable
        {
            get { return m_DynamicResourceVariable; }
            set { m_DynamicResourceVariable = value; }
        }
    }
}
