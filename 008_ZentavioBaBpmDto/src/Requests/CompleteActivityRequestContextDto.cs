/*
 * Request to complete an activity, built through two public constructors that both end in the
 * private one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.Dto.Requests
{
	[DataContract]
	public class CompleteActivityRequestContextDto<T> : ActivityRequestContextDto<T>
		where T : class, IEntityDto
	{
		/// <summary>
		/// Supplies a new empty dictionary, so Parameters is not null on this path.
		/// </summary>
		public CompleteActivityRequestContextDto(ZentavioUserDto businessUser, string sessionId, string jobId, short nodeId, short epc, T requestData)
			: this(businessUser, sessionId, jobId, nodeId, epc, requestData, new Dictionary<string, object>()) { }

		/// <summary>
		/// Passes null for the current activity and job; only the private constructor can set them,
		/// so they stay null for every caller outside the class.
		/// </summary>
		public CompleteActivityRequestContextDto(ZentavioUserDto businessUser, string sessionId, string jobId, short nodeId, short epc, 
			T requestData, Dictionary<string, object> parameters)
			: this(businessUser, sessionId, jobId, nodeId, epc, requestData, parameters, null, null) { }

		/// <summary>
		/// The outputParameters argument becomes the base Parameters property.
		/// </summary>
		private CompleteActivityRequestContextDto(ZentavioUserDto businessUser, string sessionId, string jobId, short nodeId, short epc,
			T requestData, Dictionary<string, object> outputParameters, ActivityDto currentActivity, JobDto currentJob)
			: base(businessUser, sessionId, jobId, nodeId, epc, requestData, outputParameters, currentActivity, currentJob) { }
	}
}
