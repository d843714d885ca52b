/*
 * Describes a template either from an enum member that carries TemplateAttribute or from a bare
 * name. Both forms keep a TemplateAttribute, so the getters read one object. The content type
 * defaults to text/plain, and a bare name has no extension.
 */
using System;
using System.Linq;
using System.Reflection;

namespace Zentavio.Ba.Bpm.Common.Templating
{
	public class TemplateInfo : ITemplateInfo
	{
		private readonly TemplateAttribute _templateAttribute;

		public TemplateInfo(Enum template)
		{
			// ToString gives the member name; a value that matches no member makes First throw.
			var memInfo = template.GetType()
			                      .GetMember(template.ToString())
			                      .First();
			_templateAttribute = GetTemplateAttribute(memInfo);

			if(_templateAttribute == null)
			{
				throw new ArgumentException("The template enum is missing a required Template attribute.", "template");
			}
		}

		private static TemplateAttribute GetTemplateAttribute(MemberInfo mi)
		{
			return (TemplateAttribute)mi.GetCustomAttributes(typeof(TemplateAttribute), false)
			                            .FirstOrDefault();
		}

		public TemplateInfo(string templateName)
		{
			_templateAttribute = new TemplateAttribute
			{
				Name = templateName
			};
		}
		public string GetName()
		{
			return _templateAttribute.Name;
		}

		public string GetContentType()
		{
			return String.IsNullOrEmpty(_templateAttribute.RenderedContentType) ? "text/plain" : _templateAttribute.RenderedContentType;
		}

		public string GetExtension()
		{
			return _templateAttribute.Extension;
		}
	}
}
