/*
 * Nine wrapped WCF message contracts for the responses of batch task operations, all in the shared
 * Services87 namespace. Each one passes the time zone header to the SoWcfResponse base and carries
 * one Response body member. Query responses hold a BatchTaskInfo array. The single-task get and
 * the update return one BatchTaskInfo. Starting a job returns an int and stopping one returns a
 * bool. None of the body members set Order, because each contract has just one member.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfBatchService
{
	/// <summary>
	/// The wrapper element name and namespace come from this attribute, so renaming the class alone
	/// does not change what goes on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetBatchTaskInfoResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBatchTaskInfoResponse : SoWcfResponse
	{
		/// <summary>
		/// No Order is given; as the only body member, its position inside the wrapper is never in
		/// question.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public BatchTaskInfo Response;

		/// <summary>
		/// Leaves Response null and uses the base parameterless constructor, so no time zone is set
		/// here.
		/// </summary>
		public GetBatchTaskInfoResponse() { }

		public GetBatchTaskInfoResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetBatchTaskInfosByAssociatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBatchTaskInfosByAssociatesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public BatchTaskInfo[] Response;
		
		public GetBatchTaskInfosByAssociatesResponse() { }

		public GetBatchTaskInfosByAssociatesResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// The payload here is a plain int rather than a task object.
	/// </summary>
	[MessageContract(WrapperName = "StartBatchJobResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class StartBatchJobResponse : SoWcfResponse
	{
		/// <summary>
		/// As a value type this defaults to 0 when built with the parameterless constructor, so an
		/// unset instance and a real result of 0 look the same.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int Response;
		
		public StartBatchJobResponse() { }

		public StartBatchJobResponse(SoTimeZoneHeader timeZone, int response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "StopBatchJobResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class StopBatchJobResponse : SoWcfResponse
	{
		/// <summary>
		/// Defaults to false under the parameterless constructor, indistinguishable from an
		/// explicit false result.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public bool Response;
		
		public StopBatchJobResponse() { }

		public StopBatchJobResponse(SoTimeZoneHeader timeZone, bool response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// The ByState, ByAssociates and ByName variants all share this shape, a BatchTaskInfo array;
	/// only the wrapper name tells a client which query produced it.
	/// </summary>
	[MessageContract(WrapperName = "GetBatchTaskInfosByStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBatchTaskInfosByStateResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public BatchTaskInfo[] Response;
		
		public GetBatchTaskInfosByStateResponse() { }

		public GetBatchTaskInfosByStateResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "UpdateBatchTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class UpdateBatchTaskResponse : SoWcfResponse
	{
		/// <summary>
		/// Like GetBatchTaskInfoResponse, this returns a single BatchTaskInfo rather than an array.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public BatchTaskInfo Response;
		
		public UpdateBatchTaskResponse() { }

		public UpdateBatchTaskResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetBatchTaskInfosByNameAndStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBatchTaskInfosByNameAndStateResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public BatchTaskInfo[] Response;
		
		public GetBatchTaskInfosByNameAndStateResponse() { }

		public GetBatchTaskInfosByNameAndStateResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetBatchTaskInfosByNameAndAssociatesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBatchTaskInfosByNameAndAssociatesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public BatchTaskInfo[] Response;
		
		public GetBatchTaskInfosByNameAndAssociatesResponse() { }

		public GetBatchTaskInfosByNameAndAssociatesResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetBatchTaskInfosByAssociatesAndStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetBatchTaskInfosByAssociatesAndStateResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public BatchTaskInfo[] Response;
		
		public GetBatchTaskInfosByAssociatesAndStateResponse() { }

		/// <summary>
		/// Stores the caller's array reference without copying it, so later changes to that array
		/// show up in Response until serialization.
		/// </summary>
		public GetBatchTaskInfosByAssociatesAndStateResponse(SoTimeZoneHeader timeZone, BatchTaskInfo[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}
