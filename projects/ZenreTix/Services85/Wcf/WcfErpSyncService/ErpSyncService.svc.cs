/*
 * Defines the WCF message contracts that the ERP sync service sends back as replies. Each class
 * derives from SoWcfResponse and hands the caller's time zone header to that base through its
 * second constructor. That constructor also stores the operation's result in a single public field
 * named Response when the reply has one. The wrapper element name of each contract matches its
 * class name, wrapping is turned on in every case, and all wrappers and body members share one
 * namespace. The classes hold no logic of their own and are linked only through that common base.
 */
using System.ServiceModel;
using System.Web;
using ZenreTix.Services85.Wcf;

using SoWsErpSyncService = ZenreTix.Services85.Wcf.WcfErpSyncService;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	/// <summary>
	/// WrapperName and WrapperNamespace fix the XML element that clients expect around this reply.
	/// Renaming either breaks existing clients, and every reply in this file shares one namespace
	/// so they stay in the same schema.
	/// </summary>
	[MessageContract(WrapperName= "CreateActorLinkResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class CreateActorLinkResponse: SoWcfResponse
	{
		/// <summary>
		/// The field name becomes the element name "Response" inside the wrapper. Order 0 puts it
		/// first, which only starts to matter if more body members are added.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;

		/// <summary>
		/// Kept for WCF, which needs a parameterless constructor to build the reply when
		/// deserialising it, even though service code uses the other constructor.
		/// </summary>
		public CreateActorLinkResponse()
		{ }

		/// <summary>
		/// The time zone goes to SoWcfResponse, so the reply carries the caller's time zone
		/// alongside the result.
		/// </summary>
		public CreateActorLinkResponse(SoTimeZoneHeader timeZone, bool response): base(timeZone)
		{
			// This runs after base(timeZone) has finished, so the time zone is already in place
			// when the result is stored. A reply made with the parameterless constructor keeps
			// Response at false until something sets it.
			Response = response;
		}

	}

	/// <summary>
	/// Same shape as CreateActorLinkResponse; only the wrapper element name differs, so on the wire
	/// the two replies look alike apart from their outer element.
	/// </summary>
	[MessageContract(WrapperName = "BreakActorLinkResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class BreakActorLinkResponse: SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;

		public BreakActorLinkResponse()
		{ }

		/// <summary>
		/// Stores the bool result unchanged; the class adds no checks, so whatever the caller
		/// passes in is what the client receives.
		/// </summary>
		public BreakActorLinkResponse(SoTimeZoneHeader timeZone, bool response): base(timeZone)
		{
			Response = response;
		}

	}

	/// <summary>
	/// Another bool-result reply; like the two above it, its body is a single Response element
	/// under the shared namespace.
	/// </summary>
	[MessageContract(WrapperName = "CreateErpActorFromCrmResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class CreateErpActorFromCrmResponse: SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;

		public CreateErpActorFromCrmResponse()
		{ }

		public CreateErpActorFromCrmResponse(SoTimeZoneHeader timeZone, bool response): base(timeZone)
		{
			Response = response;
		}

	}

	/// <summary>
	/// This reply carries a mapping object instead of a flag, so its contract also depends on the
	/// ErpSyncActorTypeMapping type.
	/// </summary>
	[MessageContract(WrapperName = "SaveActorTypeMappingResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class SaveActorTypeMappingResponse: SoWcfResponse
	{
		/// <summary>
		/// Being a reference type, Response is null after the parameterless constructor, and the
		/// two-argument constructor also accepts null without complaint.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncActorTypeMapping Response;

		public SaveActorTypeMappingResponse()
		{ }

		public SaveActorTypeMappingResponse(SoTimeZoneHeader timeZone, ErpSyncActorTypeMapping response): base(timeZone)
		{
			Response = response;
		}

	}

	/// <summary>
	/// This reply has no body member, so the wrapper element is empty and only what SoWcfResponse
	/// adds travels with it.
	/// </summary>
	[MessageContract(WrapperName = "ValidateArchiveColumnConfigResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class ValidateArchiveColumnConfigResponse: SoWcfResponse
	{

		/// <summary>
		/// With no result field, this constructor and the next differ only in whether a time zone
		/// is handed to the base.
		/// </summary>
		public ValidateArchiveColumnConfigResponse()
		{ }

		/// <summary>
		/// Takes only the time zone because the class has no result field to fill.
		/// </summary>
		public ValidateArchiveColumnConfigResponse(SoTimeZoneHeader timeZone): base(timeZone)
		{
		}
	}

	/// <summary>
	/// Another bool reply; since bool cannot be null, there is no null case to handle here, unlike
	/// in the object-typed replies.
	/// </summary>
	[MessageContract(WrapperName = "UpdateConnectionFieldsResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class UpdateConnectionFieldsResponse: SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;

		public UpdateConnectionFieldsResponse()
		{ }

		public UpdateConnectionFieldsResponse(SoTimeZoneHeader timeZone, bool response): base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetCrmActorTypeResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class GetCrmActorTypeResponse: SoWcfResponse
	{
		/// <summary>
		/// The result is a CrmActorType, a different type from the ErpSyncActorTypeMapping carried
		/// by SaveActorTypeMappingResponse, so the two replies do not share a body type.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public CrmActorType Response;

		public GetCrmActorTypeResponse()
		{ }

		public GetCrmActorTypeResponse(SoTimeZoneHeader timeZone, CrmActorType response): base(timeZone)
		{
			Response = response;
		}

	}

	[MessageContract(WrapperName = "GetEngineStatusResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class GetEngineStatusResponse: SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncEngineStatus Response;

		public GetEngineStatusResponse()
		{ }

		public GetEngineStatusResponse(SoTimeZoneHeader timeZone, ErpSyncEngineStatus response): base(timeZone)
		{
			Response = response;
		}

	}

	/// <summary>
	/// Carries the same ErpSyncEngineStatus type as GetEngineStatusResponse, so a client can read
	/// the result of a status change and of a status query with the same code.
	/// </summary>
	[MessageContract(WrapperName = "ChangeEngineStatusResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class ChangeEngineStatusResponse: SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncEngineStatus Response;

		public ChangeEngineStatusResponse()
		{ }

		public ChangeEngineStatusResponse(SoTimeZoneHeader timeZone, ErpSyncEngineStatus response): base(timeZone)
		{
			Response = response;
		}

	}

	/// <summary>
	/// Like ValidateArchiveColumnConfigResponse, this reply has no result field and carries only
	/// what the base adds.
	/// </summary>
	[MessageContract(WrapperName = "ChangeEngineIntervalResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class ChangeEngineIntervalResponse: SoWcfResponse
	{

		public ChangeEngineIntervalResponse()
		{ }

		public ChangeEngineIntervalResponse(SoTimeZoneHeader timeZone): base(timeZone)
		{
		}


	}

	[MessageContract(WrapperName = "GetErpSyncConnectorEntityResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class GetErpSyncConnectorEntityResponse: SoWcfResponse
	{
		/// <summary>
		/// As with the other object-typed results, Response can be null; nothing in this class
		/// replaces a null with an empty entity.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncConnectorEntity Response;

		public GetErpSyncConnectorEntityResponse()
		{ }

		public GetErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncConnectorEntity response): base(timeZone)
		{
			Response = response;
		}

	}

	[MessageContract(WrapperName = "CanDeleteErpSyncConnectorEntityResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class CanDeleteErpSyncConnectorEntityResponse: SoWcfResponse
	{
		/// <summary>
		/// Answers with an ErpSyncResponseCode instead of a bool, so the client receives a code
		/// value rather than a plain yes or no.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncResponseCode Response;

		public CanDeleteErpSyncConnectorEntityResponse()
		{ }

		public CanDeleteErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncResponseCode response): base(timeZone)
		{
			Response = response;
		}

	}

	/// <summary>
	/// Uses the same ErpSyncResponseCode result type as CanDeleteErpSyncConnectorEntityResponse, so
	/// both replies give clients values of one type.
	/// </summary>
	[MessageContract(WrapperName = "TestConnectorUrlResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class TestConnectorUrlResponse: SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncResponseCode Response;

		public TestConnectorUrlResponse()
		{ }

		public TestConnectorUrlResponse(SoTimeZoneHeader timeZone, ErpSyncResponseCode response): base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName= "GetErpSyncConnectionSummaryResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class GetErpSyncConnectionSummaryResponse: SoWcfResponse
	{
		/// <summary>
		/// Holds one ErpSyncConnectionSummary object, not an array, unlike the connection list that
		/// GetConnectionsAndDisplayFieldsResponse returns.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncConnectionSummary Response;

		public GetErpSyncConnectionSummaryResponse()
		{ }

		public GetErpSyncConnectionSummaryResponse(SoTimeZoneHeader timeZone, ErpSyncConnectionSummary response): base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName= "SaveDefaultValueInfoResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class SaveDefaultValueInfoResponse: SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncDefaultValue Response;

		public SaveDefaultValueInfoResponse()
		{ }

		public SaveDefaultValueInfoResponse(SoTimeZoneHeader timeZone, ErpSyncDefaultValue response): base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// Paired with SaveDefaultValueInfoResponse: both return an ErpSyncDefaultValue, so a saved
	/// value and a fetched value have the same body type.
	/// </summary>
	[MessageContract(WrapperName= "GetDefaultValueInfoResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class GetDefaultValueInfoResponse: SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncDefaultValue Response;

		public GetDefaultValueInfoResponse()
		{ }

		public GetDefaultValueInfoResponse(SoTimeZoneHeader timeZone, ErpSyncDefaultValue response): base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// The closing bracket on its own line is layout only; the attribute sets the same three
	/// properties as it does on the other replies.
	/// </summary>
	[MessageContract(WrapperName= "GetConnectionsAndDisplayFieldsResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)
		]
	public class GetConnectionsAndDisplayFieldsResponse: SoWcfResponse
	{
		/// <summary>
		/// The array is written as a sequence under the Response element. A null array and an empty
		/// one are serialised differently, so clients can tell them apart.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public ErpConnectionData[] Response;

		public GetConnectionsAndDisplayFieldsResponse()
		{ }

		/// <summary>
		/// The constructor stores the array reference itself, not a copy, so any change the caller
		/// makes to the array before the reply is serialised shows up in the reply.
		/// </summary>
		public GetConnectionsAndDisplayFieldsResponse(SoTimeZoneHeader timeZone, ErpConnectionData[] response): base(timeZone)
		{
			Response = response;
		}

	}

	[MessageContract(WrapperName= "GetErpFieldValuesResponse",
	                 WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85",
	                 IsWrapped = true)]
	public class GetErpFieldValuesResponse: SoWcfResponse
	{
		/// <summary>
		/// As with the connection array, null and empty string arrays reach the client in different
		/// forms.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
		public string[] Response;

		public GetErpFieldValuesResponse()
		{ }

		/// <summary>
		/// Stores the caller's string array by reference, as in the previous reply, and passes an
		/// empty array or null through unchanged.
		/// </summary>
		public GetErpFieldValuesResponse(SoTimeZoneHeader timeZone, string[] response): base(timeZone)
		{
			Response = response;
		}
	}
}
