/*
 * Defines the wrapped request messages for an ERP synchronisation service. Each class derives from
 * SoWcfAuthenticatedRequest, and its constructors pass the credentials and time-zone headers on to
 * that base. The class also adds one or more public fields that become ordered elements in the
 * message body. All wrappers and body members share one XML namespace, so the wire format depends
 * on each WrapperName, on each field name and on the Order values. Each class has three
 * constructors: an empty one, one that takes only the headers and leaves the body fields at their
 * defaults, and one that also fills every body field.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfErpSyncService
{
	#region Requests

	/// <summary>
	/// With IsWrapped set, the five body fields are written inside one element named
	/// CreateErpActorFromCrm rather than side by side, and the receiver matches the operation by
	/// that wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "CreateErpActorFromCrm", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateErpActorFromCrmRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order fixes where each element sits inside the wrapper (0 to 4 here). Renumbering or
		/// inserting a member changes the element sequence that both ends must agree on.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Int32 ConnectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public Int32 CrmEntityId;
		
		/// <summary>
		/// The ERP-side and CRM-side actor types travel as two separate fields, so a caller sets
		/// both. Neither constructor relates one to the other.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public ErpActorType ErpActorType;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
		public CrmActorType CrmActorType;

		/// <summary>
		/// The only reference-typed body field here. It stays null unless the full constructor is
		/// used or it is assigned afterwards.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4)]
		public StringDictionary ErpFieldKeyValues;

		/// <summary>
		/// Leaves both ids at 0, both enums at their zero value and the dictionary null. The caller
		/// fills the fields after construction.
		/// </summary>
		public CreateErpActorFromCrmRequest() { }

		/// <summary>
		/// Sets only the authentication and time-zone data through the base constructor. The body
		/// fields keep the same defaults as the empty constructor.
		/// </summary>
		public CreateErpActorFromCrmRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		/// <summary>
		/// Copies each argument into the field of the same name with no range or null checks. An id
		/// of 0 or a null dictionary is therefore sent exactly as given.
		/// </summary>
		public CreateErpActorFromCrmRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			Int32 connectionId,
			Int32 crmEntityId,
			ErpActorType erpActorType,
			CrmActorType crmActorType,
			StringDictionary erpFieldKeyValues)
			: base(soCredentials, timeZone)
		{
			this.ConnectionId = connectionId;
			this.CrmEntityId = crmEntityId;
			this.ErpActorType = erpActorType;
			this.CrmActorType = crmActorType;
			this.ErpFieldKeyValues = erpFieldKeyValues;
		}
	}

	/// <summary>
	/// Carries a single mapping object as the whole body. A request built without the full
	/// constructor sends Mapping as null.
	/// </summary>
	[MessageContract(WrapperName = "SaveActorTypeMapping", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveActorTypeMappingRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ErpSyncActorTypeMapping Mapping;

		public SaveActorTypeMappingRequest() { }

		public SaveActorTypeMappingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public SaveActorTypeMappingRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			ErpSyncActorTypeMapping mapping)
			: base(soCredentials, timeZone)
		{
			this.Mapping = mapping;
		}
	}

	/// <summary>
	/// Pairs a list owner string with an ERP connection id, at Order 0 and 1 respectively.
	/// </summary>
	[MessageContract(WrapperName = "ValidateArchiveColumnConfig", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ValidateArchiveColumnConfigRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// A plain string with no format check in this class. Null is possible from the shorter
		/// constructors.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string ListOwner;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int ErpConnectionId;

		public ValidateArchiveColumnConfigRequest() { }

		public ValidateArchiveColumnConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public ValidateArchiveColumnConfigRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string listOwner,
			int erpConnectionId)
			: base(soCredentials, timeZone)
		{
			this.ListOwner = listOwner;
			this.ErpConnectionId = erpConnectionId;
		}
	}

	/// <summary>
	/// The body is just the connection id. The element name comes from the field name because the
	/// attribute sets no Name, so renaming the field changes the wire format.
	/// </summary>
	[MessageContract(WrapperName = "UpdateConnectionFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class UpdateConnectionFieldsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ErpConnectionId;

		public UpdateConnectionFieldsRequest() { }

		public UpdateConnectionFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public UpdateConnectionFieldsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int erpConnectionId)
			: base(soCredentials, timeZone)
		{
			this.ErpConnectionId = erpConnectionId;
		}
	}
	
	/// <summary>
	/// Asks about a CRM actor type for a given connection and ERP actor type. Both values are
	/// required in the full constructor and default to 0 otherwise.
	/// </summary>
	[MessageContract(WrapperName = "GetCrmActorType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetCrmActorTypeRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ErpConnectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public ErpActorType ErpActorType;

		public GetCrmActorTypeRequest() { }

		public GetCrmActorTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public GetCrmActorTypeRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int erpConnectionId, ErpActorType erpActorType)
			: base(soCredentials, timeZone)
		{
			this.ErpConnectionId = erpConnectionId;
			this.ErpActorType = erpActorType;
		}
	}

	/// <summary>
	/// Declares no body members, so the wrapper element is sent empty. Only the base request's
	/// credential and time-zone data accompany it.
	/// </summary>
	[MessageContract(WrapperName = "GetEngineStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetEngineStatusRequest : SoWcfAuthenticatedRequest
	{
		public GetEngineStatusRequest() { }

		public GetEngineStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
	}

	/// <summary>
	/// The single body member Run is a bool, so a request built with either short constructor sends
	/// false.
	/// </summary>
	[MessageContract(WrapperName = "ChangeEngineStatus", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ChangeEngineStatusRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Uses the same namespace and Order scheme as every other body member in this set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public bool Run;

		public ChangeEngineStatusRequest() { }

		public ChangeEngineStatusRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public ChangeEngineStatusRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			bool run)
			: base(soCredentials, timeZone)
		{
			this.Run = run;
		}
	}

	[MessageContract(WrapperName = "ChangeEngineInterval", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class ChangeEngineIntervalRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The interval is serialized as a TimeSpan. With the shorter constructors it is
		/// TimeSpan.Zero, and this class applies no minimum or maximum.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public TimeSpan Interval;

		public ChangeEngineIntervalRequest() { }

		public ChangeEngineIntervalRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		/// <summary>
		/// Stores the interval unchanged, so negative or zero spans reach the service as given.
		/// </summary>
		public ChangeEngineIntervalRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			TimeSpan interval)
			: base(soCredentials, timeZone)
		{
			this.Interval = interval;
		}
	}
	
	/// <summary>
	/// Identifies one connector entity by an integer id, which is 0 when left unset.
	/// </summary>
	[MessageContract(WrapperName = "GetErpSyncConnectorEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ErpSyncConnectorEntityId;

		public GetErpSyncConnectorEntityRequest() { }

		public GetErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public GetErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpSyncConnectorEntityId)
			: base(soCredentials, timeZone)
		{
			this.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
		}
	}

	/// <summary>
	/// The body field is named ErpSyncConnectorId while the wrapper names an entity. The element on
	/// the wire follows the field name.
	/// </summary>
	[MessageContract(WrapperName = "CanDeleteErpSyncConnectorEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CanDeleteErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ErpSyncConnectorId;

		public CanDeleteErpSyncConnectorEntityRequest() { }

		public CanDeleteErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		/// <summary>
		/// Assigns the id only. The empty and headers-only constructors leave it at 0.
		/// </summary>
		public CanDeleteErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpSyncConnectorId)
			: base(soCredentials, timeZone)
		{
			this.ErpSyncConnectorId = erpSyncConnectorId;
		}
	}

	/// <summary>
	/// Carries one Url string. It is stored as passed, with no parsing or validation here.
	/// </summary>
	[MessageContract(WrapperName = "TestConnectorUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class TestConnectorUrlRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string Url;

		public TestConnectorUrlRequest() { }

		public TestConnectorUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public TestConnectorUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string url)
			: base(soCredentials, timeZone)
		{
			this.Url = url;
		}
	}

	/// <summary>
	/// Requests a summary for one connection, identified by ErpSyncConnectionId at Order 0.
	/// </summary>
	[MessageContract(WrapperName = "GetErpSyncConnectionSummary", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetErpSyncConnectionSummaryRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ErpSyncConnectionId;

		public GetErpSyncConnectionSummaryRequest() { }

		public GetErpSyncConnectionSummaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public GetErpSyncConnectionSummaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpSyncConnectionId)
			: base(soCredentials, timeZone)
		{
			this.ErpSyncConnectionId = erpSyncConnectionId;
		}
	}

	/// <summary>
	/// The body is a single ErpSyncDefaultValue object, null unless supplied through the full
	/// constructor or assigned later.
	/// </summary>
	[MessageContract(WrapperName = "SaveDefaultValueInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveDefaultValueInfoRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ErpSyncDefaultValue ErpSyncDefaultValue;

		public SaveDefaultValueInfoRequest() { }

		public SaveDefaultValueInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public SaveDefaultValueInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ErpSyncDefaultValue erpSyncDefaultValue)
			: base(soCredentials, timeZone)
		{
			this.ErpSyncDefaultValue = erpSyncDefaultValue;
		}
	}

	/// <summary>
	/// Looks up default-value information by an ERP field id, which defaults to 0.
	/// </summary>
	[MessageContract(WrapperName = "GetDefaultValueInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDefaultValueInfoRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ErpFieldId;

		public GetDefaultValueInfoRequest() { }

		public GetDefaultValueInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public GetDefaultValueInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpFieldId)
			: base(soCredentials, timeZone)
		{
			this.ErpFieldId = erpFieldId;
		}
	}

	/// <summary>
	/// Combines a CRM actor type with an entity id. The two fields are placed at Order 0 and 1.
	/// </summary>
	[MessageContract(WrapperName = "GetConnectionsAndDisplayFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConnectionsAndDisplayFieldsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public CrmActorType CrmActorType;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public int EntityId;

		public GetConnectionsAndDisplayFieldsRequest() { }

		public GetConnectionsAndDisplayFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public GetConnectionsAndDisplayFieldsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			CrmActorType crmActorType, int entityId)
			: base(soCredentials, timeZone)
		{
			this.CrmActorType = crmActorType;
			this.EntityId = entityId;
		}
	}

	/// <summary>
	/// Has four body fields in this order: connection id, CRM actor type, entity id and the field
	/// key list.
	/// </summary>
	[MessageContract(WrapperName = "GetErpFieldValues", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetErpFieldValuesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ErpConnectionId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public CrmActorType CrmActorType;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public int EntityId;

		/// <summary>
		/// An array of keys. A null array and an empty array are different values, and the full
		/// constructor stores whichever is passed.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
		public string[] FieldKeys;

		public GetErpFieldValuesRequest() { }

		public GetErpFieldValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		/// <summary>
		/// Assigns all four body fields directly. The FieldKeys array reference is kept as given.
		/// </summary>
		public GetErpFieldValuesRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int erpConnectionId,
			CrmActorType crmActorType, int entityId,
			string[] fieldKeys)
			: base(soCredentials, timeZone)
		{
			this.ErpConnectionId = erpConnectionId;
			this.CrmActorType = crmActorType;
			this.EntityId = entityId;
			this.FieldKeys = fieldKeys;
		}
	}

	/// <summary>
	/// Pairs a connection id with an ERP actor type. The fields have the same shape as the
	/// GetCrmActorType request but use their own wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetFieldsForNewErpActor", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetFieldsForNewErpActorRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ErpConnectionId;
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public ErpActorType ErpActorType;

		public GetFieldsForNewErpActorRequest() { }

		public GetFieldsForNewErpActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public GetFieldsForNewErpActorRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int erpConnectionId, ErpActorType erpActorType)
			: base(soCredentials, timeZone)
		{
			this.ErpConnectionId = erpConnectionId;
			this.ErpActorType = erpActorType;
		}
	}

	/// <summary>
	/// Fetches one connection by its integer id, sent as the only body element.
	/// </summary>
	[MessageContract(WrapperName = "GetConnection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetConnectionRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ErpConnectionId;
		
		public GetConnectionRequest() { }

		public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		public GetConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId)
			: base(soCredentials, timeZone)
		{
			this.ErpConnectionId = erpConnectionId;
		}
	}

	/// <summary>
	/// Sends a whole ErpConnection object as the body. The shorter constructors leave Connection
	/// null.
	/// </summary>
	[MessageContract(WrapperName = "SaveConnection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveConnectionRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ErpConnection Connection;
		
		public SaveConnectionRequest() { }

		public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }

		/// <summary>
		/// Stores the supplied connection unchanged, so the caller must set it before sending a
		/// non-empty body.
		/// </summary>
		public SaveConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ErpConnection connection)
			: base(soCredentials, timeZone)
		{
			this.Connection = connection;
		}
	}

	#endregion
}
