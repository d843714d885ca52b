/*
 * Renders Razor templates through the static RazorEngine facade. The constructor installs one
 * template service for the whole process, so creating another engine replaces it for all callers.
 * Its resolver loads included templates by name through this engine's reader, and its raw string
 * factory leaves written values unencoded. Render reads the template and passes the parameters as
 * a dynamic object.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using RazorEngine;
using RazorEngine.Configuration;
using RazorEngine.Templating;
using RazorEngine.Text;

namespace Zentavio.Ba.Bpm.Common.Templating.Engines
{
	public class RazorTemplateEngine : TemplateEngine
	{
		public RazorTemplateEngine(ITemplateReader reader, Type baseTemplateType) : base(reader)
		{
			var config = new TemplateServiceConfiguration
			             {
							 Resolver = new DelegateTemplateResolver(name => Reader.Read(new TemplateInfo(name))),
				             EncodedStringFactory = new RawStringFactory()
			             };

			if(baseTemplateType != null)
				config.BaseTemplateType = baseTemplateType;

			Razor.SetTemplateService(new TemplateService(config));
		}

		public RazorTemplateEngine(ITemplateReader reader) : this(reader, null)
		{
		}

		private dynamic ConvertToObject(IEnumerable<KeyValuePair<string, object>> templateParams)
		{
			// Each key becomes a dynamic member, so key Total is read as Total in the template.
			dynamic expandoObject = new ExpandoObject();
			IDictionary<string, object> expandoObjectCast = expandoObject;
			foreach (var templateParam in templateParams)
			{
				expandoObjectCast.Add(templateParam);
			}
			return expandoObject;
		}

		public override string Render(ITemplateInfo templateInfo, IDictionary<string, object> templateParams = null)
		{
			string template = Reader.Read(templateInfo);
			dynamic viewBag = null;
			if (templateParams != null)
				viewBag = ConvertToObject(templateParams);

			// With no parameters, a null view bag is passed.
			return Razor.Parse(template, viewBag);
		}
	}
}
