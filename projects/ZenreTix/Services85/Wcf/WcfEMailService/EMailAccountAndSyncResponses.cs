/*
 * WCF reply messages for e-mail operations: fetching mail, attachments and accounts,
 * authentication checks, new-mail polling and account synchronisation. Each class is a wrapped
 * message contract named after the operation in a shared namespace, and derives from
 * `SoWcfResponse`. Classes with a result carry it in one `Response` body member at `Order = 0`.
 * The toggle-subscription and both sync replies carry no body member at all. Every class pairs a
 * parameterless constructor, used when WCF deserializes the message, with one that hands the time
 * zone to the base constructor and stores the result.
 */
using ZenreTix.Services;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services;
using ZenreTix.Web;
using System.ServiceModel.Description;
using System.ServiceModel.Channels;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	/// <summary>
	/// The wrapper name must match exactly what clients of this operation expect. Renaming it or
	/// changing the namespace breaks message matching on the client side.
	/// </summary>
	[MessageContract(WrapperName = "GetEMailFromDocumentIdWithoutAttachmentStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetEMailFromDocumentIdWithoutAttachmentStreamResponse : SoWcfResponse
	{
		/// <summary>
		/// None of the members in this file set `IsNullable`. When `XmlSerializer` is used, a null
		/// reference result is left out of the wrapper rather than sent as a nil element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Response;

		/// <summary>
		/// Without this parameterless constructor, WCF cannot create the object when it reads the
		/// reply, so deserialization fails.
		/// </summary>
		public GetEMailFromDocumentIdWithoutAttachmentStreamResponse()
		{
		}
		/// <summary>
		/// The time zone goes to the `SoWcfResponse` constructor. The entity is stored by
		/// reference, so changes made to it before the reply is serialized show up in the sent
		/// message.
		/// </summary>
		public GetEMailFromDocumentIdWithoutAttachmentStreamResponse(SoTimeZoneHeader timeZone, EMailEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "GetAttachmentFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetAttachmentFromIdResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailAttachment Response;

		public GetAttachmentFromIdResponse()
		{
		}
		public GetAttachmentFromIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response) : base(timeZone)
		{
			Response = response;
		}
	}
	/// <summary>
	/// `Response` is a value type, so it can never be null. An instance built with the
	/// parameterless constructor and never filled sends `false`.
	/// </summary>
	[MessageContract(WrapperName = "TestAuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class TestAuthenticateResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;

		public TestAuthenticateResponse()
		{
		}
		public TestAuthenticateResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			Response = response;
		}
	}
	/// <summary>
	/// This reply has no body member, so the wrapper element stays empty and only confirms the call
	/// completed. The time-zone constructor still passes its argument to the base class.
	/// </summary>
	[MessageContract(WrapperName = "ToggleSubscriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ToggleSubscriptionResponse : SoWcfResponse
	{

		public ToggleSubscriptionResponse()
		{
		}
		public ToggleSubscriptionResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	[MessageContract(WrapperName = "HasNewMailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class HasNewMailResponse : SoWcfResponse
	{
		/// <summary>
		/// As with the authentication reply, an unset `bool` result goes out as `false`. A client
		/// cannot tell "no new mail" apart from a reply that was never filled.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;

		public HasNewMailResponse()
		{
		}
		public HasNewMailResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "LatestItemIdByFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class LatestItemIdByFolderResponse : SoWcfResponse
	{
		/// <summary>
		/// An unset `int` result is sent as `0`. A caller cannot tell a real zero from a reply
		/// created by the parameterless constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Response;

		public LatestItemIdByFolderResponse()
		{
		}
		public LatestItemIdByFolderResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "CreateInlineHtmlHeaderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateInlineHtmlHeaderResponse : SoWcfResponse
	{
		/// <summary>
		/// The result is a plain string rather than an entity. Under `XmlSerializer` a null string
		/// is left out of the wrapper, while an empty string is written as an empty element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Response;

		public CreateInlineHtmlHeaderResponse()
		{
		}
		public CreateInlineHtmlHeaderResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "GetEMailSOInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetEMailSOInfoResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailSOInfo Response;

		public GetEMailSOInfoResponse()
		{
		}
		public GetEMailSOInfoResponse(SoTimeZoneHeader timeZone, EMailSOInfo response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "GetEMailAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetEMailAccountResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailAccount Response;

		public GetEMailAccountResponse()
		{
		}
		public GetEMailAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "GetEMailAccountFromEMailAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetEMailAccountFromEMailAddressResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailAccount Response;

		public GetEMailAccountFromEMailAddressResponse()
		{
		}
		public GetEMailAccountFromEMailAddressResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "GetCurrentAccountIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetCurrentAccountIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Holds only the numeric id. The account itself travels in `GetCurrentAccountResponse`,
		/// which uses the same `EMailAccount` type as the other account lookups.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Response;

		public GetCurrentAccountIdResponse()
		{
		}
		public GetCurrentAccountIdResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "GetCurrentAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetCurrentAccountResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailAccount Response;

		public GetCurrentAccountResponse()
		{
		}
		public GetCurrentAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response) : base(timeZone)
		{
			Response = response;
		}
	}
	[MessageContract(WrapperName = "GetReadySyncEmailAccountsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetReadySyncEmailAccountsResponse : SoWcfResponse
	{
		/// <summary>
		/// The array is serialized as a single body member holding one item per `SyncUserAccount`.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public SyncUserAccount[] Response;

		public GetReadySyncEmailAccountsResponse()
		{
		}
		/// <summary>
		/// Assigning the array copies only the reference. If the caller changes the array's
		/// elements after constructing the reply and before it is sent, the sent message reflects
		/// those changes.
		/// </summary>
		public GetReadySyncEmailAccountsResponse(SoTimeZoneHeader timeZone, SyncUserAccount[] response) : base(timeZone)
		{
			Response = response;
		}
	}
	/// <summary>
	/// The single-account sync reply has no body member. It reports completion only, the same way
	/// the plural `SyncEmailAccountsResponse` below does.
	/// </summary>
	[MessageContract(WrapperName = "SyncEmailAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SyncEmailAccountResponse : SoWcfResponse
	{

		public SyncEmailAccountResponse()
		{
		}
		public SyncEmailAccountResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
	/// <summary>
	/// Also empty: it returns no per-account results, so callers learn nothing about individual
	/// accounts from this message beyond the call having returned.
	/// </summary>
	[MessageContract(WrapperName = "SyncEmailAccountsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SyncEmailAccountsResponse : SoWcfResponse
	{

		public SyncEmailAccountsResponse()
		{
		}
		public SyncEmailAccountsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
