using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Channels;

namespace ZenreTix.Services88.Wcf.WcfErpSyncService
{
	#region messages

	/// <summary>
	/// Response containment object for service operation ForceResyncBatchTask
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "ForceResyncBatchTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class ForceResyncBatchTaskResponse : SoWcfResponse
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ForceResyncBatchTaskResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		public ForceResyncBatchTaskResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone)
		{
		}
	}

	/// <summary>
	/// Response containment object for service operation ForceResyncExternal
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "ForceResyncExternalResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class ForceResyncExternalResponse : SoWcfResponse
	{
		/// <summary>
		/// Body member of the ForceResyncExternalResponse wrapper, in the same namespace as the
		/// wrapper. Order 0 places it first in the body, and it is the only body member this class
		/// adds. Changing the namespace or element name breaks clients built against the published
		/// contract.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PluginResponse Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ForceResyncExternalResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public ForceResyncExternalResponse(SoTimeZoneHeader timeZone, PluginResponse response) : 
				base(timeZone)
		{
			// The reference is stored as given, with no copy or null check. A null here is
			// serialized as whatever the XML serializer emits for a null member, since this field
			// carries no IsNullable setting.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation ForceResyncExternalNoBlankValues
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "ForceResyncExternalNoBlankValuesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class ForceResyncExternalNoBlankValuesResponse : SoWcfResponse
	{
		/// <summary>
		/// This has the same shape as ForceResyncExternalResponse but a separate wrapper name, so
		/// each operation keeps its own body element. Merging the two classes would change the wire
		/// format of one of them.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public PluginResponse Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ForceResyncExternalNoBlankValuesResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public ForceResyncExternalNoBlankValuesResponse(SoTimeZoneHeader timeZone, PluginResponse response) : 
				base(timeZone)
		{
			// The plugin result is stored by reference and is not validated.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation GetEngineStatus
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetEngineStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class GetEngineStatusResponse : SoWcfResponse
	{
		/// <summary>
		/// The engine status is the single body member. ChangeEngineStatusResponse uses the same
		/// member type, so both operations return a status of the same shape.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ErpSyncEngineStatus Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetEngineStatusResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public GetEngineStatusResponse(SoTimeZoneHeader timeZone, ErpSyncEngineStatus response) : 
				base(timeZone)
		{
			// The status object is kept as passed. Later changes to it by the caller show up in
			// the serialized reply.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation ChangeEngineStatus
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "ChangeEngineStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class ChangeEngineStatusResponse : SoWcfResponse
	{
		/// <summary>
		/// The wrapper name must stay ChangeEngineStatusResponse even though the body matches
		/// GetEngineStatusResponse. Clients tell the two replies apart by the wrapper element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ErpSyncEngineStatus Response;
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ChangeEngineStatusResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone and Response
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		/// <param name="response">
		/// Response
		/// </param>
		public ChangeEngineStatusResponse(SoTimeZoneHeader timeZone, ErpSyncEngineStatus response) : 
				base(timeZone)
		{
			// The status is stored by reference, without a null check.
			this.Response = response;
		}
	}

	/// <summary>
	/// Response containment object for service operation ChangeEngineInterval
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "ChangeEngineIntervalResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
	public class ChangeEngineIntervalResponse : SoWcfResponse
	{
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ChangeEngineIntervalResponse()
		{
		}
		
		/// <summary>
		/// Constructor setting values for time zone
		/// </summary>
		/// <param name="timeZone">
		/// Timezone to convert output values to
		/// </param>
		public ChangeEngineIntervalResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone)
		{
		}
	}
	#endregion
}
