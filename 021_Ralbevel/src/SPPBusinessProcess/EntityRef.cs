/*
 * Pairs an ID with a Name and shows the Name when converted to text.
 */
namespace SPPBusinessProcess
{
	using System;

    
	/// <summary>
	/// Summary description for EntityRef.
	/// </summary>
	[Serializable()]
	public class EntityRef
	{
		#region Members...

		private string m_ID;
		private string m_Name;
	
		#endregion

		#region Constructors...
		/// <summary>
		/// Empty defaults mean ToString returns "" rather than null for a new instance.
		/// </summary>
		public EntityRef()
		{
			this.ID = "";
			this.Name="";
		}

		// Provide a ToString method
		public override string ToString()
        {
            // Returns Name directly, so the result is null whenever Name has been set to null.
            return this.Name;
        }

        #endregion
        #region Dispose
        public virtual void Dispose()
        {
        }
       
        #endregion
		#region Properties...

		public string ID
		{
			get { return m_ID; }
			set { m_ID = value; }
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		
    

    
		#endregion
	}
}
