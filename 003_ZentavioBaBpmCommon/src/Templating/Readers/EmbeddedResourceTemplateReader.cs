using System;
using System.IO;
using System.Reflection;

namespace Zentavio.Ba.Bpm.Common.Templating.Readers
{
	/// <summary>
	/// Reads a single embedded resource stream; the template info argument is ignored.
	/// </summary>
	public class EmbeddedResourceTemplateReader : ITemplateReader, IDisposable
	{

		private readonly Stream _resourceStream;

		public EmbeddedResourceTemplateReader(string fullyQualifiedResourceName, Assembly resourceAssembly)
		{
			// GetManifestResourceStream returns null for an unknown name, which surfaces only when
			// Read is called.
			_resourceStream = resourceAssembly.GetManifestResourceStream(fullyQualifiedResourceName);
		}

		public string Read(ITemplateInfo templateInfo)
		{
			string template;
			// Disposing the StreamReader also closes the resource stream, so a second Read on the
			// same instance fails.
			using(var reader = new StreamReader(_resourceStream))
			{
				template = reader.ReadToEnd();   
			}
			return template;
		}

		public void Dispose()
		{
		 if(_resourceStream != null)
			_resourceStream.Dispose(); 	
		}
	}
}
