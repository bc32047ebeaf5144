/*
 * Defines the request messages for the e-mail operations of a WCF service. Each class is a wrapped
 * message contract whose wrapper element is named after one operation, and all wrappers share one
 * XML namespace. Public fields are serialized as ordered body elements. Every class derives from
 * SoWcfAuthenticatedRequest and has the same three constructors: an empty one, one that only
 * forwards the credentials and time-zone headers to the base class, and one that also fills every
 * body field. The classes only hold data and check nothing, so nulls, empty arrays and zero ids go
 * into the message unchanged.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfEMailService
{
  /// <summary>
  /// With IsWrapped true, the body is one element named GetEMail in the shared namespace, and the
  /// fields below are its children. Renaming the wrapper, the namespace or a field changes the XML
  /// that clients must produce, so these strings must stay in step with the client side.
  /// </summary>
  [MessageContract(WrapperName="GetEMail",
                   WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped=true)]
  public class GetEMailRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Order fixes the element sequence inside the wrapper: Id comes before IncludeAttachments.
    /// Swapping the numbers changes the order expected on the wire.
    /// </summary>
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
    public int Id;
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
    public bool IncludeAttachments;

    /// <summary>
    /// Leaves Id at 0 and IncludeAttachments at false, and passes no headers to the base class.
    /// Callers using this form must set the fields themselves.
    /// </summary>
    public GetEMailRequest()
    { }

    /// <summary>
    /// Forwards both headers to the base constructor and leaves the body fields at their defaults,
    /// so a request can get its headers first and its body later.
    /// </summary>
    public GetEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    /// <summary>
    /// The base constructor receives the headers before this body runs; then the two values are
    /// copied into the fields.
    /// </summary>
    public GetEMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id, bool includeAttachments) : base(soCredentials, timeZone)
    {
      Id = id;
      IncludeAttachments = includeAttachments;
    }
  }

  /// <summary>
  /// Sends one Read flag next to the whole id list. The contract cannot give a different flag value
  /// to each id.
  /// </summary>
  [MessageContract(WrapperName = "MarkEmailsAsRead",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class MarkEmailsAsReadRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Serialized before Read. Nothing here rejects a null or empty array; it is stored as given.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int[] Ids;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public bool Read;

    public MarkEmailsAsReadRequest()
    { }

    public MarkEmailsAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    /// <summary>
    /// The array reference is stored, not copied, so later changes the caller makes to that array
    /// also appear in this request.
    /// </summary>
    public MarkEmailsAsReadRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, bool read) : base(soCredentials, timeZone)
    {
      Ids = ids;
      Read = read;
    }
  }

  /// <summary>
  /// Pairs the id list with a folder given as a string, which is serialized second. When either of
  /// the first two constructors is used, MoveToFolder stays null.
  /// </summary>
  [MessageContract(WrapperName = "DeleteEmails",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class DeleteEmailsRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int[] Ids;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public string MoveToFolder;

    public DeleteEmailsRequest()
    { }

    public DeleteEmailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public DeleteEmailsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids, string moveToFolder) : base(soCredentials, timeZone)
    {
      Ids = ids;
      MoveToFolder = moveToFolder;
    }
  }

  /// <summary>
  /// Has a single body member, so the MoveEmailsToTrash wrapper contains only the Ids element.
  /// </summary>
  [MessageContract(WrapperName = "MoveEmailsToTrash",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class MoveEmailsToTrashRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int[] Ids;

    public MoveEmailsToTrashRequest()
    { }

    public MoveEmailsToTrashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public MoveEmailsToTrashRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] ids) : base(soCredentials, timeZone)
    {
      Ids = ids;
    }
  }

  /// <summary>
  /// Wraps one EMailEntity in a Save element. SaveToMailServerRequest and CreateForwardEmailRequest
  /// have the same body shape and differ only in wrapper name.
  /// </summary>
  [MessageContract(WrapperName = "Save",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class SaveRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// The element name comes from the field name, so this child is Email. Renaming the field
    /// changes the XML.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public EMailEntity Email;

    public SaveRequest()
    { }

    public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public SaveRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : base(soCredentials, timeZone)
    {
      Email = email;
    }
  }

  [MessageContract(WrapperName = "SaveToMailServer",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class SaveToMailServerRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public EMailEntity Email;

    public SaveToMailServerRequest()
    { }

    public SaveToMailServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public SaveToMailServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : base(soCredentials, timeZone)
    {
      Email = email;
    }
  }

  /// <summary>
  /// Unlike the single-entity requests, carries an array of EMailEntity, so one message can hold
  /// several e-mails, or none if the array is empty.
  /// </summary>
  [MessageContract(WrapperName = "Send",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class SendRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public EMailEntity[] Emails;

    public SendRequest()
    { }

    public SendRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    /// <summary>
    /// Stores the caller's array reference, so the entities are shared with the caller rather than
    /// duplicated.
    /// </summary>
    public SendRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity[] emails) : base(soCredentials, timeZone)
    {
      Emails = emails;
    }
  }

  [MessageContract(WrapperName = "CreateForwardEmail",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class CreateForwardEmailRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public EMailEntity Email;

    public CreateForwardEmailRequest()
    { }

    public CreateForwardEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public CreateForwardEmailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email) : base(soCredentials, timeZone)
    {
      Email = email;
    }
  }

  /// <summary>
  /// Sends a name and an address as two separate strings, with Name first. The caller may leave
  /// either one null.
  /// </summary>
  [MessageContract(WrapperName = "FindContactOrPersonByEmailName",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class FindContactOrPersonByEmailNameRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public string Name;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public string EmailAddress;

    public FindContactOrPersonByEmailNameRequest()
    { }

    public FindContactOrPersonByEmailNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public FindContactOrPersonByEmailNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string emailAddress) : base(soCredentials, timeZone)
    {
      Name = name;
      EmailAddress = emailAddress;
    }
  }

  /// <summary>
  /// Same as the previous request, plus two int limits at Order 2 and 3, after the strings. The
  /// parameterless constructor leaves both limits at 0, and no range is enforced, so negative
  /// values pass through.
  /// </summary>
  [MessageContract(WrapperName = "FindContactOrPersonByEmailNameWithLimit",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class FindContactOrPersonByEmailNameWithLimitRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public string Name;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public string EmailAddress;
    /// <summary>
    /// NumberOfContacts is serialized before NumberOfPersons. The full constructor takes them in
    /// that same order, so swapped arguments would not be detected.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
    public int NumberOfContacts;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
    public int NumberOfPersons;

    public FindContactOrPersonByEmailNameWithLimitRequest()
    { }

    public FindContactOrPersonByEmailNameWithLimitRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public FindContactOrPersonByEmailNameWithLimitRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string emailAddress, int numberOfContacts, int numberOfPersons) : base(soCredentials, timeZone)
    {
      Name = name;
      EmailAddress = emailAddress;
      NumberOfContacts = numberOfContacts;
      NumberOfPersons = numberOfPersons;
    }
  }

  /// <summary>
  /// Lists folders as strings, while GetNewMailRequest lists them as ints, so code that builds both
  /// requests cannot reuse one array for the other.
  /// </summary>
  [MessageContract(WrapperName = "RefreshFolderForAssociate",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class RefreshFolderForAssociateRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public string[] Folders;

    public RefreshFolderForAssociateRequest()
    { }

    public RefreshFolderForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public RefreshFolderForAssociateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] folders) : base(soCredentials, timeZone)
    {
      Folders = folders;
    }
  }

  /// <summary>
  /// Folders is an int array and the only body member of the GetNewMail wrapper.
  /// </summary>
  [MessageContract(WrapperName = "GetNewMail",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class GetNewMailRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int[] Folders;

    public GetNewMailRequest()
    { }

    public GetNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public GetNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] folders) : base(soCredentials, timeZone)
    {
      Folders = folders;
    }
  }

  /// <summary>
  /// Declares no body members, so its wrapper element is empty and anything it carries comes from
  /// the base class. The two constructors differ only in whether headers are passed on.
  /// </summary>
  [MessageContract(WrapperName = "CacheFolderList",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class CacheFolderListRequest : SoWcfAuthenticatedRequest
  {
    public CacheFolderListRequest()
    { }

    public CacheFolderListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }
  }

  /// <summary>
  /// Puts the target FolderId before the EmailItemIds array. Unlike the other move and delete
  /// requests, the id array is named EmailItemIds, and that name becomes the element name.
  /// </summary>
  [MessageContract(WrapperName = "MoveEmailsToFolder",
                   WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped = true)]
  public class MoveEmailsToFolderRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
    public int FolderId;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
    public int[] EmailItemIds;

    /// <summary>
    /// FolderId defaults to 0 and EmailItemIds to null until the caller assigns them.
    /// </summary>
    public MoveEmailsToFolderRequest()
    { }

    public MoveEmailsToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public MoveEmailsToFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int folderId, int[] emailItemIds) : base(soCredentials, timeZone)
    {
      FolderId = folderId;
      EmailItemIds = emailItemIds;
    }
  }

  /// <summary>
  /// Looks up by a single MessageId string. GetMailFromInReplyToRequest and SetRepliedAtRequest
  /// have the same body shape and differ only in wrapper name.
  /// </summary>
  [MessageContract(WrapperName="GetMailFromMessageId",
                   WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped=true)]
  public class GetMailFromMessageIdRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
    public string MessageId;

    public GetMailFromMessageIdRequest()
    { }

    public GetMailFromMessageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public GetMailFromMessageIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : base(soCredentials, timeZone)
    {
      MessageId = messageId;
    }
  }

  /// <summary>
  /// The field is named MessageId even though the wrapper name mentions InReplyTo. The element on
  /// the wire is MessageId, so clients must use that name.
  /// </summary>
  [MessageContract(WrapperName="GetMailFromInReplyTo",
                   WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped=true)]
  public class GetMailFromInReplyToRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
    public string MessageId;

    public GetMailFromInReplyToRequest()
    { }

    public GetMailFromInReplyToRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public GetMailFromInReplyToRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : base(soCredentials, timeZone)
    {
      MessageId = messageId;
    }
  }

  /// <summary>
  /// Puts StripAttachments after the e-mail. The parameterless constructor leaves it false.
  /// </summary>
  [MessageContract(WrapperName="SendAndSaveEmailToTmpDocument",
                   WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped=true)]
  public class SendAndSaveEmailToTmpDocumentRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
    public EMailEntity Email;
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
    public bool StripAttachments;

    public SendAndSaveEmailToTmpDocumentRequest()
    { }

    public SendAndSaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public SendAndSaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email, bool stripAttachments) : base(soCredentials, timeZone)
    {
      Email = email;
      StripAttachments = stripAttachments;
    }
  }

  /// <summary>
  /// Same as the previous request, with an int FolderId inserted at Order 1, which pushes
  /// StripAttachments to Order 2. The two wrappers therefore put their shared field names in
  /// different element orders.
  /// </summary>
  [MessageContract(WrapperName="SaveEmailToTmpDocument",
                   WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped=true)]
  public class SaveEmailToTmpDocumentRequest : SoWcfAuthenticatedRequest
  {
    /// <summary>
    /// Both this field and FolderId are null and 0 when the request is built without the full
    /// constructor.
    /// </summary>
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
    public EMailEntity Email;
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
    public int FolderId;
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
    public bool StripAttachments;

    public SaveEmailToTmpDocumentRequest()
    { }

    public SaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public SaveEmailToTmpDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity email, int folderId, bool stripAttachments) : base(soCredentials, timeZone)
    {
      Email = email;
      FolderId = folderId;
      StripAttachments = stripAttachments;
    }
  }

  /// <summary>
  /// The entity field is named Entity rather than Email, so the child element of SaveDraft is
  /// Entity, unlike the Email element in Save and SaveToMailServer.
  /// </summary>
  [MessageContract(WrapperName="SaveDraft",
                   WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped=true)]
  public class SaveDraftRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
    public EMailEntity Entity;

    public SaveDraftRequest()
    { }

    public SaveDraftRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public SaveDraftRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, EMailEntity entity) : base(soCredentials, timeZone)
    {
      Entity = entity;
    }
  }

  /// <summary>
  /// Carries only a MessageId string; the body contains no date or time value.
  /// </summary>
  [MessageContract(WrapperName="SetRepliedAt",
                   WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
                   IsWrapped=true)]
  public class SetRepliedAtRequest : SoWcfAuthenticatedRequest
  {
    [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
    public string MessageId;

    public SetRepliedAtRequest()
    { }

    public SetRepliedAtRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
    { }

    public SetRepliedAtRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string messageId) : base(soCredentials, timeZone)
    {
      MessageId = messageId;
    }
  }
}
