/*
 * Adds the job id, node id and Epc to the shared request context for requests aimed at one
 * activity. The protected constructor passes everything else on to RequestContextDto and is
 * reached from both subclass constructor chains. These three values are stored apart from
 * CurrentActivity, which may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.Dto.Requests
{
	[DataContract]
	public abstract class ActivityRequestContextDto<T> : RequestContextDto<T>
		where T : class, IEntityDto
	{
		protected ActivityRequestContextDto(ZentavioUserDto businessUser, string sessionId, string jobId, short nodeId, short epc, T requestData, Dictionary<string, object> parameters, ActivityDto currentActivity, JobDto currentJob)
			: base(businessUser, sessionId, requestData, parameters, currentActivity, currentJob)
		{
			JobId = jobId;
			NodeId = nodeId;
			Epc = epc;
		}

		[DataMember]
		public string JobId { get; private set; }

		[DataMember]
		public short NodeId { get; private set; }

		[DataMember]
		public short Epc { get; private set; }
	}
}
