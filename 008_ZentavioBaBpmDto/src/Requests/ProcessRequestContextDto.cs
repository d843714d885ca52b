/*
 * Request aimed at a whole process rather than at one activity, carrying a process id.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.Dto.Requests
{
	[DataContract]
	public class ProcessRequestContextDto<T> : RequestContextDto<T>
		where T : class, IEntityDto
	{
		/// <summary>
		/// Passes parameters on unchanged, so a null dictionary stays null. CurrentActivity and
		/// CurrentJob are always null, because the private constructor is reached only from here.
		/// </summary>
		public ProcessRequestContextDto(ZentavioUserDto businessUser, string sessionId, string processId, T requestData,
			Dictionary<string, object> parameters)
			: this(businessUser, sessionId, processId, requestData, parameters, null, null) { }

		private ProcessRequestContextDto(ZentavioUserDto businessUser, string sessionId, string processId, T requestData, 
			Dictionary<string, object> parameters, ActivityDto currentActivity, JobDto currentJob)
			: base(businessUser, sessionId, requestData, parameters, currentActivity, currentJob)
		{
			ProcessId = processId;
		}

		[DataMember]
		public string ProcessId { get; private set; }
	}
}
