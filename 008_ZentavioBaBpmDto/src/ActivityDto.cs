/*
 * Carries the identifiers of one activity (session, job, node and Epc) and an associated file path
 * as a data contract. Every member is serialized and has a public setter.
 */
using System.Runtime.Serialization;

namespace Zentavio.Ba.Bpm.Dto
{
	[DataContract]
	public class ActivityDto : IEntityDto
	{
		public ActivityDto(string sessionId, string jobId, short nodeId, short epc, string associatedFilePath)
		{
			SessionId = sessionId;
			JobId = jobId;
			NodeId = nodeId;
			Epc = epc;
			AssociatedFilePath = associatedFilePath;
		}

		[DataMember]
		public string SessionId { get; set; }

		[DataMember]
		public string JobId { get; set; }

		[DataMember]
		public short NodeId { get; set; }
		
		[DataMember]
		public short Epc { get; set; }

		[DataMember]
		public string AssociatedFilePath { get; set; }
	}
}
