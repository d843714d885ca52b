/*
 * Reads a template from one manifest resource fixed at construction, returning the same text
 * whichever template is asked for. The stream stays open until Dispose.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Zentavio.Ba.Bpm.Common.Templating.Readers
{
	public class EmbeddedResourceTemplateReader : ITemplateReader, IDisposable
	{

		private readonly Stream _resourceStream;

		public EmbeddedResourceTemplateReader(string fullyQualifiedResourceName, Assembly resourceAssembly)
		{
			// GetManifestResourceStream returns null for a name the assembly lacks.
			_resourceStream = resourceAssembly.GetManifestResourceStream(fullyQualifiedResourceName);
		}

		public string Read(ITemplateInfo templateInfo)
		{
			string template;
			// The resource stream is left open and rewound so the same instance can be read again.
			_resourceStream.Position = 0;
			// The last argument keeps the stream open after the reader is disposed; the encoding
			// comes from a byte order mark, else UTF-8.
			using(var reader = new StreamReader(_resourceStream, Encoding.UTF8, true, 1024, true))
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
