/*
 * Describes a template by its name, rendered content type and file extension.
 */
namespace Zentavio.Ba.Bpm.Common.Templating
{
	public interface ITemplateInfo
	{
		string GetName();
		string GetContentType();
		string GetExtension();
	}
}
