/*
 * Common root for all request contexts. It holds who is asking (BusinessUser), the session, the
 * typed RequestData, a map from names to objects in Parameters, and optionally the current
 * activity and job. Every property has a private setter, so the constructor fixes all values. T
 * must be a class implementing IEntityDto, so RequestData may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Zentavio.Ba.Bpm.Dto.Entities;

namespace Zentavio.Ba.Bpm.Dto.Requests
{
	[DataContract]
	public abstract class RequestContextDto<T> : IEntityDto
			where T : class, IEntityDto
	{
		protected RequestContextDto(ZentavioUserDto businessUser, string sessionId, T requestData, Dictionary<string, object> parameters,
			ActivityDto currentActivity, JobDto currentJob)
		{
			BusinessUser = businessUser;
			SessionId = sessionId;
			Parameters = parameters;
			RequestData = requestData;
			CurrentActivity = currentActivity;
			CurrentJob = currentJob;
		}

		[DataMember]
		public ZentavioUserDto BusinessUser { get; private set; }

		[DataMember]
		public string SessionId { get; private set; }

		/// <summary>
		/// The values are typed as object, so the serializer must know their runtime types to
		/// serialize them.
		/// </summary>
		[DataMember]
		public Dictionary<string, object> Parameters { get; private set; }

		[DataMember]
		public T RequestData { get; private set; }
		
		[DataMember]
		public ActivityDto CurrentActivity { get; private set; }

		[DataMember]
		public JobDto CurrentJob { get; private set; }
	}
}
