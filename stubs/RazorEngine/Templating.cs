// Stand-in for the RazorEngine library (not served), written from its callers: the template
// service that parses a template with Microsoft.AspNet.Razor (System.Web.Razor), compiles the
// generated class with the framework's C# compiler and renders it with a model.
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Razor;
using Microsoft.CSharp;
using RazorEngine.Configuration;
using RazorEngine.Text;

namespace RazorEngine.Templating
{
	public interface ITemplateService
	{
		string Parse(string razorTemplate, object model);
	}

	public interface ITemplateResolver
	{
		string Resolve(string name);
	}

	public class DelegateTemplateResolver : ITemplateResolver
	{
		private readonly Func<string, string> _resolver;

		public DelegateTemplateResolver(Func<string, string> resolver)
		{
			if(resolver == null)
				throw new ArgumentNullException("resolver");
			_resolver = resolver;
		}

		public string Resolve(string name)
		{
			return _resolver(name);
		}
	}

	/// <summary>
	/// Default base of compiled templates: the model is dynamic (@Model.Name), @expressions go
	/// through the configured encoder, @Include("name") renders another template with the same
	/// model.
	/// </summary>
	public abstract class TemplateBase
	{
		private readonly StringBuilder _buffer = new StringBuilder();

		internal TemplateService Service { get; set; }

		public dynamic Model { get; private set; }

		public void SetModel(object model)
		{
			Model = model;
		}

		public abstract void Execute();

		public virtual void Write(object value)
		{
			if(value == null)
				return;
			var encoded = value as IEncodedString;
			// With no EncodedStringFactory set, the value is written as it is. RazorEngine's
			// default configuration supplies an HTML encoder instead.
			if(encoded == null && Service != null && Service.Configuration.EncodedStringFactory != null)
				encoded = Service.Configuration.EncodedStringFactory.CreateEncodedString(value);
			_buffer.Append(encoded != null ? encoded.ToEncodedString() : value.ToString());
		}

		public virtual void WriteLiteral(object value)
		{
			_buffer.Append(value);
		}

		/// <summary>
		/// Writes an attribute holding @expressions: each part is (prefix, value, is-literal).
		/// An attribute whose single value is null or false is left out; true writes its name.
		/// </summary>
		public virtual void WriteAttribute(string name, Tuple<string, int> prefix, Tuple<string, int> suffix, params object[] values)
		{
			if(values.Length == 1)
			{
				dynamic single = values[0];
				object value = single.Item2.Item1;
				if(value == null || false.Equals(value))
					return;
				if(true.Equals(value))
				{
					WriteLiteral(prefix.Item1 + name + suffix.Item1);
					return;
				}
			}

			WriteLiteral(prefix.Item1);
			foreach(dynamic part in values)
			{
				WriteLiteral((string)part.Item1.Item1);
				object value = part.Item2.Item1;
				if((bool)part.Item3)
					WriteLiteral(value);
				else
					Write(value);
			}
			WriteLiteral(suffix.Item1);
		}

		public IEncodedString Include(string name)
		{
			if(Service == null)
				throw new InvalidOperationException("The template is not run by a template service.");
			return new RawString(Service.ParseNamed(name, (object)Model));
		}

		public string Body
		{
			get
			{
				return _buffer.ToString();
			}
		}
	}

	public class TemplateService : ITemplateService
	{
		private const string GeneratedNamespace = "RazorEngine.Dynamic";
		private readonly Dictionary<string, Type> _compiled = new Dictionary<string, Type>();

		public TemplateService() : this(new TemplateServiceConfiguration())
		{
		}

		public TemplateService(TemplateServiceConfiguration configuration)
		{
			if(configuration == null)
				throw new ArgumentNullException("configuration");
			Configuration = configuration;
		}

		internal TemplateServiceConfiguration Configuration { get; private set; }

		public string Parse(string razorTemplate, object model)
		{
			if(razorTemplate == null)
				throw new ArgumentNullException("razorTemplate");

			var templateType = GetTemplateType(razorTemplate);
			var template = Activator.CreateInstance(templateType);
			var templateBase = template as TemplateBase;
			if(templateBase != null)
				templateBase.Service = this;

			var setModel = templateType.GetMethod("SetModel", new[] { typeof(object) });
			if(setModel != null)
				setModel.Invoke(template, new[] { model });

			try
			{
				templateType.GetMethod("Execute", Type.EmptyTypes).Invoke(template, null);
			}
			catch(TargetInvocationException ex)
			{
				throw new TemplateRenderingException("The template failed while rendering: " + ex.InnerException.Message, ex.InnerException);
			}

			var body = templateType.GetProperty("Body");
			return body != null ? (string)body.GetValue(template, null) : template.ToString();
		}

		internal string ParseNamed(string name, object model)
		{
			if(Configuration.Resolver == null)
				throw new InvalidOperationException("No template resolver is configured to include \"" + name + "\".");
			var template = Configuration.Resolver.Resolve(name);
			if(template == null)
				throw new InvalidOperationException("The template \"" + name + "\" could not be resolved.");
			return Parse(template, model);
		}

		private Type GetTemplateType(string razorTemplate)
		{
			lock(_compiled)
			{
				Type type;
				if(!_compiled.TryGetValue(razorTemplate, out type))
				{
					type = Compile(razorTemplate);
					_compiled.Add(razorTemplate, type);
				}
				return type;
			}
		}

		private Type Compile(string razorTemplate)
		{
			var baseType = Configuration.BaseTemplateType ?? typeof(TemplateBase);
			var className = "Template_" + Guid.NewGuid().ToString("N");

			var host = new RazorEngineHost(new CSharpRazorCodeLanguage())
			           {
				           DefaultBaseClass = baseType.FullName.Replace('+', '.'),
				           DefaultClassName = className,
				           DefaultNamespace = GeneratedNamespace,
				           GeneratedClassContext = new System.Web.Razor.Generator.GeneratedClassContext("Execute", "Write", "WriteLiteral")
			           };
			host.NamespaceImports.Add("System");
			host.NamespaceImports.Add("System.Collections.Generic");
			host.NamespaceImports.Add("System.Linq");

			GeneratorResults generated;
			using(var reader = new StringReader(razorTemplate))
			{
				generated = new System.Web.Razor.RazorTemplateEngine(host).GenerateCode(reader);
			}

			if(!generated.Success)
			{
				throw new TemplateCompilationException("The template could not be parsed: " +
					string.Join("; ", generated.ParserErrors.Select(e => e.ToString())));
			}

			var parameters = new CompilerParameters
			                 {
				                 GenerateInMemory = true,
				                 GenerateExecutable = false,
				                 IncludeDebugInformation = false
			                 };
			foreach(var assembly in new[]
			                        {
				                        typeof(object).Assembly, typeof(Uri).Assembly, typeof(Enumerable).Assembly,
				                        typeof(Microsoft.CSharp.RuntimeBinder.Binder).Assembly, typeof(TemplateBase).Assembly,
				                        baseType.Assembly
			                        }.Distinct())
			{
				parameters.ReferencedAssemblies.Add(assembly.Location);
			}

			CompilerResults results;
			using(var provider = new CSharpCodeProvider())
			{
				results = provider.CompileAssemblyFromDom(parameters, generated.GeneratedCode);
			}

			var errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).ToList();
			if(errors.Any())
			{
				throw new TemplateCompilationException("The template could not be compiled: " +
					string.Join("; ", errors.Select(e => e.ErrorText)));
			}

			return results.CompiledAssembly.GetType(GeneratedNamespace + "." + className, true);
		}
	}

	public class TemplateCompilationException : Exception
	{
		public TemplateCompilationException(string message) : base(message)
		{
		}
	}

	public class TemplateRenderingException : Exception
	{
		public TemplateRenderingException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
