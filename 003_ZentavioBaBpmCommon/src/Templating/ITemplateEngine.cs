/*
 * Rendering contract that takes parameters either as a name-value dictionary or as a model's
 * properties.
 */
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.Common.Templating
{
	public interface ITemplateEngine
	{
		string Render(ITemplateInfo templateInfo, IDictionary<string, object> templateParams = null);
		string Render<T>(ITemplateInfo templateInfo, T model);
	}
}
