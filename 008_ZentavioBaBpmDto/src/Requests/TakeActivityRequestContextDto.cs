/*
 * Request to take an activity, which can carry input variables kept separately from Parameters.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.Dto.Requests
{
	[DataContract]
	public class TakeActivityRequestContextDto<T> : ActivityRequestContextDto<T>
		where T : class, IEntityDto
	{
		/// <summary>
		/// Trace of the chain: RequestData becomes default(T), which is null because T is a class.
		/// InputVariables and Parameters each get a new empty dictionary, and the activity and job
		/// are null.
		/// </summary>
		public TakeActivityRequestContextDto(ZentavioUserDto businessUser, string sessionId, string jobId, short nodeId, short epc)
			: this(businessUser, sessionId, jobId, nodeId, epc, default(T)) {}

		private TakeActivityRequestContextDto(ZentavioUserDto businessUser, string sessionId, string jobId, short nodeId, short epc, T requestData)
			: this(businessUser, sessionId, jobId, nodeId, epc, requestData, new Dictionary<string, object>()) { }

		/// <summary>
		/// The given inputVariables go to InputVariables, while Parameters always receives a fresh
		/// empty dictionary.
		/// </summary>
		private TakeActivityRequestContextDto(ZentavioUserDto businessUser, string sessionId, string jobId, short nodeId, short epc,
			T requestData, Dictionary<string, object> inputVariables)
			: this(businessUser, sessionId, jobId, nodeId, epc, requestData, new Dictionary<string, object>(), null, null, inputVariables) { }

		/// <summary>
		/// The only public path that sets Parameters, CurrentActivity and CurrentJob directly; any
		/// of them may be passed as null.
		/// </summary>
		public TakeActivityRequestContextDto(ZentavioUserDto businessUser, string sessionId, string jobId, short nodeId, short epc, T requestData, 
			Dictionary<string, object> parameters, ActivityDto currentActivity, JobDto currentJob, Dictionary<string, object> inputVariables)
			: base(businessUser, sessionId, jobId, nodeId, epc, requestData, parameters, currentActivity, currentJob)
		{
			InputVariables = inputVariables;
		}

		[DataMember]
		public Dictionary<string, object> InputVariables { get; private set; }
	}
}
