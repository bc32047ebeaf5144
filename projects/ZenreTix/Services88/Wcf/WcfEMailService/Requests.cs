/*
 * Defines the request message contracts for an e-mail service exposed over WCF, one class per
 * operation, each named by its wrapper element. Every class derives from SoWcfAuthenticatedRequest
 * and passes the SoCredentialsHeader and SoTimeZoneHeader it receives straight to that base
 * constructor, then keeps its own body values in public fields. Because each contract is wrapped,
 * its body members are serialized inside one element named after the operation, in the shared
 * service namespace, in ascending Order. Most operations carry an EMailConnectionInfo as their
 * first member, while the address, document-id and attachment-id lookups carry only identifiers.
 * No class checks or changes the values it is given.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
	/// <summary>
	/// With IsWrapped set, the three body fields below travel inside a single SendEMails element.
	/// The wrapper name and namespace form part of the wire contract, so changing either one
	/// changes what clients must send and receive.
	/// </summary>
	[MessageContract(WrapperName = "SendEMails", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SendEMailsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order fixes element order inside the wrapper. A request built with all three values
		/// serializes OutgoingConnectionInfo first, then Emails, then SentItemsConnectionInfo.
		/// Renumbering any of them reorders the XML that clients see.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo OutgoingConnectionInfo;

		/// <summary>
		/// The constructor stores the array reference it is given without copying it. Changes a
		/// caller makes to the array before serialization therefore appear in the message. The
		/// class sets no limit on the array's length and accepts null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public EMailEntity[] Emails;

		/// <summary>
		/// This is a second EMailConnectionInfo, separate from OutgoingConnectionInfo, so the two
		/// can hold different settings. Nothing in this class requires either one to be set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public EMailConnectionInfo SentItemsConnectionInfo;

		/// <summary>
		/// The parameterless form leaves every body field at its default, which is null for both
		/// connection infos and for the Emails array.
		/// </summary>
		public SendEMailsRequest() { }

		/// <summary>
		/// Sets only the base request's credentials and time zone. The body fields stay null until
		/// they are assigned through the public fields.
		/// </summary>
		public SendEMailsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		/// <summary>
		/// Hands the two headers to the base, then copies each remaining argument into its matching
		/// field. Arguments are stored unchanged, so a null passed in stays null in the message.
		/// </summary>
		public SendEMailsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo outgoingConnectionInfo,
			EMailEntity[] emails,
			EMailConnectionInfo sentItemsConnectionInfo)
			: base(soCredentials, timeZone)
		{
			OutgoingConnectionInfo = outgoingConnectionInfo;
			Emails = emails;
			SentItemsConnectionInfo = sentItemsConnectionInfo;
		}
	}

	/// <summary>
	/// Has the same structure as SendEMailsRequest but holds one EMailEntity and one connection
	/// instead of an array and two connections. Both are serialized inside a SaveEMail wrapper
	/// element.
	/// </summary>
	[MessageContract(WrapperName = "SaveEMail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class SaveEMailRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public EMailEntity Email;

		/// <summary>
		/// Leaves ConnectionInfo and Email null.
		/// </summary>
		public SaveEMailRequest() { }

		public SaveEMailRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		/// <summary>
		/// Assigns the connection and the e-mail after the base has taken the headers. Neither
		/// value is validated here.
		/// </summary>
		public SaveEMailRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo,
			EMailEntity email)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
			Email = email;
		}
	}

	/// <summary>
	/// Carries only a connection description. Its body has the same shape as
	/// AuthenticateOutgoingRequest, so only the wrapper element name tells the two operations
	/// apart.
	/// </summary>
	[MessageContract(WrapperName = "AuthenticateIncoming", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class AuthenticateIncomingRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;

		public AuthenticateIncomingRequest() { }

		public AuthenticateIncomingRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public AuthenticateIncomingRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
		}
	}

	/// <summary>
	/// Differs from AuthenticateIncomingRequest only in its wrapper name. A change made to one
	/// should usually be mirrored in the other to keep their shapes matched.
	/// </summary>
	[MessageContract(WrapperName = "AuthenticateOutgoing", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class AuthenticateOutgoingRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;

		public AuthenticateOutgoingRequest() { }

		public AuthenticateOutgoingRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public AuthenticateOutgoingRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
		}
	}

	/// <summary>
	/// Pairs the connection with a flag. Both are serialized inside a GetFolderList wrapper.
	/// </summary>
	[MessageContract(WrapperName = "GetFolderList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetFolderListRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;
		/// <summary>
		/// Because IncludeItemCount is a bool, it holds false on any request built through the two
		/// shorter constructors.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public bool IncludeItemCount;

		public GetFolderListRequest() { }

		public GetFolderListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetFolderListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo,
			bool includeItemCount)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
			IncludeItemCount = includeItemCount;
		}
	}

	/// <summary>
	/// Identifies one attachment by two values together: an integer message id and a string
	/// attachment id. Both are sent alongside the connection.
	/// </summary>
	[MessageContract(WrapperName = "GetAttachment", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetAttachmentRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;
		/// <summary>
		/// An int field cannot be null, so a request built without this value holds 0 rather than
		/// leaving it out.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int MessageServerId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string AttachmentId;

		public GetAttachmentRequest() { }

		public GetAttachmentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetAttachmentRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo,
			int messageServerId,
			string attachmentId)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
			MessageServerId = messageServerId;
			AttachmentId = attachmentId;
		}
	}

	/// <summary>
	/// Applies one Read flag to every id in the array. Marking some messages read and others unread
	/// therefore takes separate requests.
	/// </summary>
	[MessageContract(WrapperName = "MarkAsRead", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class MarkAsReadRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;
		/// <summary>
		/// MarkAsReadRequest, DeleteRequest and MoveToFolderRequest share the same body layout: the
		/// connection at Order 0, the integer id array at Order 1 and a third value at Order 2. The
		/// array reference is stored as given.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int[] MessageServerIds;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public bool Read;

		public MarkAsReadRequest() { }

		public MarkAsReadRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public MarkAsReadRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo,
			int[] messageServerIds,
			bool read)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
			MessageServerIds = messageServerIds;
			Read = read;
		}
	}

	/// <summary>
	/// Carries the connection and a single flag inside a GetFolderEMailCount wrapper.
	/// </summary>
	[MessageContract(WrapperName = "GetFolderEMailCount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetFolderEMailCountRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;
		/// <summary>
		/// Defaults to false on requests built through the two shorter constructors.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public bool OnlyUnread;

		public GetFolderEMailCountRequest() { }

		public GetFolderEMailCountRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetFolderEMailCountRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo,
			bool onlyUnread)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
			OnlyUnread = onlyUnread;
		}
	}

	/// <summary>
	/// Sends an array of message ids and a folder string alongside the connection, inside a Delete
	/// wrapper.
	/// </summary>
	[MessageContract(WrapperName = "Delete", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class DeleteRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int[] MessageServerIds;
		/// <summary>
		/// The folder string is passed through as given, null included. This class does not check
		/// it against any folder list.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string MoveToFolder;

		public DeleteRequest() { }

		public DeleteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public DeleteRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo,
			int[] messageServerIds,
			string moveToFolder)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
			MessageServerIds = messageServerIds;
			MoveToFolder = moveToFolder;
		}
	}

	/// <summary>
	/// Has the same layout as DeleteRequest, but its third member is serialized under the element
	/// name TargetFolder instead of MoveToFolder.
	/// </summary>
	[MessageContract(WrapperName = "MoveToFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class MoveToFolderRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int[] MessageServerIds;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public string TargetFolder;

		public MoveToFolderRequest() { }

		public MoveToFolderRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public MoveToFolderRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo,
			int[] messageServerIds,
			string targetFolder)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
			MessageServerIds = messageServerIds;
			TargetFolder = targetFolder;
		}
	}

	/// <summary>
	/// Carries no message ids, only the connection and a folder string. The operation therefore
	/// refers to a whole folder instead of selected messages.
	/// </summary>
	[MessageContract(WrapperName = "EmptyFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class EmptyFolderRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string MoveToFolder;

		public EmptyFolderRequest() { }

		public EmptyFolderRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public EmptyFolderRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo,
			string moveToFolder)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
			MoveToFolder = moveToFolder;
		}
	}

	/// <summary>
	/// Names one message by its integer server id and adds a flag. All three values sit inside a
	/// GetEMailAsStream wrapper.
	/// </summary>
	[MessageContract(WrapperName = "GetEMailAsStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetEMailAsStreamRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EMailConnectionInfo ConnectionInfo;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int MessageServerId;
		/// <summary>
		/// Defaults to false unless the full constructor or a direct assignment sets it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public bool StripAttachments;

		public GetEMailAsStreamRequest() { }

		public GetEMailAsStreamRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetEMailAsStreamRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			EMailConnectionInfo connectionInfo,
			int messageServerId,
			bool stripAttachments)
			: base(soCredentials, timeZone)
		{
			ConnectionInfo = connectionInfo;
			MessageServerId = messageServerId;
			StripAttachments = stripAttachments;
		}
	}

	/// <summary>
	/// Unlike most contracts here, this one has no EMailConnectionInfo. Its body is a single
	/// Address string.
	/// </summary>
	[MessageContract(WrapperName = "FindAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class FindAddressRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string Address;

		/// <summary>
		/// Leaves Address null.
		/// </summary>
		public FindAddressRequest() { }
		public FindAddressRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public FindAddressRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			string address)
			: base(soCredentials, timeZone)
		{
			// Stores the address without trimming or checking its format.
			this.Address = address;
		}

	}

	/// <summary>
	/// Looks up by an integer DocumentId alone, with no connection. An unset id holds 0.
	/// </summary>
	[MessageContract(WrapperName = "GetEMailFromDocumentId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetEMailFromDocumentIdRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentId;

		public GetEMailFromDocumentIdRequest() { }
		public GetEMailFromDocumentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetEMailFromDocumentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int documentId)
			: base(soCredentials, timeZone)
		{
			DocumentId = documentId;
		}
	}

	/// <summary>
	/// Has the same single-member body as GetEMailFromDocumentIdRequest, so the wrapper name is the
	/// only difference on the wire. Field changes should be made to both classes to keep them
	/// matched.
	/// </summary>
	[MessageContract(WrapperName = "GetUnsanitizedEMailFromDocumentId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUnsanitizedEMailFromDocumentIdRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocumentId;

		public GetUnsanitizedEMailFromDocumentIdRequest() { }
		public GetUnsanitizedEMailFromDocumentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetUnsanitizedEMailFromDocumentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int documentId)
			: base(soCredentials, timeZone)
		{
			DocumentId = documentId;
		}
	}

	/// <summary>
	/// Combines an integer e-mail id, an array of string attachment ids and a flag, with no
	/// connection info.
	/// </summary>
	[MessageContract(WrapperName = "GetEMailFromAttachmentId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetEMailFromAttachmentIdRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int EmailId;
		/// <summary>
		/// The string array is stored by reference and is not copied. It may be null or empty,
		/// since this class checks neither.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string[] AttachmentIds;
		/// <summary>
		/// Defaults to false on the shorter constructors.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public bool IncludeAttachments;

		public GetEMailFromAttachmentIdRequest() { }
		public GetEMailFromAttachmentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetEMailFromAttachmentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int emailId,
			string[] attachmentIds,
			bool includeAttachments)
			: base(soCredentials, timeZone)
		{
			EmailId = emailId;
			AttachmentIds = attachmentIds;
			IncludeAttachments = includeAttachments;
		}
	}
	/// <summary>
	/// Has exactly the same three members, in the same order, as GetEMailFromAttachmentIdRequest.
	/// Only the wrapper element name separates the two operations.
	/// </summary>
	[MessageContract(WrapperName = "GetUnsanitizedEMailFromAttachmentId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetUnsanitizedEMailFromAttachmentIdRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int EmailId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string[] AttachmentIds;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public bool IncludeAttachments;

		public GetUnsanitizedEMailFromAttachmentIdRequest() { }
		public GetUnsanitizedEMailFromAttachmentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		public GetUnsanitizedEMailFromAttachmentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int emailId,
			string[] attachmentIds,
			bool includeAttachments)
			: base(soCredentials, timeZone)
		{
			EmailId = emailId;
			AttachmentIds = attachmentIds;
			IncludeAttachments = includeAttachments;
		}
	}

	/// <summary>
	/// Uses the same three-member layout as the attachment-id contracts above. The difference is
	/// that its first member is DocId instead of EmailId, which changes the element name at Order
	/// 0.
	/// </summary>
	[MessageContract(WrapperName = "GetEMailFromDocumentAttachmentId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class GetEMailFromDocumentAttachmentIdRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int DocId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string[] AttachmentIds;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public bool IncludeAttachments;

		public GetEMailFromDocumentAttachmentIdRequest() { }
		public GetEMailFromDocumentAttachmentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone) { }
		/// <summary>
		/// Stores the document id, the attachment id array reference and the flag as given, after
		/// the base constructor has received the two headers.
		/// </summary>
		public GetEMailFromDocumentAttachmentIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
			int docId,
			string[] attachmentIds,
			bool includeAttachments)
			: base(soCredentials, timeZone)
		{
			DocId = docId;
			AttachmentIds = attachmentIds;
			IncludeAttachments = includeAttachments;
		}
	}
}
