/*
 * Contract for a one-way conversion, contravariant in its input and covariant in its output.
 */
namespace Zentavio.Ba.Bpm.Common.Conversion
{
	public interface IConvertable<in TInput, out TOutput>
	{
		TOutput Convert(TInput from);
	}
}
