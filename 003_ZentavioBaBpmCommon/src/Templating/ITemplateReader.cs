/*
 * Source of template text, looked up from a template description.
 */
namespace Zentavio.Ba.Bpm.Common.Templating
{
	public interface ITemplateReader
	{
		string Read(ITemplateInfo templateInfo);
	}
}
