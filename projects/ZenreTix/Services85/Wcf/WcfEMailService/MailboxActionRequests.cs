/*
 * Defines the wrapped request message contracts for the e-mail service operations. Each class is
 * tied to one operation by its WrapperName and carries that operation's arguments as ordered body
 * members in a single XML namespace. Every class derives from SoWcfAuthenticatedRequest, and its
 * constructors that take headers hand the credentials and time zone to that base. A caller either
 * builds a request with the full constructor, or builds it with the parameterless or header-only
 * constructor and then sets the public fields. WCF then serializes the request inside its wrapper
 * element. No class validates or transforms its input, so values go out exactly as assigned.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;
using ZenreTix.Services85.Wcf.WcfEMailService;

#pragma warning disable 1591
namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	/// <summary>
	/// IsWrapped nests every body member inside one RelayMessage element in the given namespace.
	/// Renaming the wrapper or changing the namespace changes the XML that the receiving side
	/// matches, and clients built against the current names would no longer line up.
	/// </summary>
	[MessageContract(WrapperName = "RelayMessage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RelayMessageRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order fixes each member's position inside the wrapper, here 0 to 3. A new member would
		/// need its own Order, because renumbering the existing ones reorders the XML that is sent.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailConnectionInfoExtended ConnectionInfoExtended;

		/// <summary>
		/// The whole message is carried as one string. Nothing in this type parses or checks it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string Rfc822;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public string From;

		/// <summary>
		/// The constructor stores the array reference, not a copy. If the caller changes the array
		/// after construction and before the call, the changed contents are what get serialized.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
		public string[] Recipients;

		/// <summary>
		/// Leaves the base headers and every body member at their defaults, which are null for the
		/// connection info, the strings and the array. The same three-constructor pattern repeats
		/// in every class below except CacheFolderListRequest.
		/// </summary>
		public RelayMessageRequest()
		{
		}

		/// <summary>
		/// Sets only the credentials and time zone through the base. The body fields stay at their
		/// defaults until the caller assigns them.
		/// </summary>
		public RelayMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The base constructor runs before this body, so the headers are in place first. Each
		/// argument is then assigned to the field of the same name without any null or range
		/// checks.
		/// </summary>
		public RelayMessageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients) : base(soCredentials, timeZone)
		{
			this.ConnectionInfoExtended = connectionInfoExtended;
			this.Rfc822 = rfc822;
			this.From = from;
			this.Recipients = recipients;
		}
	}

	[MessageContract(WrapperName = "GetEMail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetEMailRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Being a value type, Id cannot be null. If only the parameterless or header-only
		/// constructor is used, it is sent as 0 and IncludeAttachments is sent as false.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Id;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public bool IncludeAttachments;

		public GetEMailRequest()
		{
		}

		public GetEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, bool includeAttachments) : base(soCredentials, timeZone)
		{
			this.Id = id;
			this.IncludeAttachments = includeAttachments;
		}
	}

	[MessageContract(WrapperName = "MarkEmailsAsRead", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class MarkEmailsAsReadRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Read carries the wanted state as a plain bool next to the id list. Nothing in this class
		/// checks whether Ids is empty, null or contains duplicates.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int[] Ids;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public bool Read;

		public MarkEmailsAsReadRequest()
		{
		}

		public MarkEmailsAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public MarkEmailsAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, bool read) : base(soCredentials, timeZone)
		{
			this.Ids = ids;
			this.Read = read;
		}
	}

	[MessageContract(WrapperName = "DeleteEmails", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteEmailsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int[] Ids;

		/// <summary>
		/// The target folder is given as a string here. MoveEmailsToFolderRequest further down
		/// names its folder with an int FolderId instead.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string MoveToFolder;

		public DeleteEmailsRequest()
		{
		}

		public DeleteEmailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public DeleteEmailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, string moveToFolder) : base(soCredentials, timeZone)
		{
			this.Ids = ids;
			this.MoveToFolder = moveToFolder;
		}
	}

	/// <summary>
	/// The body holds only the id list at Order 0, and the message names no destination folder.
	/// </summary>
	[MessageContract(WrapperName = "MoveEmailsToTrash", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class MoveEmailsToTrashRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int[] Ids;

		public MoveEmailsToTrashRequest()
		{
		}

		public MoveEmailsToTrashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public MoveEmailsToTrashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : base(soCredentials, timeZone)
		{
			this.Ids = ids;
		}
	}

	/// <summary>
	/// The body is a single EMailEntity named Email. SaveToMailServerRequest and
	/// CreateForwardEmailRequest have the same body shape, so only the wrapper name tells the
	/// service which operation is meant.
	/// </summary>
	[MessageContract(WrapperName = "Save", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Email;

		public SaveRequest()
		{
		}

		public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : base(soCredentials, timeZone)
		{
			this.Email = email;
		}
	}

	/// <summary>
	/// Same body as SaveRequest, distinguished on the wire only by the SaveToMailServer wrapper
	/// element.
	/// </summary>
	[MessageContract(WrapperName = "SaveToMailServer", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveToMailServerRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Email;

		public SaveToMailServerRequest()
		{
		}

		public SaveToMailServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SaveToMailServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : base(soCredentials, timeZone)
		{
			this.Email = email;
		}
	}

	[MessageContract(WrapperName = "Send", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SendRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Unlike the single-entity requests, Send takes an array of EMailEntity, so one message
		/// can carry several e-mails. The array reference is stored as given.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity[] Emails;

		public SendRequest()
		{
		}

		public SendRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SendRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity[] emails) : base(soCredentials, timeZone)
		{
			this.Emails = emails;
		}
	}

	/// <summary>
	/// Same single Email body as SaveRequest, under the CreateForwardEmail wrapper.
	/// </summary>
	[MessageContract(WrapperName = "CreateForwardEmail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateForwardEmailRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Email;

		public CreateForwardEmailRequest()
		{
		}

		public CreateForwardEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public CreateForwardEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : base(soCredentials, timeZone)
		{
			this.Email = email;
		}
	}

	[MessageContract(WrapperName = "FindContactOrPersonByEmailName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindContactOrPersonByEmailNameRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Name and EmailAddress go out as two separate strings at Order 0 and 1. Neither is
		/// checked here, so either may be left null by the caller.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Name;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string EmailAddress;

		public FindContactOrPersonByEmailNameRequest()
		{
		}

		public FindContactOrPersonByEmailNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public FindContactOrPersonByEmailNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string emailAddress) : base(soCredentials, timeZone)
		{
			this.Name = name;
			this.EmailAddress = emailAddress;
		}
	}

	[MessageContract(WrapperName = "RefreshFolderForAssociate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RefreshFolderForAssociateRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Folders here is a string array, while GetNewMailRequest sends int ids under the same
		/// member name. Each array sits in its own wrapper element, so the two same-named elements
		/// do not clash.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string[] Folders;

		public RefreshFolderForAssociateRequest()
		{
		}

		public RefreshFolderForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public RefreshFolderForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] folders) : base(soCredentials, timeZone)
		{
			this.Folders = folders;
		}
	}

	[MessageContract(WrapperName = "GetNewMail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetNewMailRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// These folders are identified by int, unlike the string folder names in
		/// RefreshFolderForAssociateRequest.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int[] Folders;

		public GetNewMailRequest()
		{
		}

		public GetNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] folders) : base(soCredentials, timeZone)
		{
			this.Folders = folders;
		}
	}

	/// <summary>
	/// This class has no body members, so the wrapper element is sent empty and the request carries
	/// only what SoWcfAuthenticatedRequest contributes. For that reason there is no full
	/// constructor.
	/// </summary>
	[MessageContract(WrapperName = "CacheFolderList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CacheFolderListRequest : SoWcfAuthenticatedRequest
	{
		public CacheFolderListRequest()
		{
		}

		public CacheFolderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "MoveEmailsToFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class MoveEmailsToFolderRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// FolderId at Order 0 precedes the id list at Order 1. A FolderId left unset is sent as 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int FolderId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int[] EmailItemIds;

		public MoveEmailsToFolderRequest()
		{
		}

		public MoveEmailsToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public MoveEmailsToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int folderId, int[] emailItemIds) : base(soCredentials, timeZone)
		{
			this.FolderId = folderId;
			this.EmailItemIds = emailItemIds;
		}
	}

	/// <summary>
	/// This class and GetMailFromInReplyToRequest have the same single MessageId string body. The
	/// wrapper name alone decides which operation receives the value.
	/// </summary>
	[MessageContract(WrapperName = "GetMailFromMessageId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMailFromMessageIdRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string MessageId;

		public GetMailFromMessageIdRequest()
		{
		}

		public GetMailFromMessageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetMailFromMessageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : base(soCredentials, timeZone)
		{
			this.MessageId = messageId;
		}
	}

	/// <summary>
	/// Same shape as GetMailFromMessageIdRequest. The member is still named MessageId even though
	/// the operation is GetMailFromInReplyTo.
	/// </summary>
	[MessageContract(WrapperName = "GetMailFromInReplyTo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMailFromInReplyToRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string MessageId;

		public GetMailFromInReplyToRequest()
		{
		}

		public GetMailFromInReplyToRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetMailFromInReplyToRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : base(soCredentials, timeZone)
		{
			this.MessageId = messageId;
		}
	}

	[MessageContract(WrapperName = "SendAndSaveEmailToTmpDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SendAndSaveEmailToTmpDocumentRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// StripAttachments follows the entity at Order 1 and defaults to false when not set
		/// through the full constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Email;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public bool StripAttachments;

		public SendAndSaveEmailToTmpDocumentRequest()
		{
		}

		public SendAndSaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SendAndSaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email, bool stripAttachments) : base(soCredentials, timeZone)
		{
			this.Email = email;
			this.StripAttachments = stripAttachments;
		}
	}

	/// <summary>
	/// FolderId sits between Email and StripAttachments, so StripAttachments is Order 2 here but
	/// Order 1 in SendAndSaveEmailToTmpDocumentRequest. Each position has to match what the service
	/// expects for this operation.
	/// </summary>
	[MessageContract(WrapperName = "SaveEmailToTmpDocument", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveEmailToTmpDocumentRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Email;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int FolderId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public bool StripAttachments;

		public SaveEmailToTmpDocumentRequest()
		{
		}

		public SaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email, int folderId, bool stripAttachments) : base(soCredentials, timeZone)
		{
			this.Email = email;
			this.FolderId = folderId;
			this.StripAttachments = stripAttachments;
		}
	}

	[MessageContract(WrapperName = "SaveDraft", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveDraftRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// MessageBodyMember gives no Name, so the element is named after the field. This one is
		/// Entity rather than the Email used by the other single-entity requests, and renaming the
		/// field would rename the element on the wire.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEntity Entity;

		public SaveDraftRequest()
		{
		}

		public SaveDraftRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SaveDraftRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity entity) : base(soCredentials, timeZone)
		{
			this.Entity = entity;
		}
	}

	[MessageContract(WrapperName = "SetRepliedAt", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetRepliedAtRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Same single MessageId string body as the two GetMailFrom requests, under the
		/// SetRepliedAt wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string MessageId;

		public SetRepliedAtRequest()
		{
		}

		public SetRepliedAtRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SetRepliedAtRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : base(soCredentials, timeZone)
		{
			this.MessageId = messageId;
		}
	}
}
#pragma warning restore 1591
