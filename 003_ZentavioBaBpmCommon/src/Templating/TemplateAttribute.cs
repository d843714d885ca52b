/*
 * Marks enum members with the template name, content type and extension that TemplateInfo reads.
 */
using System;

namespace Zentavio.Ba.Bpm.Common.Templating
{
	[AttributeUsage(AttributeTargets.Field)]
	public class TemplateAttribute : Attribute
	{
		public string Name { get; set; }
		public string RenderedContentType { get; set; }
		public string Extension { get; set; }
	}
}
