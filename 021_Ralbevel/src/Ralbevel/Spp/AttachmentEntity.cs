/*
 * Holds an attachment's name, id, document path, size, x and y position and owning lane. Each is a
 * plain field-backed property, and only the constructor sets starting values.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for AttachmentEntity.
    /// To Handle the Process Designer Attachements
	/// </summary>
	[Serializable]
    public class AttachmentEntity
    {
        private string m_Name;
        private string m_DocumentPath;
        /// <summary>
        /// Height and width are doubles and accept any value, negative ones included.
        /// </summary>
        private double m_Height;
        private double m_Width;
        private double m_XPosition;
        private double m_YPosition;
        private string m_ID;
        private LaneEntity m_PoolLane;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public string DocumentPath
        {
            get { return m_DocumentPath; }
            set { m_DocumentPath = value; }
        }

        public double Height
        {
            get { return m_Height; }
            set { m_Height = value; }
        }

        public double Width
        {
            get { return m_Width; }
            set { m_Width = value; }
        }

        public double XPosition
        {
            get { return m_XPosition; }
            set { m_XPosition = value; }
        }

        public double YPosition
        {
            get { return m_YPosition; }
            set { m_YPosition = value; }
        }

        public LaneEntity PoolLane
        {
            get { return m_PoolLane; }
            set { m_PoolLane = value; }
        }

        #region Constructors

        /// <summary>
        /// Position starts at -1.0 and size at 0.0, so a new attachment differs from one placed at
        /// the origin. Strings start empty rather than null, except ID, which stays null. PoolLane
        /// gets its own new LaneEntity.
        /// </summary>
        public AttachmentEntity()
        {
            Name = string.Empty;
            DocumentPath = string.Empty;
            XPosition = -1.0;
            YPosition = -1.0;
            Height = 0.0;
            Width = 0.0;
            PoolLane = new LaneEntity();
        }

        ~AttachmentEntity()
        {
        }

        #endregion

        #region IDispossable Members
        /// <summary>
        /// Virtual with an empty body, so calling it releases nothing unless a subclass overrides
        /// it.
        /// </summary>
        public virtual void Dispose()
        {
        }
        #endregion
    }
}
