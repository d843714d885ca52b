/*
 * Reads templates as strings by template name through a ResourceManager built once. The lookup
 * uses the current UI culture, and an unknown name gives null.
 */
using System.Reflection;
using System.Resources;

namespace Zentavio.Ba.Bpm.Common.Templating.Readers
{
	public class ResourceTemplateReader : ITemplateReader
	{
		private readonly ResourceManager _resourceManager;

		public ResourceTemplateReader(string fullyQualifiedResourceName, Assembly resourceAssembly)
		{
			_resourceManager = new ResourceManager(fullyQualifiedResourceName, resourceAssembly);
		}

		public string Read(ITemplateInfo templateInfo)
		{
			return _resourceManager.GetString(templateInfo.GetName());
		}
	}
}
