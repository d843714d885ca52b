/*
 * Holds one node's id, name, position, size, owning lane and two endpoint ids as serializable
 * properties. Each property is a plain get/set over a private field, with no checks and no link
 * between the values. The only logic is the constructor's choice of starting values.
 */
using System;

namespace Ralbevel.Spp
{
    [Serializable]
    public class CollaborationNodeEntity
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public CollaborationNodeEntity()
        {
            // A new node starts with empty strings rather than null for its ids and name. Its X
            // and Y are -1.0 and its height and width are 0.0. Code that reads a node before
            // filling it sees these values.
            this.ID = "";
            this.Name = "";
            this.XPosition = -1.0;
            this.YPosition = -1.0;
            this.Height = 0.0;
            this.Width = 0.0;
            // PoolLane is the only reference left null, so readers must check it before using the
            // lane.
            this.PoolLane = null;
            this.OriginId = "";
            this.DestinationId = "";
        }

        /// <summary>
        /// The finalizer and Dispose both have empty bodies, so nothing is released by calling or
        /// skipping them.
        /// </summary>
        ~CollaborationNodeEntity()
        {
        }

        /// <summary>
        /// Dispose
        /// </summary>
        public virtual void Dispose()
        {
        }

        #region Instance Variables
        string m_ID;
        string m_Name;
        double m_XPosition;
        double m_YPosition;
        double m_Height;
        double m_Width;
        /// <summary>
        /// The lane is held by reference, so changes made through one node's PoolLane are seen by
        /// every holder of that same LaneEntity.
        /// </summary>
        LaneEntity m_PoolLane;
        /// <summary>
        /// OriginId and DestinationId are free strings; nothing here checks that they name existing
        /// nodes.
        /// </summary>
        string m_OriginId;
        string m_DestinationId;
        #endregion

        public string ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public double XPosition
        {
            get
            {
                return m_XPosition;
            }

            set
            {
                m_XPosition = value;
            }
        }

        public double YPosition
        {
            get
            {
                return m_YPosition;
            }

            set
            {
                m_YPosition = value;
            }
        }

        public double Height
        {
            get
            {
                return m_Height;
            }
            set
            {
                m_Height = value;
            }
        }

        public double Width
        {
            get
            {
                return m_Width;
            }
            set
            {
                m_Width = value;
            }
        }

        public LaneEntity PoolLane
        {
            get
            {
                return m_PoolLane;
            }
            set
            {
                m_PoolLane = value;
            }
        }

        public string OriginId
        {
            get
            {
                return m_OriginId;
            }
            set
            {
                m_OriginId = value;
            }
        }

        public string DestinationId
        {
            get
            {
                return m_DestinationId;
            }
            set
            {
                m_DestinationId = value;
            }
        }
    }
}
