/*
 * Defines the request messages a WCF client and service exchange for operations on user-defined
 * field info: creating a default, saving, deleting, fetching one, listing by owner type, and
 * looking fields up by label, by ProgId, or in batches of ids or ProgIds. Each class is a wrapped
 * message contract in the same namespace, so its body members travel inside one element named
 * after the operation. Each class derives from SoWcfAuthenticatedRequest and passes the
 * credentials and time zone headers to the base constructor unchanged. Each constructor that takes
 * arguments only stores them in the matching public fields and does no checks.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfUserDefinedFieldInfoService
{
	/// <summary>
	/// Has no body members of its own, so the wrapper element carries nothing beyond what the base
	/// class adds. The two constructors differ only in whether the credentials and time zone reach
	/// the base.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class CreateDefaultUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Leaves the base built through its own parameterless path. A caller using it must set
		/// credentials some other way before sending.
		/// </summary>
		public CreateDefaultUserDefinedFieldInfoRequest() {}
		public CreateDefaultUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
	}

	/// <summary>
	/// WrapperName must match the operation name the service expects. Renaming it changes the
	/// element on the wire for every peer.
	/// </summary>
	[MessageContract(WrapperName = "SaveUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class SaveUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The constructor stores the caller's object reference without copying it. Later changes
		/// made through that reference before sending are part of the message.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public UserDefinedFieldInfo UserDefinedFieldInfo;
		public SaveUserDefinedFieldInfoRequest() {}
		public SaveUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public SaveUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UserDefinedFieldInfo userDefinedFieldInfo) : base(soCredentials, timeZone) {
			UserDefinedFieldInfo = userDefinedFieldInfo;
		}
	}

	/// <summary>
	/// Carries just the id of the record to delete.
	/// </summary>
	[MessageContract(WrapperName = "DeleteUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class DeleteUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Stays 0 if the parameterless or two-argument constructor is used, since nothing else
		/// assigns it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public int UserDefinedFieldInfoId;
		public DeleteUserDefinedFieldInfoRequest() {}
		public DeleteUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public DeleteUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userDefinedFieldInfoId) : base(soCredentials, timeZone) {
			UserDefinedFieldInfoId = userDefinedFieldInfoId;
		}
	}

	[MessageContract(WrapperName = "GetUserDefinedFieldInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetUserDefinedFieldInfoRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Like the delete request, an unset id goes out as 0. No constructor range-checks it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public int UserDefinedFieldInfoId;
		public GetUserDefinedFieldInfoRequest() {}
		public GetUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetUserDefinedFieldInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int userDefinedFieldInfoId) : base(soCredentials, timeZone) {
			UserDefinedFieldInfoId = userDefinedFieldInfoId;
		}
	}

	/// <summary>
	/// Sends only the owner type, so the list is scoped by that value alone.
	/// </summary>
	[MessageContract(WrapperName = "GetUserDefinedFieldList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetUserDefinedFieldListRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public UDefType OwnerType;
		public GetUserDefinedFieldListRequest() {}
		public GetUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : base(soCredentials, timeZone) {
			OwnerType = ownerType;
		}
	}

	/// <summary>
	/// Same single body member as the unpublished list request. Only the wrapper name tells the two
	/// operations apart on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetPublishedUserDefinedFieldList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetPublishedUserDefinedFieldListRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public UDefType OwnerType;
		public GetPublishedUserDefinedFieldListRequest() {}
		public GetPublishedUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetPublishedUserDefinedFieldListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, UDefType ownerType) : base(soCredentials, timeZone) {
			OwnerType = ownerType;
		}
	}

	/// <summary>
	/// Order 0 and 1 fix the element order inside the wrapper. For example, a request with label
	/// "Size" and some owner type is written as FieldLabel then OwnerType. Swapping the Order
	/// values changes that layout, which peers built against the current order may not accept.
	/// </summary>
	[MessageContract(WrapperName = "GetUserDefinedFieldFromFieldLabel", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public string FieldLabel;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)] public UDefType OwnerType;
		public GetUserDefinedFieldFromFieldLabelRequest() {}
		public GetUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		/// <summary>
		/// The argument order here matches the Order values, label first, then owner type.
		/// </summary>
		public GetUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldLabel, UDefType ownerType) : base(soCredentials, timeZone) {
			FieldLabel = fieldLabel;
			OwnerType = ownerType;
		}
	}

	/// <summary>
	/// Has the same two members and order as the unpublished label lookup. Keep the two in step if
	/// either changes.
	/// </summary>
	[MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromFieldLabel", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetPublishedUserDefinedFieldFromFieldLabelRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public string FieldLabel;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)] public UDefType OwnerType;
		public GetPublishedUserDefinedFieldFromFieldLabelRequest() {}
		public GetPublishedUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetPublishedUserDefinedFieldFromFieldLabelRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string fieldLabel, UDefType ownerType) : base(soCredentials, timeZone) {
			FieldLabel = fieldLabel;
			OwnerType = ownerType;
		}
	}

	[MessageContract(WrapperName = "GetUserDefinedFieldFromProgId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// A null ProgId is stored as given, because the constructor does no check.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public string ProgId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)] public UDefType OwnerType;
		public GetUserDefinedFieldFromProgIdRequest() {}
		public GetUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string progId, UDefType ownerType) : base(soCredentials, timeZone) {
			ProgId = progId;
			OwnerType = ownerType;
		}
	}

	/// <summary>
	/// The published counterpart of the ProgId lookup, with the same member layout.
	/// </summary>
	[MessageContract(WrapperName = "GetPublishedUserDefinedFieldFromProgId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetPublishedUserDefinedFieldFromProgIdRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public string ProgId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)] public UDefType OwnerType;
		public GetPublishedUserDefinedFieldFromProgIdRequest() {}
		public GetPublishedUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetPublishedUserDefinedFieldFromProgIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string progId, UDefType ownerType) : base(soCredentials, timeZone) {
			ProgId = progId;
			OwnerType = ownerType;
		}
	}

	[MessageContract(WrapperName = "GetUserDefinedFieldFromIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetUserDefinedFieldFromIdsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The array reference is stored as passed, not copied. Null and an empty array are both
		/// accepted by the constructor and reach the wire as given.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public int[] Ids;
		public GetUserDefinedFieldFromIdsRequest() {}
		public GetUserDefinedFieldFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetUserDefinedFieldFromIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : base(soCredentials, timeZone) {
			Ids = ids;
		}
	}

	[MessageContract(WrapperName = "GetUserDefinedFieldFromProgIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
	public class GetUserDefinedFieldFromProgIdsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// ProgIds comes before OwnerType in the body. The single owner type applies to the whole
		/// request, not to each entry.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)] public string[] ProgIds;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 1)] public UDefType OwnerType;
		public GetUserDefinedFieldFromProgIdsRequest() {}
		public GetUserDefinedFieldFromProgIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) {}
		public GetUserDefinedFieldFromProgIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] progIds, UDefType ownerType) : base(soCredentials, timeZone) {
			ProgIds = progIds;
			OwnerType = ownerType;
		}
	}

}
