/*
 * Holds seven string values for one entity definition, exposed through lowercase properties over
 * underscore-prefixed fields.
 */
using System.Xml.Serialization;

namespace Ralbevel.Spp
{
	#region class entitydefinition
	/// <summary>
	/// Summary description for entitydefinition.
	/// </summary>
	[System.Serializable()]
	public class entitydefinition
	{
		#region Members...

		private string _entitydefinitionid;
		private string _categoryid;
		private string _name;
		private string _description;
		private string _entitydefinitionauditlogflag;
		private string _processid;
		private string _entitydata;

		#endregion

		#region Constructors
		/// <summary>
		/// Nothing is initialised, so all seven properties read null until set.
		/// </summary>
		public entitydefinition()
		{

		}
		#endregion

		#region Properties...
		/// <summary>
		/// If written with XmlSerializer, element names follow these lowercase property names, so
		/// renaming a property changes the XML it reads and writes.
		/// </summary>
		public string entitydefinitionid
		{
			get
			{
				return _entitydefinitionid;
			}
			set
			{
				_entitydefinitionid = value;
			}
		}

		public string categoryid
		{
			get
			{
				return _categoryid;
			}
			set
			{
				_categoryid = value;
			}
		}

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string description
		{
			get
			{
				return _description;
			}
			set
			{
				_description = value;
			}
		}

		/// <summary>
		/// This is typed as string, not bool, so its value is whatever text a caller stores.
		/// </summary>
		public string entitydefinitionauditlogflag
		{
			get
			{
				return _entitydefinitionauditlogflag;
			}
			set
			{
				_entitydefinitionauditlogflag = value;
			}
		}

		public string processid
		{
			get
			{
				return _processid;
			}
			set
			{
				_processid = value;
			}
		}

		public string entitydata
		{
			get
			{
				return _entitydata;
			}
			set
			{
				_entitydata = value;
			}
		}
		
		#endregion
	}
	#endregion
}
