// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective
// ReSharper disable InconsistentlySynchronizedField
// ReSharper disable ArrangeThisQualifier
// ReSharper disable UnusedMember.Global
// ReSharper disable UnusedMemberHierarchy.Global
// ReSharper disable UnusedMemberHiearchy.Global
namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	/// <summary>
	/// Request object for 
	/// Sets the priority for ERP connections.
	/// </summary>
	[System.ServiceModel.MessageContract(
		WrapperName="SaveErpConnectionSyncPriorities",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85",
		IsWrapped=true
	)]
	public class SaveErpConnectionSyncPrioritiesRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
	{

		/// <summary>ErpConnectionIds.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int [] ErpConnectionIds;

		/// <summary>
		/// Initializes a new instance of the <see cref="SaveErpConnectionSyncPrioritiesRequest"/> class.
		/// </summary>
		public SaveErpConnectionSyncPrioritiesRequest(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="SaveErpConnectionSyncPrioritiesRequest"/> class.
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		public SaveErpConnectionSyncPrioritiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SaveErpConnectionSyncPrioritiesRequest"/> class.
		/// 
		/// <para>
		/// Sets the priority for ERP connections.
		/// </para>
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		/// <param name="erpConnectionIds">Erp conn ids.</param>
		public SaveErpConnectionSyncPrioritiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int [] erpConnectionIds ) : base(soCredentials, timeZone)
		{
			// The message has no separate priority values, so any ranking the service applies can
			// only come from this array. The array is stored as passed: null, empty, duplicate or
			// unknown ids are not rejected here. Leaving it unset through the two-argument
			// constructor sends null.
			this.ErpConnectionIds = erpConnectionIds;
		}
	}

	/// <summary>
	/// Request object for 
	/// Moves an ERP field item in the specified direction.
	/// 
	/// <para>
	/// Moves an ERP field item in the specified direction.
	/// </para>
	/// </summary>
	[System.ServiceModel.MessageContract(
		WrapperName="MoveErpFieldItem",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85",
		IsWrapped=true
	)]
	public class MoveErpFieldItemRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="MoveErpFieldItemRequest"/> class.
		/// 
		/// <para>
		/// Moves an ERP field item in the specified direction.
		/// </para>
		/// </summary>
		public MoveErpFieldItemRequest(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="MoveErpFieldItemRequest"/> class.
		/// 
		/// <para>
		/// Moves an ERP field item in the specified direction.
		/// </para>
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		public MoveErpFieldItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MoveErpFieldItemRequest"/> class.
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		/// <param name="erpFieldId">The ID of the ERP field item to move.</param>
		/// <param name="direction">The direction to move.</param>
		/// <param name="erpConnectionId">The ERP connection ID.</param>
		/// <param name="erpActorType">The ERP actor type.</param>
		public MoveErpFieldItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpFieldId, int direction, int erpConnectionId, ErpActorType erpActorType ) : base(soCredentials, timeZone)
		{
			// In this class the body members are declared below the constructor. Their wire order
			// comes from the Order values 0 to 3, which happen to match this parameter order:
			// ErpFieldId, Direction, ErpConnectionId, ErpActorType.
			this.ErpFieldId = erpFieldId;
			// Direction is a plain int with no range check here. Any value, including 0 or a
			// negative number, is sent as given. Its meaning is decided by the receiving
			// operation.
			this.Direction = direction;
			// ErpConnectionId and ErpActorType (below) together tell the operation which
			// connection and actor type the field list belongs to. Both are copied unchecked.
			this.ErpConnectionId = erpConnectionId;
			// Left at the enum's zero value when a shorter constructor is used, and still
			// serialized.
			this.ErpActorType = erpActorType;
		}

		/// <summary>ErpFieldId.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int ErpFieldId;

		/// <summary>Direction.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
		public int Direction;

		/// <summary>ErpConnectionId.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
		public int ErpConnectionId;

		/// <summary>ErpActorType.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
		public ErpActorType ErpActorType;

	}

	/// <summary>
	/// Request object for 
	/// Checks if a connection supports advanced search capabilities.
	/// </summary>
	[System.ServiceModel.MessageContract(
		WrapperName="SupportsAdvancedSearch",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85",
		IsWrapped=true
	)]
	public class SupportsAdvancedSearchRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="SupportsAdvancedSearchRequest"/> class.
		/// </summary>
		public SupportsAdvancedSearchRequest(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="SupportsAdvancedSearchRequest"/> class.
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		public SupportsAdvancedSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SupportsAdvancedSearchRequest"/> class.
		/// 
		/// <para>
		/// Checks if a connection supports advanced search capabilities.
		/// </para>
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		/// <param name="erpConnectionId">The ERP connection ID to check.</param>
		/// <param name="erpActorType">The ERP actor type.</param>
		public SupportsAdvancedSearchRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType erpActorType ) : base(soCredentials, timeZone)
		{
			// Declared below the constructor, but Order 0 fixes ErpConnectionId as the first
			// element. The id is copied unchecked.
			this.ErpConnectionId = erpConnectionId;
			// ErpActorType is Order 1. The check is asked per connection and per actor type, so
			// both values travel together. If unset, the enum's zero value is sent.
			this.ErpActorType = erpActorType;
		}

		/// <summary>ErpConnectionId.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int ErpConnectionId;

		/// <summary>ErpActorType.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
		public ErpActorType ErpActorType;

	}

	/// <summary>
	/// Request object for 
	/// Connects an existing CRM actor with an ERP actor.
	/// </summary>
	[System.ServiceModel.MessageContract(
		WrapperName="ConnectActor",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85",
		IsWrapped=true
	)]
	public class ConnectActorRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectActorRequest"/> class.
		/// </summary>
		public ConnectActorRequest(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectActorRequest"/> class.
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		public ConnectActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConnectActorRequest"/> class.
		/// 
		/// <para>
		/// Connects an existing CRM actor with an ERP actor.
		/// </para>
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		/// <param name="erpConnectionId">The ERP connection ID.</param>
		/// <param name="crmRecordId">The CRM record ID.</param>
		/// <param name="crmActorType">The CRM actor type.</param>
		/// <param name="erpKey">The ERP key.</param>
		/// <param name="erpActorType">The ERP actor type.</param>
		/// <param name="fieldValues">The field values.</param>
		public ConnectActorRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, int crmRecordId, CrmActorType crmActorType, string erpKey, ErpActorType erpActorType, ErpSyncFieldValue [] fieldValues ) : base(soCredentials, timeZone)
		{
			// The six assignments follow the Order values 0 to 5 of the fields below, and that
			// Order is what fixes their wire order. None of the values is validated here.
			this.ErpConnectionId = erpConnectionId;
			// CrmRecordId only identifies a record when read together with CrmActorType. Sending
			// one without a matching other names a record of the wrong kind.
			this.CrmRecordId = crmRecordId;
			this.CrmActorType = crmActorType;
			// ErpKey is a string, not an int like the other ids. It may be null or empty, and it
			// is stored without a check.
			this.ErpKey = erpKey;
			this.ErpActorType = erpActorType;
			// FieldValues is stored as passed. A null or empty array is not rejected here, and
			// neither are duplicate entries.
			this.FieldValues = fieldValues;
		}

		/// <summary>ErpConnectionId.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int ErpConnectionId;

		/// <summary>CrmRecordId.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
		public int CrmRecordId;

		/// <summary>CrmActorType.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
		public CrmActorType CrmActorType;

		/// <summary>ErpKey.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=3)]
		public string ErpKey;

		/// <summary>ErpActorType.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=4)]
		public ErpActorType ErpActorType;

		/// <summary>FieldValues.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=5)]
		public ErpSyncFieldValue [] FieldValues;

	}

	/// <summary>
	/// Request object for 
	/// Retrieves field values from a CRM system.
	/// </summary>
	[System.ServiceModel.MessageContract(
		WrapperName="GetFieldValuesFromCrm",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85",
		IsWrapped=true
	)]
	public class GetFieldValuesFromCrmRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="GetFieldValuesFromCrmRequest"/> class.
		/// </summary>
		public GetFieldValuesFromCrmRequest(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="GetFieldValuesFromCrmRequest"/> class.
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		public GetFieldValuesFromCrmRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GetFieldValuesFromCrmRequest"/> class.
		/// 
		/// <para>
		/// Retrieves field values from a CRM system.
		/// </para>
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		/// <param name="recordId">The record id from CRM.</param>
		/// <param name="actorTypeCrm">the type of record that the record id refers to</param>
		public GetFieldValuesFromCrmRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int recordId, CrmActorType actorTypeCrm ) : base(soCredentials, timeZone)
		{
			// This request has no ErpConnectionId, unlike GetFieldValuesFromErpRequest. The CRM
			// record alone is named by RecordId (Order 0) and ActorTypeCrm (Order 1).
			this.RecordId = recordId;
			// The element name comes from the field name, so on the wire this is ActorTypeCrm, not
			// CrmActorType as in ConnectActorRequest. Renaming the field changes the message.
			this.ActorTypeCrm = actorTypeCrm;
		}

		/// <summary>RecordId.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int RecordId;

		/// <summary>ActorTypeCrm.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
		public CrmActorType ActorTypeCrm;

	}

	/// <summary>
	/// Request object for 
	/// Retrieves field values from an ERP system.
	/// </summary>
	[System.ServiceModel.MessageContract(
		WrapperName="GetFieldValuesFromErp",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85",
		IsWrapped=true
	)]
	public class GetFieldValuesFromErpRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="GetFieldValuesFromErpRequest"/> class.
		/// </summary>
		public GetFieldValuesFromErpRequest(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="GetFieldValuesFromErpRequest"/> class.
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		public GetFieldValuesFromErpRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GetFieldValuesFromErpRequest"/> class.
		/// 
		/// <para>
		/// Retrieves field values from an ERP system.
		/// </para>
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		/// <param name="erpConnectionId">The ERP connection ID.</param>
		/// <param name="actorTypeErp">The actor type.</param>
		/// <param name="erpKey">The ERP key.</param>
		public GetFieldValuesFromErpRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId, ErpActorType actorTypeErp, string erpKey ) : base(soCredentials, timeZone)
		{
			// The ERP record is named by three values together: the connection, the actor type and
			// the key. ErpConnectionId is Order 0.
			this.ErpConnectionId = erpConnectionId;
			// Serialized as ActorTypeErp, named after the field, rather than ErpActorType as in
			// the other requests. Renaming the field changes the element name that callers send.
			this.ActorTypeErp = actorTypeErp;
			// ErpKey is Order 2 and is stored without a null or empty check.
			this.ErpKey = erpKey;
		}

		/// <summary>ErpConnectionId.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public int ErpConnectionId;

		/// <summary>ActorTypeErp.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
		public ErpActorType ActorTypeErp;

		/// <summary>ErpKey.</summary>
		[System.ServiceModel.MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
		public string ErpKey;

	}

	/// <summary>
	/// Request object for 
	/// Performs a full synchronization.
	/// </summary>
	[System.ServiceModel.MessageContract(
		WrapperName="SyncAll",
		WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85",
		IsWrapped=true
	)]
	public class SyncAllRequest : ZenreTix.Services85.Wcf.SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncAllRequest"/> class.
		/// </summary>
		public SyncAllRequest(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncAllRequest"/> class.
		/// 
		/// <para>
		/// Performs a full synchronization.
		/// </para>
		/// </summary>
		/// <param name="soCredentials">The So credentials.</param>
		/// <param name="timeZone">The time zone.</param>
		public SyncAllRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base(soCredentials, timeZone)
		{
		}
	}
} 
