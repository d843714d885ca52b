/*
 * Describes a group artifact by name, ID, a group artifact string and a rectangle given by X and Y
 * position, height and width. All of these are plain get/set properties over private fields.
 */
using System;

namespace Ralbevel.Spp
{
	/// <summary>
	/// Summary description for GroupArtifactEntity.
	/// </summary>
	[Serializable()]
	public class GroupArtifactEntity
	{

		/// <summary>
		/// A new instance starts with GroupArtifact empty, both positions at -1, and height and
		/// width at 0; Name and ID stay null.
		/// </summary>
		public GroupArtifactEntity()
		{
            GroupArtifact = string.Empty;
            XPosition = -1;
            YPosition = -1;
            Height = 0;
            Width = 0;
        }

        ~GroupArtifactEntity()
        {
        }

        public virtual void Dispose()
        {

        }

        private string m_Name;
        private string m_GroupArtifact;
        private double m_Height;
        private double m_Width;
        private double m_XPosition;
        private double m_YPosition;
        private string m_ID;

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string GroupArtifact
        {
            get { return m_GroupArtifact; }
            set { m_GroupArtifact = value; }
        }

        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// None of the size or position setters check their value, so negative or zero sizes are
        /// stored as given.
        /// </summary>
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
	}
}
