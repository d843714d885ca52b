// Stand-in for the RazorEngine library (not served), written from its callers: the static
// Razor facade that 003's RazorTemplateEngine configures and renders through.
using System;
using RazorEngine.Templating;

namespace RazorEngine
{
	/// <summary>
	/// Process-wide template service; the last one set serves every caller.
	/// </summary>
	public static class Razor
	{
		private static ITemplateService _service = new TemplateService();

		public static void SetTemplateService(ITemplateService service)
		{
			if(service == null)
				throw new ArgumentNullException("service");
			_service = service;
		}

		/// <summary>
		/// Compiles the template (once per distinct text) and renders it with the given model.
		/// </summary>
		public static string Parse(string razorTemplate, object model)
		{
			return _service.Parse(razorTemplate, model);
		}
	}
}
