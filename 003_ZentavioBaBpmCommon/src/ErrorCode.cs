/*
 * Numeric error codes for user existence conflicts, fixed at 1 and 2.
 */
namespace Zentavio.Ba.Bpm.Common
{
	public enum ErrorCode
	{
		AdUserAlreadyExist = 1,
		AdUserDoesNotExist = 2
	}
}
