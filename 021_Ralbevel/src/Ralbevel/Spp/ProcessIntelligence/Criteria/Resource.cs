/*
 * Pairs a resource Id with a Name.
 */
using System;

namespace Ralbevel.Spp.ProcessIntelligence.Criteria
{
    #region Entities...
	
    #region Resource
	[Serializable()]
	public class Resource
	{


        private string id;
        private string name;

        public Resource()
        {}

		/// <summary>
		/// Uses this. to reach the properties because the parameters share their names; the
		/// parameterless constructor leaves both null.
		/// </summary>
		public Resource(string Id, string Name)
		{
			this.Id = Id;
			this.Name = Name;
		}

		public string Name
		{
			get{return name;}
			set{name = value;}
		}
		public string Id
		{
			get{return id;}
			set{id = value;}
		}
	}
    #endregion

    #endregion

}
