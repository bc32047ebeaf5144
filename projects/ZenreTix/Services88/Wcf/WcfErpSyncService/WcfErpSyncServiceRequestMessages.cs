/*
 * Defines the request messages for the ERP sync service as WCF message contracts. WCF writes each
 * class as one wrapper element, named by WrapperName in the shared Services88 namespace, and
 * writes its body fields inside it as child elements in ascending Order. Every class derives from
 * SoWcfAuthenticatedRequest and has two constructors: a parameterless one and one that takes only
 * the credentials and time-zone headers. Every class with body fields also has a full constructor
 * that sets each field. The classes hold no logic and share no state; they only carry values.
 */
using System;
using System.Web;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfErpSyncService
{
    /// <summary>
    /// IsWrapped = true nests both body fields inside a GetActorTypeMapping element. Changing
    /// WrapperName or WrapperNamespace changes the XML this message produces and accepts, so
    /// callers built against the current names would no longer match.
    /// </summary>
    [MessageContract(
        WrapperName = "GetActorTypeMapping",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetActorTypeMappingRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves ErpConnectionId at 0 and ActorType at the enum's zero value, so the fields can be
        /// assigned one at a time afterwards.
        /// </summary>
        public GetActorTypeMappingRequest() { ; }
        /// <summary>
        /// Passes only the two header objects to the base constructor. Both body fields keep their
        /// defaults until they are assigned.
        /// </summary>
        public GetActorTypeMappingRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone
        ) : base(soCredentials, timeZone) { ; }

        /// <summary>
        /// Body members are written by ascending Order. Order 0 makes this the first child of the
        /// wrapper, so renumbering reorders the elements on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 ErpConnectionId;

        /// <summary>
        /// The element name comes from the field name, so it is ActorType. GetCrmActorTypeRequest
        /// carries the same enum type under the element name ErpActorType.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ErpActorType ActorType;

        /// <summary>
        /// Sets the headers through the base constructor, then copies both arguments into the body
        /// fields unchanged, with no range or value checks.
        /// </summary>
        public GetActorTypeMappingRequest(
          SoCredentialsHeader soCredentials,
          SoTimeZoneHeader timeZone,
          Int32 erpConnectionId,
          ErpActorType actorType)
            : base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.ActorType = actorType;
        }
    }

    /// <summary>
    /// Carries both sides of a link under one connection: the CRM side as CrmRecordId plus
    /// CrmActorType, and the ERP side as ErpKey plus ErpActorType, in Orders 0 through 4.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateActorLink",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateActorLinkRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves all five body fields at their defaults: 0 for the integers, the zero value for
        /// the enums and null for ErpKey.
        /// </summary>
        public CreateActorLinkRequest() { ; }
        public CreateActorLinkRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 ErpConnectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 CrmRecordId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public CrmActorType CrmActorType;

        /// <summary>
        /// The only reference-typed field in this message. The constructor stores whatever string
        /// it is given, so a null or empty key reaches the message as passed.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public String ErpKey;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public ErpActorType ErpActorType;

        /// <summary>
        /// Copies the five arguments into the fields in Order sequence. None of them is validated
        /// here.
        /// </summary>
        public CreateActorLinkRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            Int32 erpConnectionId,
            Int32 crmRecordId,
            CrmActorType crmActorType,
            String erpKey,
            ErpActorType erpActorType)
            : base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.CrmRecordId = crmRecordId;
            this.CrmActorType = crmActorType;
            this.ErpKey = erpKey;
            this.ErpActorType = erpActorType;
        }
    }

    /// <summary>
    /// Its first three fields have the same names, types and Orders as CreateActorLinkRequest,
    /// without the ERP key and type. The two messages therefore share their leading element layout.
    /// </summary>
    [MessageContract(
        WrapperName = "BreakActorLink",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class BreakActorLinkRequest : SoWcfAuthenticatedRequest
    {
        public BreakActorLinkRequest() { ; }
        public BreakActorLinkRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 ErpConnectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 CrmRecordId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public CrmActorType CrmActorType;

        /// <summary>
        /// Sets the headers, then stores the connection id, the CRM record id and the CRM actor
        /// type exactly as given.
        /// </summary>
        public BreakActorLinkRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            Int32 erpConnectionId,
            Int32 crmRecordId,
            CrmActorType crmActorType)
            : base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.CrmRecordId = crmRecordId;
            this.CrmActorType = crmActorType;
        }
    }

    /// <summary>
    /// Its element names follow its own field names, so the connection id goes out as ConnectionId
    /// and the record as CrmEntityId, unlike ErpConnectionId and CrmRecordId in the link messages.
    /// ErpActorType also comes before CrmActorType here (Orders 2 and 3), the reverse of
    /// CreateActorLinkRequest.
    /// </summary>
    [MessageContract(
        WrapperName = "CreateErpActorFromCrm",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class CreateErpActorFromCrmRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The explicit base() call is the same call the compiler would make implicitly.
        /// </summary>
        public CreateErpActorFromCrmRequest() : base() { ; }
        public CreateErpActorFromCrmRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone 
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 ConnectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 CrmEntityId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public ErpActorType ErpActorType;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public CrmActorType CrmActorType;

        /// <summary>
        /// Holds the field key/value pairs as one StringDictionary object under Order 4, the last
        /// element in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public StringDictionary ErpFieldKeyValues;

        /// <summary>
        /// ErpFieldKeyValues is assigned by reference, not copied. Changes the caller makes to that
        /// dictionary after construction, and before the message is serialized, are what gets sent.
        /// </summary>
        public CreateErpActorFromCrmRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            Int32 connectionId,
            Int32 crmEntityId,
            ErpActorType erpActorType,
            CrmActorType crmActorType,
            StringDictionary erpFieldKeyValues
        ) : base(soCredentials, timeZone)
        {
            this.ConnectionId = connectionId;
            this.CrmEntityId = crmEntityId;
            this.ErpActorType = erpActorType;
            this.CrmActorType = crmActorType;
            this.ErpFieldKeyValues = erpFieldKeyValues;
        }
    }

    /// <summary>
    /// Sends a whole ErpSyncActorTypeMapping object as its single body element, rather than
    /// separate id fields.
    /// </summary>
    [MessageContract(
        WrapperName = "SaveActorTypeMapping",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class SaveActorTypeMappingRequest : SoWcfAuthenticatedRequest
    {
        public SaveActorTypeMappingRequest() : base() { ; }
        public SaveActorTypeMappingRequest(
            SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ErpSyncActorTypeMapping Mapping;

        public SaveActorTypeMappingRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            ErpSyncActorTypeMapping mapping
        ) : base(soCredentials, timeZone)
        {
            // Stores the caller's mapping object by reference. Later edits to that object before
            // serialization appear in the message.
            this.Mapping = mapping;
        }
    }

    /// <summary>
    /// ListOwner is Order 0 and ErpConnectionId is Order 1, so the string element comes first.
    /// Swapping the Orders changes the wire layout.
    /// </summary>
    [MessageContract(
        WrapperName = "ValidateArchiveColumnConfig",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class ValidateArchiveColumnConfigRequest : SoWcfAuthenticatedRequest
    {
        public ValidateArchiveColumnConfigRequest() : base() { ; }
        public ValidateArchiveColumnConfigRequest(
          SoCredentialsHeader soCredentials,
          SoTimeZoneHeader timeZone
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public String ListOwner;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public Int32 ErpConnectionId;

        /// <summary>
        /// Stores both arguments as passed. A null ListOwner is not replaced or rejected here.
        /// </summary>
        public ValidateArchiveColumnConfigRequest(
          SoCredentialsHeader soCredentials,
          SoTimeZoneHeader timeZone,
          String listOwner,
          Int32 erpConnectionId)
            : base(soCredentials, timeZone)
        {
            this.ListOwner = listOwner;
            this.ErpConnectionId = erpConnectionId;
        }
    }

    /// <summary>
    /// Identifies its target only by ErpConnectionId, the single body element.
    /// </summary>
    [MessageContract(
       WrapperName = "UpdateConnectionFields",
       WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
       IsWrapped = true)]
    public class UpdateConnectionFieldsRequest : SoWcfAuthenticatedRequest
    {
        public UpdateConnectionFieldsRequest() : base() { ; }
        public UpdateConnectionFieldsRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 ErpConnectionId;

        /// <summary>
        /// Sets the headers, then the one body field.
        /// </summary>
        public UpdateConnectionFieldsRequest(
          SoCredentialsHeader soCredentials,
          SoTimeZoneHeader timeZone,
          Int32 erpConnectionId)
            : base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
        }
    }

    /// <summary>
    /// Has the same field types and Orders as GetActorTypeMappingRequest. Only the second element's
    /// name differs (ErpActorType instead of ActorType), because element names come from field
    /// names.
    /// </summary>
    [MessageContract(
        WrapperName = "GetCrmActorType",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetCrmActorTypeRequest : SoWcfAuthenticatedRequest
    {
        public GetCrmActorTypeRequest() : base() { ; }
        public GetCrmActorTypeRequest(
            SoCredentialsHeader soCredentials, 
            SoTimeZoneHeader timeZone
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 ErpConnectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public ErpActorType ErpActorType;

        /// <summary>
        /// Copies the connection id and the ERP actor type into the body without checks.
        /// </summary>
        public GetCrmActorTypeRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            Int32 erpConnectionId,
            ErpActorType erpActorType
        ) : base(soCredentials, timeZone)
        {
            this.ErpConnectionId = erpConnectionId;
            this.ErpActorType = erpActorType;
        }
    }
    
	#region SuperLINQConnectorMessages 

	/// <summary>
	/// Carries one integer, ErpSyncConnectionId, as its only body element.
	/// </summary>
	[MessageContract(
        WrapperName = "GetErpSyncConnectionSummary",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetErpSyncConnectionSummaryRequest : SoWcfAuthenticatedRequest
    {
        public GetErpSyncConnectionSummaryRequest() : base() { ; }
        public GetErpSyncConnectionSummaryRequest(
            SoCredentialsHeader soCredentials, 
            SoTimeZoneHeader timeZone 
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 ErpSyncConnectionId;

        /// <summary>
        /// Sets the headers, then stores the connection id.
        /// </summary>
        public GetErpSyncConnectionSummaryRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            Int32 erpSyncConnectionId
        ) : base(soCredentials, timeZone)
        {
            this.ErpSyncConnectionId = erpSyncConnectionId;
        }
    }

    /// <summary>
    /// Carries one integer, ErpSyncConnectorEntityId, as its only body element.
    /// </summary>
    [MessageContract(
        WrapperName = "GetErpSyncConnectorEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
    {
        public GetErpSyncConnectorEntityRequest() : base() { ; }
        public GetErpSyncConnectorEntityRequest(
            SoCredentialsHeader soCredentials, 
            SoTimeZoneHeader timeZone 
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 ErpSyncConnectorEntityId;

        /// <summary>
        /// Sets the headers, then stores the entity id.
        /// </summary>
        public GetErpSyncConnectorEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            Int32 erpSyncConnectorEntityId
        ) : base(soCredentials, timeZone)
        {
            this.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
        }
    }

    /// <summary>
    /// Its single body element is named ErpSyncConnectorId, taken from the field name, even though
    /// the wrapper is CanDeleteErpSyncConnectorEntity.
    /// </summary>
    [MessageContract(
    WrapperName = "CanDeleteErpSyncConnectorEntity",
    WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
    IsWrapped = true)]
    public class CanDeleteErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
    {
        public CanDeleteErpSyncConnectorEntityRequest() : base() { ; }
        public CanDeleteErpSyncConnectorEntityRequest(
            SoCredentialsHeader soCredentials, 
            SoTimeZoneHeader timeZone
        ) : base(soCredentials, timeZone) { ; }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public Int32 ErpSyncConnectorId;

        /// <summary>
        /// Sets the headers, then stores the id as given.
        /// </summary>
        public CanDeleteErpSyncConnectorEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            Int32 erpSyncConnectorId
        ) : base(soCredentials, timeZone)
        {
            this.ErpSyncConnectorId = erpSyncConnectorId;
        }
    } 

	/// <summary>
	/// Sends the Url string as its only body element. Nothing in this class parses or checks its
	/// format.
	/// </summary>
	[MessageContract(
		WrapperName = "TestConnectorUrl",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class TestConnectorUrlRequest : SoWcfAuthenticatedRequest
	{
		public TestConnectorUrlRequest() : base() { ; }
		public TestConnectorUrlRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone 
		) : base(soCredentials, timeZone) { ; }

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public String Url;

		/// <summary>
		/// Stores the url exactly as passed, including null or an empty string.
		/// </summary>
		public TestConnectorUrlRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			String url
		) : base(soCredentials, timeZone)
		{
			this.Url = url;
		}
	}

	#endregion

	#region DefaultValueMessages

	/// <summary>
	/// Sends a whole ErpSyncDefaultValue object as the single body element.
	/// </summary>
	[MessageContract(
		WrapperName = "SaveDefaultValueInfo",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class SaveDefaultValueInfoRequest : SoWcfAuthenticatedRequest
	{
		public SaveDefaultValueInfoRequest() : base() { ; }
		public SaveDefaultValueInfoRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { ; }

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public ErpSyncDefaultValue ErpSyncDefaultValue;

		/// <summary>
		/// Stores the caller's ErpSyncDefaultValue reference without copying it.
		/// </summary>
		public SaveDefaultValueInfoRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			ErpSyncDefaultValue erpSyncDefaultValue
		) : base(soCredentials, timeZone)
		{
			this.ErpSyncDefaultValue = erpSyncDefaultValue;
		}
	}

	/// <summary>
	/// Looks up by a single integer, ErpFieldId, sent as Order 0.
	/// </summary>
	[MessageContract(
		WrapperName = "GetDefaultValueInfo",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetDefaultValueInfoRequest : SoWcfAuthenticatedRequest
	{
		public GetDefaultValueInfoRequest() : base() { ; }
		public GetDefaultValueInfoRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone
		) : base(soCredentials, timeZone) { ; }

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Int32 ErpFieldId;

		/// <summary>
		/// Sets the headers, then the field id.
		/// </summary>
		public GetDefaultValueInfoRequest(
		  SoCredentialsHeader soCredentials,
		  SoTimeZoneHeader timeZone,
		  Int32 erpFieldId
		) : base(soCredentials, timeZone)
		{
			this.ErpFieldId = erpFieldId;
		}
	}

	#endregion

	#region SyncConfigurationMessages

	/// <summary>
	/// Declares no body members, so it is written as an empty SyncAll wrapper. Everything the call
	/// carries comes through the base request built from the two headers.
	/// </summary>
	[MessageContract(
		WrapperName = "SyncAll",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class SyncAllRequest : SoWcfAuthenticatedRequest
	{
		public SyncAllRequest() : base() { ; }
		/// <summary>
		/// The only way to fill this message with data is through the header arguments passed on to
		/// the base.
		/// </summary>
		public SyncAllRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { ; }
	}

	/// <summary>
	/// Like SyncAllRequest, it has no body fields and produces an empty wrapper element, here named
	/// ForceSyncAll.
	/// </summary>
	[MessageContract(
		WrapperName = "ForceSyncAll",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class ForceSyncAllRequest : SoWcfAuthenticatedRequest
	{
		public ForceSyncAllRequest() : base() { ; }
		public ForceSyncAllRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { ; }
	}

	/// <summary>
	/// Targets one connection and a list of ids. The ErpConnectionId element comes first (Order 0),
	/// followed by the InternalKeyIds array (Order 1).
	/// </summary>
	[MessageContract(
		WrapperName = "ForceResync",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class ForceResyncRequest : SoWcfAuthenticatedRequest
	{
		public ForceResyncRequest() : base() { ; }
		public ForceResyncRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { ; }

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Int32 ErpConnectionId;

		/// <summary>
		/// An Int32 array, so any number of ids fits, including none. It stays null when the
		/// parameterless or header-only constructor is used.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public Int32[] InternalKeyIds;

		/// <summary>
		/// internalKeyIds is assigned by reference. Changes to the caller's array before
		/// serialization show up in the message.
		/// </summary>
		public ForceResyncRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			Int32 erpConnectionId,
			Int32[] internalKeyIds
		) : base(soCredentials, timeZone)
		{
			this.ErpConnectionId = erpConnectionId;
			this.InternalKeyIds = internalKeyIds;
		}
	}

	/// <summary>
	/// Has the same field names, types and Orders as ForceResyncRequest. Only the wrapper name
	/// tells the two messages apart in the body XML.
	/// </summary>
	[MessageContract(
		WrapperName = "ForceResyncNoBlankValues",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class ForceResyncNoBlankValuesRequest : SoWcfAuthenticatedRequest
	{
		public ForceResyncNoBlankValuesRequest() : base() { ; }
		public ForceResyncNoBlankValuesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { ; }

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public Int32 ErpConnectionId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public Int32[] InternalKeyIds;

		/// <summary>
		/// Like ForceResyncRequest's full constructor, it stores the connection id and the caller's
		/// array reference unchanged, without copying or checks.
		/// </summary>
		public ForceResyncNoBlankValuesRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			Int32 erpConnectionId,
			Int32[] internalKeyIds
		) : base(soCredentials, timeZone)
		{
			this.ErpConnectionId = erpConnectionId;
			this.InternalKeyIds = internalKeyIds;
		}
	}

	#endregion
}
