/*
 * Serializable annotation with text, an ID, a size, an X/Y position and the lane it belongs to.
 * The properties store values without checks. The constructor gives every new instance an empty
 * text, a zero size and a non-null PoolLane.
 */
using System;

namespace Ralbevel.Spp
{
	[Serializable]
	public class AnnotationEntity
	{
		#region Private Member
		private string m_Annotation = null;
		private double m_Height = 0;
		private double m_Width = 0;
		private double m_XPosition = 0;
		private double m_YPosition = 0;

		private string m_ID;
		private LaneEntity m_PoolLane;

		#endregion

		#region Public Members
		public string Annotation {
            get { return m_Annotation; }
            set { m_Annotation = value; }
		}
		public string ID {
            get { return m_ID; }
            set { m_ID = value; }
		}
		public double Height {
            get { return m_Height; }
            set { m_Height = value; }
		}
		public double Width {
            get { return m_Width; }
            set { m_Width = value; }
		}
		public double XPosition {
            get { return m_XPosition; }
            set { m_XPosition = value; }
		}
		public double YPosition {
            get { return m_YPosition; }
            set { m_YPosition = value; }
		}
		public LaneEntity PoolLane {
            get { return m_PoolLane; }
            set { m_PoolLane = value; }
		}
		#endregion Public Members

		#region Constructors

		/// <summary>
		/// Sets both positions to -1, overriding the 0 from the field initializers, so a new
		/// annotation can be told apart from one placed at the origin. ID is left null.
		/// </summary>
		public AnnotationEntity()
		{
			Annotation = "";
			XPosition = -1;
			YPosition = -1;
			Height = 0;
			Width = 0;
			PoolLane = new LaneEntity();
		}

		~AnnotationEntity()
		{
		}

		#endregion Constructors

		#region Methods
		public virtual void Dispose ()
		{
		}
		#endregion
	}
}
