/*
 * Base for template engines that adds a typed-model overload on top of the dictionary Render each
 * engine implements. The model's public properties are read into a name-to-value dictionary, so a
 * model with Name = "Ann" renders like a dictionary holding Name → Ann.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zentavio.Ba.Bpm.Common.Templating.Engines
{
	public abstract class TemplateEngine : ITemplateEngine
	{

		protected readonly ITemplateReader Reader;

		protected TemplateEngine(ITemplateReader reader)
		{
			Reader = reader;
		}

		public string Render<T>(ITemplateInfo templateInfo, T model)
		{
			// A null model renders with no parameters; a model with no public properties is
			// rejected.
			if(model != null)
			{
				var modelProperties = model.GetType().GetProperties();
				if(!modelProperties.Any())
					throw new ArgumentException("The template model must have publicly accessible properties.", "model");

				IDictionary<string, object> templateData = new Dictionary<string, object>();
				foreach(var modelProperty in modelProperties)
				{
					var name = modelProperty.Name;
					var value = modelProperty.GetValue(model, null);
					templateData.Add(name, value);
				}

				return Render(templateInfo, templateData);
			}
			return Render(templateInfo, null);
		}

		public abstract string Render(ITemplateInfo templateInfo, IDictionary<string, object> templateParams = null);
	}
}
