/*
 * These classes define the reply messages for an e-mail WCF service. Each one is a wrapped message
 * contract: the reply body is one element named after the class, placed in the shared Services87
 * namespace. Every class derives from SoWcfResponse, and each non-default constructor forwards a
 * time-zone header to the base constructor. Most classes carry one body member called Response
 * that holds the operation's result. The folder-change, subscription, delete and relay replies
 * carry no member of their own, so their body holds only the empty wrapper plus whatever the base
 * class contributes.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfEMailService
{
	/// <summary>
	/// The WrapperName and WrapperNamespace together name the outer XML element on the wire, so
	/// renaming either one changes the message format that existing clients expect.
	/// </summary>
	[MessageContract(WrapperName = "GetEMailFromDocumentIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetEMailFromDocumentIdResponse : SoWcfResponse
	{
		/// <summary>
		/// The element is named Response and sits in the namespace given here, not in the wrapper's
		/// namespace by default, so this string must stay in step with the wrapper namespace. With
		/// only one body member, Order 0 just makes it the first child element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public EMailEntity Response;

		/// <summary>
		/// This parameterless constructor leaves Response null and sets up no time-zone data. The
		/// message infrastructure can use it to build an instance and then fill the fields from an
		/// incoming message.
		/// </summary>
		public GetEMailFromDocumentIdResponse() { }

		/// <summary>
		/// Server code builds the reply with this constructor, passing the caller's time-zone
		/// header and the result entity in one step.
		/// </summary>
		public GetEMailFromDocumentIdResponse(SoTimeZoneHeader timeZone, EMailEntity response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This has the same shape as the document-id reply, holding a single EMailEntity, but it uses
	/// its own wrapper name so each operation gets a distinct reply element.
	/// </summary>
	[MessageContract(WrapperName = "GetEMailFromAttachmentIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetEMailFromAttachmentIdResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public EMailEntity Response;

		public GetEMailFromAttachmentIdResponse() { }

		public GetEMailFromAttachmentIdResponse(SoTimeZoneHeader timeZone, EMailEntity response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetEMailFromDocumentAttachmentIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetEMailFromDocumentAttachmentIdResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public EMailEntity Response;

		public GetEMailFromDocumentAttachmentIdResponse() { }

		public GetEMailFromDocumentAttachmentIdResponse(SoTimeZoneHeader timeZone, EMailEntity response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This reply returns a list of envelopes instead of one full entity, so callers get many
	/// messages in one result.
	/// </summary>
	[MessageContract(WrapperName = "GetEMailEnvelopesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetEMailEnvelopesResponse : SoWcfResponse
	{
		/// <summary>
		/// When the parameterless constructor is used, this array stays null until the server
		/// assigns it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public EMailEnvelope[] Response;

		public GetEMailEnvelopesResponse() { }

		public GetEMailEnvelopesResponse(SoTimeZoneHeader timeZone, EMailEnvelope[] response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This reply carries no body member, so a successful call returns just an empty wrapper
	/// element.
	/// </summary>
	[MessageContract(WrapperName = "SetSubscriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SetSubscriptionResponse : SoWcfResponse
	{
		/// <summary>
		/// This constructor exists so the type can be created without arguments, as the other
		/// contracts can.
		/// </summary>
		public SetSubscriptionResponse() { }

		public SetSubscriptionResponse(SoTimeZoneHeader timeZone)
		    : base(timeZone)
		{ }
	}

	/// <summary>
	/// This reply has no result field, so success is shown only by the call returning without a
	/// fault.
	/// </summary>
	[MessageContract(WrapperName = "CreateFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateFolderResponse : SoWcfResponse
	{
		public CreateFolderResponse() { }

		public CreateFolderResponse(SoTimeZoneHeader timeZone)
		    : base(timeZone)
		{ }
	}

	[MessageContract(WrapperName = "DeleteFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteFolderResponse : SoWcfResponse
	{
		public DeleteFolderResponse() { }

		public DeleteFolderResponse(SoTimeZoneHeader timeZone)
		    : base(timeZone)
		{ }
	}

	[MessageContract(WrapperName = "CreateEMailFromDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateEMailFromDocumentEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public EMailEntity Response;

		public CreateEMailFromDocumentEntityResponse() { }

		public CreateEMailFromDocumentEntityResponse(SoTimeZoneHeader timeZone, EMailEntity response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "CreateEMailFromMimeMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateEMailFromMimeMessageResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public EMailEntity Response;

		public CreateEMailFromMimeMessageResponse() { }

		public CreateEMailFromMimeMessageResponse(SoTimeZoneHeader timeZone, EMailEntity response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This reply returns folder descriptions as an array, one EMailFolder per entry.
	/// </summary>
	[MessageContract(WrapperName = "GetFolderInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetFolderInfoResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public EMailFolder[] Response;

		public GetFolderInfoResponse() { }

		public GetFolderInfoResponse(SoTimeZoneHeader timeZone, EMailFolder[] response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This reply carries a single yes-or-no result.
	/// </summary>
	[MessageContract(WrapperName = "GetFolderHasNewEMailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetFolderHasNewEMailResponse : SoWcfResponse
	{
		/// <summary>
		/// A bool is a value type, so this element is always present, and it holds false when the
		/// parameterless constructor is used and nothing is assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;

		public GetFolderHasNewEMailResponse() { }

		public GetFolderHasNewEMailResponse(SoTimeZoneHeader timeZone, bool response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	[MessageContract(WrapperName = "GetEMailAddressesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetEMailAddressesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public EMailAddress[] Response;

		public GetEMailAddressesResponse() { }

		public GetEMailAddressesResponse(SoTimeZoneHeader timeZone, EMailAddress[] response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This reply returns a single integer result.
	/// </summary>
	[MessageContract(WrapperName = "RefreshFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class RefreshFolderResponse : SoWcfResponse
	{
		/// <summary>
		/// Like the bool replies, this int always serializes, and its default is 0 when nothing is
		/// assigned.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int Response;

		public RefreshFolderResponse() { }

		public RefreshFolderResponse(SoTimeZoneHeader timeZone, int response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This reply carries one EMailEntity, the same result type as the other GetEMailFrom replies.
	/// </summary>
	[MessageContract(WrapperName = "GetEMailFromTempResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetEMailFromTempResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public EMailEntity Response;

		public GetEMailFromTempResponse() { }

		public GetEMailFromTempResponse(SoTimeZoneHeader timeZone, EMailEntity response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This reply reports the outcome of an authentication call as a bool, where false is both a
	/// real result and the default value.
	/// </summary>
	[MessageContract(WrapperName = "AuthenticateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class AuthenticateResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;

		public AuthenticateResponse() { }

		public AuthenticateResponse(SoTimeZoneHeader timeZone, bool response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// The lowercase "mail" in this wrapper name is part of the wire contract and differs from the
	/// EMail casing used elsewhere, so it must be kept exactly as written.
	/// </summary>
	[MessageContract(WrapperName = "GetEmailMessageIdsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetEmailMessageIdsResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public string[] Response;

		public GetEmailMessageIdsResponse() { }

		public GetEmailMessageIdsResponse(SoTimeZoneHeader timeZone, string[] response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This reply holds a string array, with the same wrapper-name casing rule as the message-id
	/// reply above.
	/// </summary>
	[MessageContract(WrapperName = "GetEmailsAsStringResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetEmailsAsStringResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public string[] Response;

		public GetEmailsAsStringResponse() { }

		public GetEmailsAsStringResponse(SoTimeZoneHeader timeZone, string[] response)
		    : base(timeZone)
		{
			Response = response;
		}
	}

	/// <summary>
	/// This reply has no body member and, like the folder replies, signals success only by
	/// completing.
	/// </summary>
	[MessageContract(WrapperName = "DeleteExtendedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteExtendedResponse : SoWcfResponse
	{
		public DeleteExtendedResponse() { }

		public DeleteExtendedResponse(SoTimeZoneHeader timeZone)
		    : base(timeZone)
		{ }
	}
	
	/// <summary>
	/// This is the last reply contract. It holds no result of its own and carries only the
	/// time-zone header passed to its base.
	/// </summary>
	[MessageContract(WrapperName = "RelayMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class RelayMessageResponse : SoWcfResponse
	{
	    public RelayMessageResponse() { }

	    public RelayMessageResponse(SoTimeZoneHeader timeZone)
	        : base(timeZone)
	    { }
	}

}
