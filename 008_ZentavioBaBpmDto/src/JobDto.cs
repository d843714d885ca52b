/*
 * Holds session, process and job identifiers; the private setters make it immutable once it is
 * constructed.
 */
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto
{
	[DataContract]
	public class JobDto : IEntityDto
	{
		public JobDto(string sessionId, string processId, string jobId)
		{
			SessionId = sessionId;
			ProcessId = processId;
			JobId = jobId;
		}

		public string SessionId { get; private set; }

		public string ProcessId { get; private set; }

		public string JobId { get; private set; }
	}
}
