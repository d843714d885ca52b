/*
 * Holds a template's title and name, exposed as TemplateTitle and TemplateName over private
 * fields.
 */
using System;

namespace Ralbevel.Spp.Integration
{
	[Serializable]
	public class IntegrationTemplateData
	{
		private string Title, Name;

		public string TemplateTitle
		{
			get{ return Title; }
			set{ Title = value; }
		}

		public string TemplateName
		{
			get{ return Name; }
			set{ Name = value; }
		}
	}
}
