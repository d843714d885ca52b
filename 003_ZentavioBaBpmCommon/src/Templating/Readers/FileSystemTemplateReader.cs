/*
 * Loads templates as text files from one directory resolved at construction. A relative directory
 * is looked up first under the application base directory, then under the private search path when
 * the first does not exist. If neither exists, construction fails.
 */
using System;
using System.Globalization;
using System.IO;

namespace Zentavio.Ba.Bpm.Common.Templating.Readers
{
	public class FileSystemTemplateReader : ITemplateReader
	{
		private readonly string _templateDirectory;

		/// <summary>
		/// "/" is rooted, so it is used as is and names the root of the current drive.
		/// </summary>
		public FileSystemTemplateReader() : this("/")
		{
			
		}

		public FileSystemTemplateReader(string templateDirectory)
		{
			var templatePath = templateDirectory;
			if(!Path.IsPathRooted(templateDirectory))
			{
				templatePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, templateDirectory);
			}

			if(!Directory.Exists(templatePath) && AppDomain.CurrentDomain.RelativeSearchPath != null)
			{
				templatePath = Path.Combine(AppDomain.CurrentDomain.RelativeSearchPath, templateDirectory);
			}

			if(!Directory.Exists(templatePath))
			{
				// The message quotes the directory as given, not the resolved path.
				throw new DirectoryNotFoundException(string.Format(CultureInfo.CurrentCulture, "\"{0}\" does not exist.", templateDirectory));
			}

			_templateDirectory = templatePath;
		}

		public string Read(ITemplateInfo templateInfo)
		{
			// File name is name plus extension, so "Welcome" with "cshtml" reads Welcome.cshtml; a
			// name without extension (an included template) is the file name itself.
			var extension = templateInfo.GetExtension();
			string filePath = Path.Combine(_templateDirectory, templateInfo.GetName() + (string.IsNullOrEmpty(extension) ? "" : "." + extension));
			if(File.Exists(filePath))
			{
				return File.ReadAllText(filePath);
			}
			// A missing file throws with the full path that was tried.
			throw new FileNotFoundException("The template file could not be found.", filePath);
		}
	}
}
