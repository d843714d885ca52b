// Stand-in for the RazorEngine library (not served), written from its callers: how values
// written by a template are encoded (RazorTemplateEngine picks RawStringFactory).
namespace RazorEngine.Text
{
	public interface IEncodedString
	{
		string ToEncodedString();
	}

	public interface IEncodedStringFactory
	{
		IEncodedString CreateEncodedString(object value);
	}

	/// <summary>
	/// Text written as it is.
	/// </summary>
	public class RawString : IEncodedString
	{
		private readonly string _value;

		public RawString(string value)
		{
			_value = value;
		}

		public string ToEncodedString()
		{
			return _value ?? string.Empty;
		}

		public override string ToString()
		{
			return ToEncodedString();
		}
	}

	public class RawStringFactory : IEncodedStringFactory
	{
		public IEncodedString CreateEncodedString(object value)
		{
			return new RawString(value == null ? null : value.ToString());
		}
	}
}
