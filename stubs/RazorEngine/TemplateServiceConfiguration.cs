// Stand-in for the RazorEngine library (not served), written from its callers: the settings
// RazorTemplateEngine hands to TemplateService.
using System;
using RazorEngine.Templating;
using RazorEngine.Text;

namespace RazorEngine.Configuration
{
	public class TemplateServiceConfiguration
	{
		public TemplateServiceConfiguration()
		{
			BaseTemplateType = typeof(TemplateBase);
		}

		/// <summary>
		/// Gives the text of a template named by @Include.
		/// </summary>
		public ITemplateResolver Resolver { get; set; }

		/// <summary>
		/// Encodes values written by @expressions (written as they are when not set).
		/// </summary>
		public IEncodedStringFactory EncodedStringFactory { get; set; }

		/// <summary>
		/// Class every compiled template derives from. It must be public and have a parameterless
		/// constructor, "abstract void Execute()", "Write(object)" and "WriteLiteral(...)"; the
		/// service calls "SetModel(object)" when the type has it and reads the output from "Body".
		/// </summary>
		public Type BaseTemplateType { get; set; }
	}
}
