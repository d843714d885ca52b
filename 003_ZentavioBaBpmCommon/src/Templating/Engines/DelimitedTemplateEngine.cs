/*
 * Fills in a template by plain text substitution. Each parameter key wrapped in the delimiters, {{
 * and }} by default, is replaced by the value's ToString. With name = Ann, "Hi {{name}}" becomes
 * "Hi Ann".
 */
using System.Collections.Generic;

namespace Zentavio.Ba.Bpm.Common.Templating.Engines
{
	public class DelimitedTemplateEngine : TemplateEngine
	{
		private readonly string _startDelimiter;
		private readonly string _endDelimiter;

		public DelimitedTemplateEngine(ITemplateReader reader):this(reader, "{{", "}}")
		{
		}

		public DelimitedTemplateEngine(ITemplateReader reader, string startDelimiter, string endDelimiter): base(reader)
		{
			_startDelimiter = startDelimiter;
			_endDelimiter = endDelimiter;
		}

		public override string Render(ITemplateInfo templateInfo, IDictionary<string, object> templateParams = null)
		{
			string template = Reader.Read(templateInfo);

			if (templateParams != null && template != null)
			{
				foreach (var templateParam in templateParams)
				{
					string keyToReplace = _startDelimiter + templateParam.Key + _endDelimiter;
					// Null values become empty text; placeholders with no matching key stay in the
					// output as written.
					template = template.Replace(keyToReplace, templateParam.Value == null ? "" : templateParam.Value.ToString());
				}
			}
			return template;
		}
	}
}
