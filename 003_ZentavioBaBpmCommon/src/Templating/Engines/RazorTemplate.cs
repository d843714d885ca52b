/*
 * Minimal base for compiled Razor templates. The generated Execute calls Write and WriteLiteral,
 * which both append to one buffer, and Body returns what has been written so far. Write does not
 * encode its value.
 */
using System.Diagnostics;
using System.Text;

namespace Zentavio.Ba.Bpm.Common.Templating.Engines
{
	internal abstract class RazorTemplate
	{
		private readonly StringBuilder _buffer;

		public abstract void Execute();

		protected object Model { get; private set; }

		[DebuggerStepThrough]
		protected RazorTemplate()
		{
			_buffer = new StringBuilder();
		}

		public void SetModel(object model)
		{
			Model = model;
		}

		public virtual void Write(object value)
		{
			WriteLiteral(value);
		}

		public virtual void WriteLiteral(object value)
		{
			_buffer.Append(value);
		}

		public string Body
		{
			get
			{
				return _buffer.ToString();
			}
		}
	}
}
