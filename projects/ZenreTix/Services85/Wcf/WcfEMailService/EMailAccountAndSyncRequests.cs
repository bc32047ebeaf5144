/*
 * Builds the request messages for the mail, attachment, folder and e-mail account operations named
 * by their wrappers. Each class is a WCF message contract whose wrapper element takes the
 * operation name within one shared namespace, and each passes the credentials and time zone
 * headers to the SoWcfAuthenticatedRequest base. Body members are public fields placed by their
 * Order value, so the wire layout follows that number rather than the field's position in the
 * class. Every class also has a parameterless constructor and a headers-only one, and both leave
 * body fields at their defaults (0, false or null).
 */
using ZenreTix.Services85;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService{
/// <summary>
/// WrapperName, not the class name, is the element name on the wire. Renaming the class leaves the
/// message unchanged, while changing this string changes what the service receives.
/// </summary>
[MessageContract(WrapperName = "GetEMailFromDocumentIdWithoutAttachmentStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetEMailFromDocumentIdWithoutAttachmentStreamRequest:SoWcfAuthenticatedRequest{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int DocumentId;
    public GetEMailFromDocumentIdWithoutAttachmentStreamRequest():base(){
    }

    public GetEMailFromDocumentIdWithoutAttachmentStreamRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    /// <summary>
    /// The single int argument is the only body value. The headers-only constructor leaves it at 0.
    /// </summary>
    public GetEMailFromDocumentIdWithoutAttachmentStreamRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int documentId
        ):base(soCredentials,timeZone){
        this.DocumentId = documentId;
    }
}

[MessageContract(WrapperName = "GetAttachmentFromId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetAttachmentFromIdRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// With Order 0, MailItemId comes before AttachmentId inside the wrapper. Swapping these Order
    /// values changes the element order the other side reads.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int MailItemId;
    /// <summary>
    /// Unlike the int MailItemId, AttachmentId is a string, so it can be sent as null or empty. The
    /// constructor stores it unchecked.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public string AttachmentId;
    public GetAttachmentFromIdRequest():base(){
    }

    public GetAttachmentFromIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    /// <summary>
    /// The arguments map one to one onto the two body members: mailItemId goes to Order 0 and
    /// attachmentId to Order 1.
    /// </summary>
    public GetAttachmentFromIdRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int mailItemId, string attachmentId
        ):base(soCredentials,timeZone){
        this.MailItemId = mailItemId;
        this.AttachmentId = attachmentId;
    }
}

/// <summary>
/// There are no body members, so the message consists of the values passed to the base and an empty
/// TestAuthenticate wrapper.
/// </summary>
[MessageContract(WrapperName = "TestAuthenticate", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class TestAuthenticateRequest:SoWcfAuthenticatedRequest{
    public TestAuthenticateRequest():base(){
    }

    public TestAuthenticateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
}

[MessageContract(WrapperName = "ToggleSubscription", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class ToggleSubscriptionRequest:SoWcfAuthenticatedRequest{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int FolderId;
    /// <summary>
    /// The headers-only constructor leaves this bool false. A request built that way without
    /// setting it sends false, not an unset value.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public bool SubscriptionStatus;
    public ToggleSubscriptionRequest():base(){
    }

    public ToggleSubscriptionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    /// <summary>
    /// Both arguments are stored as given, and nothing here ties the id to an existing folder.
    /// </summary>
    public ToggleSubscriptionRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int folderId, bool subscriptionStatus
        ):base(soCredentials,timeZone){
        this.FolderId = folderId;
        this.SubscriptionStatus = subscriptionStatus;
    }
}

[MessageContract(WrapperName = "HasNewMail", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class HasNewMailRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// Both members are ints and default to 0. For example, the full constructor called with (5,
    /// 12) sends MailItemId 5 at Order 0, then FolderId 12 at Order 1.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int MailItemId;
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
    public int FolderId;
    public HasNewMailRequest():base(){
    }

    public HasNewMailRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    public HasNewMailRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int mailItemId, int folderId
        ):base(soCredentials,timeZone){
        this.MailItemId = mailItemId;
        this.FolderId = folderId;
    }
}

[MessageContract(WrapperName = "LatestItemIdByFolder", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class LatestItemIdByFolderRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// Only FolderId is sent, and unlike HasNewMailRequest there is no item id.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int FolderId;
    public LatestItemIdByFolderRequest():base(){
    }

    public LatestItemIdByFolderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    public LatestItemIdByFolderRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int folderId
        ):base(soCredentials,timeZone){
        this.FolderId = folderId;
    }
}

[MessageContract(WrapperName = "CreateInlineHtmlHeader", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class CreateInlineHtmlHeaderRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// A whole EMailEntity travels in the body. Its element is named Email after the field, because
    /// the attribute sets no Name.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public EMailEntity Email;
    public CreateInlineHtmlHeaderRequest():base(){
    }

    public CreateInlineHtmlHeaderRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    public CreateInlineHtmlHeaderRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                EMailEntity email
        ):base(soCredentials,timeZone){
        this.Email = email;
    }
}

[MessageContract(WrapperName = "GetEMailSOInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetEMailSOInfoRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// Like the other int ids here, this is stored as given, so zero or negative values pass
    /// through unchanged.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int EMailSOInfoId;
    public GetEMailSOInfoRequest():base(){
    }

    public GetEMailSOInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    public GetEMailSOInfoRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int eMailSOInfoId
        ):base(soCredentials,timeZone){
        this.EMailSOInfoId = eMailSOInfoId;
    }
}

[MessageContract(WrapperName = "GetEMailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetEMailAccountRequest:SoWcfAuthenticatedRequest{
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public int EMailAccountId;
    public GetEMailAccountRequest():base(){
    }

    public GetEMailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    /// <summary>
    /// Only stores the account id; no lookup happens at construction.
    /// </summary>
    public GetEMailAccountRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                int eMailAccountId
        ):base(soCredentials,timeZone){
        this.EMailAccountId = eMailAccountId;
    }
}

[MessageContract(WrapperName = "GetEMailAccountFromEMailAddress", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetEMailAccountFromEMailAddressRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// The address is a string stored without validation, so null or empty values reach the service
    /// as they are.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public string FromAddress;
    public GetEMailAccountFromEMailAddressRequest():base(){
    }

    public GetEMailAccountFromEMailAddressRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    public GetEMailAccountFromEMailAddressRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                string fromAddress
        ):base(soCredentials,timeZone){
        this.FromAddress = fromAddress;
    }
}

/// <summary>
/// GetCurrentAccountId and GetCurrentAccount both send no body, so they differ only in the wrapper
/// element name.
/// </summary>
[MessageContract(WrapperName = "GetCurrentAccountId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetCurrentAccountIdRequest:SoWcfAuthenticatedRequest{
    public GetCurrentAccountIdRequest():base(){
    }

    public GetCurrentAccountIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
}

[MessageContract(WrapperName = "GetCurrentAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetCurrentAccountRequest:SoWcfAuthenticatedRequest{
    public GetCurrentAccountRequest():base(){
    }

    public GetCurrentAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
}

/// <summary>
/// Like the two current-account requests, this sends only the wrapper element and the values handed
/// to the base.
/// </summary>
[MessageContract(WrapperName = "GetReadySyncEmailAccounts", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class GetReadySyncEmailAccountsRequest:SoWcfAuthenticatedRequest{
    public GetReadySyncEmailAccountsRequest():base(){
    }

    public GetReadySyncEmailAccountsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
}

[MessageContract(WrapperName = "SyncEmailAccount", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SyncEmailAccountRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// Holds a single SyncUserAccount. SyncEmailAccountsRequest below takes an array of the same
    /// type to carry several at once.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public SyncUserAccount SyncUserAccount;
    public SyncEmailAccountRequest():base(){
    }

    public SyncEmailAccountRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    public SyncEmailAccountRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                SyncUserAccount syncUserAccount
        ):base(soCredentials,timeZone){
        this.SyncUserAccount = syncUserAccount;
    }
}

[MessageContract(WrapperName = "SyncEmailAccounts", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
public class SyncEmailAccountsRequest:SoWcfAuthenticatedRequest{
    /// <summary>
    /// An array body member can be null or empty, and either is stored as passed. The field holds
    /// the reference it is given, so it shares the array object with the caller.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
    public SyncUserAccount[] SyncUserAccounts;
    public SyncEmailAccountsRequest():base(){
    }

    public SyncEmailAccountsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):base(soCredentials, timeZone){
    }
    /// <summary>
    /// The array reference is assigned directly. Changes the caller makes to its elements before
    /// the message is serialized are therefore carried along.
    /// </summary>
    public SyncEmailAccountsRequest(
                SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
                SyncUserAccount[] syncUserAccounts
        ):base(soCredentials,timeZone){
        this.SyncUserAccounts = syncUserAccounts;
    }
}
}
