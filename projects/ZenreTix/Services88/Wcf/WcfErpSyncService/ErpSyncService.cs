/*
 * Defines the reply messages of an ERP synchronization service as WCF message contracts, with one
 * class per operation. Each class derives from SoWcfResponse, and its second constructor hands the
 * caller's time zone header to that base, so the header travels alongside the payload. Where an
 * operation has a result, it sits in one public field named Response. That field is serialized as
 * the only body element inside a wrapper element named after the reply. Replies for operations
 * with no result carry only what the base class contributes.
 */
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Wcf;
namespace ZenreTix.Services88.Wcf.WcfErpSyncService
{
	#region "ErpSyncService"
	/// <summary>
	/// IsWrapped makes WCF write the body members inside one element named by WrapperName in
	/// WrapperNamespace. Clients match on these strings rather than on the class name, so editing
	/// them changes the wire format while renaming the class does not.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigurationFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConfigurationFieldsResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 fixes this member's position inside the wrapper; with a single body member it is
		/// simply first. No Name is given, so the element takes the field name, Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public FieldMetadata[] Response;

		/// <summary>
		/// Lets a reply be created first and filled afterwards; Response stays null until assigned.
		/// </summary>
		public GetConfigurationFieldsResponse()
		{
		}
		
		/// <summary>
		/// Forwards the time zone header to SoWcfResponse, then stores the result as given,
		/// including a null array.
		/// </summary>
		public GetConfigurationFieldsResponse(SoTimeZoneHeader timeZone, FieldMetadata[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetErpConnectionConfigFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetErpConnectionConfigFieldsResponse : SoWcfResponse
	{
		/// <summary>
		/// The payload here is a StringDictionary rather than an array, so the body element holds
		/// whatever that type serializes to.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public StringDictionary Response;

		public GetErpConnectionConfigFieldsResponse()
		{
		}
		
		public GetErpConnectionConfigFieldsResponse(SoTimeZoneHeader timeZone, StringDictionary response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// The string results go out under Response inside the ToggleErpConnectionActiveResponse
	/// wrapper, the same shape as the other array replies.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="ToggleErpConnectionActiveResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class ToggleErpConnectionActiveResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public string[] Response;

		public ToggleErpConnectionActiveResponse()
		{
		}
		
		public ToggleErpConnectionActiveResponse(SoTimeZoneHeader timeZone, string[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class TestConnectionByIdResponse : SoWcfResponse
	{
		/// <summary>
		/// A bool defaults to false, so a reply built with the empty constructor reports false
		/// unless Response is set.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public bool Response;

		public TestConnectionByIdResponse()
		{
		}
		
		/// <summary>
		/// The outcome is copied into Response after the base has taken the time zone header.
		/// </summary>
		public TestConnectionByIdResponse(SoTimeZoneHeader timeZone, bool response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Has the same bool payload as TestConnectionByIdResponse, so on the wire only the wrapper
	/// name tells these two replies apart.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="TestConnectionByConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class TestConnectionByConfigResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public bool Response;

		public TestConnectionByConfigResponse()
		{
		}
		
		public TestConnectionByConfigResponse(SoTimeZoneHeader timeZone, bool response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Reports the save operation's outcome as a bool; the default of false applies if Response is
	/// never assigned.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveErpConnectionSyncPrioritiesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveErpConnectionSyncPrioritiesResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public bool Response;

		public SaveErpConnectionSyncPrioritiesResponse()
		{
		}
		
		public SaveErpConnectionSyncPrioritiesResponse(SoTimeZoneHeader timeZone, bool response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Declares no MessageBodyMember, so the wrapper element is sent empty and the reply carries
	/// only what SoWcfResponse adds.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="MoveErpFieldItemResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class MoveErpFieldItemResponse : SoWcfResponse
	{

		public MoveErpFieldItemResponse()
		{
		}
		
		/// <summary>
		/// Only the time zone is passed on, because there is no result to store.
		/// </summary>
		public MoveErpFieldItemResponse(SoTimeZoneHeader timeZone) :
				base(timeZone)
		{
		}
	}
	
	/// <summary>
	/// Carries a single bool answer under Response, using the same shape as the test-connection
	/// replies.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SupportsAdvancedSearchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SupportsAdvancedSearchResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public bool Response;

		public SupportsAdvancedSearchResponse()
		{
		}
		
		public SupportsAdvancedSearchResponse(SoTimeZoneHeader timeZone, bool response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionsAndDisplayFieldsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConnectionsAndDisplayFieldsResponse : SoWcfResponse
	{
		/// <summary>
		/// The array elements are serialized in order inside the Response element.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ErpConnectionData[] Response;

		public GetConnectionsAndDisplayFieldsResponse()
		{
		}
		
		public GetConnectionsAndDisplayFieldsResponse(SoTimeZoneHeader timeZone, ErpConnectionData[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// String results are sent under Response inside the GetErpFieldValuesResponse wrapper.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetErpFieldValuesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetErpFieldValuesResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public string[] Response;

		public GetErpFieldValuesResponse()
		{
		}
		
		public GetErpFieldValuesResponse(SoTimeZoneHeader timeZone, string[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Uses the same FieldMetadata array payload as GetConfigurationFieldsResponse, but under a
	/// different wrapper name.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldsForNewErpActorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetFieldsForNewErpActorResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public FieldMetadata[] Response;

		public GetFieldsForNewErpActorResponse()
		{
		}
		
		public GetFieldsForNewErpActorResponse(SoTimeZoneHeader timeZone, FieldMetadata[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Returns one container object rather than an array, and SaveConnectionListMappingsResponse
	/// below reuses the same type.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetConnectionListMappingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConnectionListMappingsResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ErpConnectionListMappingContainer Response;

		public GetConnectionListMappingsResponse()
		{
		}
		
		public GetConnectionListMappingsResponse(SoTimeZoneHeader timeZone, ErpConnectionListMappingContainer response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveConnectionListMappingsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveConnectionListMappingsResponse : SoWcfResponse
	{
		/// <summary>
		/// The save reply carries an ErpConnectionListMappingContainer as well, so a caller can
		/// read the mappings back in the same shape it gets from GetConnectionListMappingsResponse.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ErpConnectionListMappingContainer Response;

		public SaveConnectionListMappingsResponse()
		{
		}
		
		public SaveConnectionListMappingsResponse(SoTimeZoneHeader timeZone, ErpConnectionListMappingContainer response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Like MoveErpFieldItemResponse, this reply has no body member. TryConnectActorResponse below
	/// puts a bool in Response instead.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="ConnectActorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class ConnectActorResponse : SoWcfResponse
	{
		public ConnectActorResponse()
		{
		}
		
		public ConnectActorResponse(SoTimeZoneHeader timeZone) :
				base(timeZone)
		{
		}
	}
	
	/// <summary>
	/// The wrapper name differs from ConnectActorResponse, and the reply adds a bool body member.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="TryConnectActorResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class TryConnectActorResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public bool Response;

		public TryConnectActorResponse()
		{
		}
		
		public TryConnectActorResponse(SoTimeZoneHeader timeZone, bool response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Returns an array of ErpSyncFieldValue under Response.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetFieldValuesFromCrmResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetFieldValuesFromCrmResponse : SoWcfResponse
	{
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ErpSyncFieldValue[] Response;

		public GetFieldValuesFromCrmResponse()
		{
		}
		
		/// <summary>
		/// Stores the given array after the base constructor has taken the time zone header; no
		/// copy is made here.
		/// </summary>
		public GetFieldValuesFromCrmResponse(SoTimeZoneHeader timeZone, ErpSyncFieldValue[] response) :
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	#endregion
}
