/*
 * Describes a pool by name, ID, Int16 type, an array of LaneEntity lanes, and a size and position
 * given as doubles, each a plain property over a private field.
 */
namespace Ralbevel.Spp
{
	using System;


	/// <summary>
	/// Summary description for PoolEntity.
	/// </summary>
	[Serializable()]
	public class PoolEntity
	{
		#region Fields...

		private string m_Name;
		private string m_ID;
		private Int16 m_Type;
		private LaneEntity[] m_Lanes;
		private double m_Height;
		private double m_Width;
		private double m_XPosition;
		private double m_YPosition;

		#endregion

		#region Constructors...
		/// <summary>
		/// Defaults are empty Name and ID, no Lanes array, position (-1, -1) and size 0 by 0; Type
		/// is not set here and keeps 0.
		/// </summary>
		public PoolEntity()
		{
			this.Name = "";
			this.ID = "";
			// Lanes stays null until assigned, so code walking it must check for null rather than
			// expect an empty array.
			this.Lanes = null;
			this.XPosition = -1;
			this.YPosition = -1;
			this.Height = 0;
			this.Width = 0;
		}

		~PoolEntity()
		{
		}

	
		#endregion
		#region Properties...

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

		public Int16 Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		public LaneEntity[] Lanes
		{
			get { return m_Lanes; }
			set { m_Lanes = value; }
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
			set { m_XPosition= value; }
		}

		public double YPosition
		{
			get{return m_YPosition;}
			set{m_YPosition = value;}
		}

		
		#endregion

        #region Dispose
        public virtual void Dispose()
        {
        }
        #endregion
    }
}
