/*
 * Puts the e-mail agent interface on top of a WCF e-mail service by passing each call through the
 * Execute helper inherited from SoWcfClient. Every method gives Execute two anonymous delegates.
 * The first copies the caller's arguments onto the wire request, using the Services88 converters
 * where local and wire types differ. The second calls the matching IWcfEMailService operation. The
 * Response member of the object Execute returns is then converted to a local type, returned as is
 * for primitives, strings and string arrays, wrapped as a Stream, or dropped by void methods. The
 * class declares no fields, and no method here needs another to be called first.
 */
using WcfEMailService = ZenreTix.Services88.Wcf.WcfEMailService;
using System;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.WcfProxy;
using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;
using ZenreTix.CRM.Services.Util;
using CreateDefaultEMailAccountRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAccountRequest;
using CreateDefaultEMailAccountResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAccountResponse;
using SaveEMailAccountRequest = ZenreTix.Services88.Wcf.WcfEMailService.SaveEMailAccountRequest;
using SaveEMailAccountResponse = ZenreTix.Services88.Wcf.WcfEMailService.SaveEMailAccountResponse;
using DeleteEMailAccountRequest = ZenreTix.Services88.Wcf.WcfEMailService.DeleteEMailAccountRequest;
using DeleteEMailAccountResponse = ZenreTix.Services88.Wcf.WcfEMailService.DeleteEMailAccountResponse;
using CreateDefaultEMailAddressRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAddressRequest;
using CreateDefaultEMailAddressResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAddressResponse;
using CreateDefaultEMailAppointmentRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAppointmentRequest;
using CreateDefaultEMailAppointmentResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAppointmentResponse;
using CreateDefaultEMailAttachmentRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAttachmentRequest;
using CreateDefaultEMailAttachmentResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailAttachmentResponse;
using CreateDefaultEMailConnectionInfoRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoRequest;
using CreateDefaultEMailConnectionInfoResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoResponse;
using CreateDefaultEMailConnectionInfoExtendedRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest;
using CreateDefaultEMailConnectionInfoExtendedResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailConnectionInfoExtendedResponse;
using CreateDefaultEMailCustomHeaderRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderRequest;
using CreateDefaultEMailCustomHeaderResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailCustomHeaderResponse;
using CreateDefaultEMailEntityRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailEntityRequest;
using CreateDefaultEMailEntityResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailEntityResponse;
using CreateDefaultEMailEnvelopeRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeRequest;
using CreateDefaultEMailEnvelopeResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailEnvelopeResponse;
using CreateDefaultEMailFolderRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailFolderRequest;
using CreateDefaultEMailFolderResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailFolderResponse;
using CreateDefaultEMailSOInfoRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailSOInfoRequest;
using CreateDefaultEMailSOInfoResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateDefaultEMailSOInfoResponse;
using GetEMailAccountRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAccountRequest;
using GetEMailAccountResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAccountResponse;
using GetEMailAccountFromEMailAddressRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressRequest;
using GetEMailAccountFromEMailAddressResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAccountFromEMailAddressResponse;
using GetCurrentAccountIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetCurrentAccountIdRequest;
using GetCurrentAccountIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetCurrentAccountIdResponse;
using GetCurrentAccountRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetCurrentAccountRequest;
using GetCurrentAccountResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetCurrentAccountResponse;
using GetPersonEntitiesFromEmailAddressRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressRequest;
using GetPersonEntitiesFromEmailAddressResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetPersonEntitiesFromEmailAddressResponse;
using GetPersonsFromEmailAddressRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetPersonsFromEmailAddressRequest;
using GetPersonsFromEmailAddressResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetPersonsFromEmailAddressResponse;
using HasMXRecordRequest = ZenreTix.Services88.Wcf.WcfEMailService.HasMXRecordRequest;
using HasMXRecordResponse = ZenreTix.Services88.Wcf.WcfEMailService.HasMXRecordResponse;
using GetEMailFromIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromIdRequest;
using GetEMailFromIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromIdResponse;
using SendEMailsRequest = ZenreTix.Services88.Wcf.WcfEMailService.SendEMailsRequest;
using SendEMailsResponse = ZenreTix.Services88.Wcf.WcfEMailService.SendEMailsResponse;
using SaveEMailRequest = ZenreTix.Services88.Wcf.WcfEMailService.SaveEMailRequest;
using SaveEMailResponse = ZenreTix.Services88.Wcf.WcfEMailService.SaveEMailResponse;
using AuthenticateIncomingRequest = ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateIncomingRequest;
using AuthenticateIncomingResponse = ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateIncomingResponse;
using AuthenticateOutgoingRequest = ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateOutgoingRequest;
using AuthenticateOutgoingResponse = ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateOutgoingResponse;
using GetFolderListRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetFolderListRequest;
using GetFolderListResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetFolderListResponse;
using GetAttachmentRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetAttachmentRequest;
using GetAttachmentResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetAttachmentResponse;
using MarkAsReadRequest = ZenreTix.Services88.Wcf.WcfEMailService.MarkAsReadRequest;
using MarkAsReadResponse = ZenreTix.Services88.Wcf.WcfEMailService.MarkAsReadResponse;
using GetFolderEMailCountRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetFolderEMailCountRequest;
using GetFolderEMailCountResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetFolderEMailCountResponse;
using DeleteRequest = ZenreTix.Services88.Wcf.WcfEMailService.DeleteRequest;
using DeleteResponse = ZenreTix.Services88.Wcf.WcfEMailService.DeleteResponse;
using MoveToFolderRequest = ZenreTix.Services88.Wcf.WcfEMailService.MoveToFolderRequest;
using MoveToFolderResponse = ZenreTix.Services88.Wcf.WcfEMailService.MoveToFolderResponse;
using EmptyFolderRequest = ZenreTix.Services88.Wcf.WcfEMailService.EmptyFolderRequest;
using EmptyFolderResponse = ZenreTix.Services88.Wcf.WcfEMailService.EmptyFolderResponse;
using GetEMailAsStreamRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAsStreamRequest;
using GetEMailAsStreamResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAsStreamResponse;
using FindAddressRequest = ZenreTix.Services88.Wcf.WcfEMailService.FindAddressRequest;
using FindAddressResponse = ZenreTix.Services88.Wcf.WcfEMailService.FindAddressResponse;
using GetEMailFromDocumentIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentIdRequest;
using GetEMailFromDocumentIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentIdResponse;
using GetUnsanitizedEMailFromDocumentIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentIdRequest;
using GetUnsanitizedEMailFromDocumentIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentIdResponse;
using GetEMailFromAttachmentIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromAttachmentIdRequest;
using GetEMailFromAttachmentIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromAttachmentIdResponse;
using GetUnsanitizedEMailFromAttachmentIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromAttachmentIdRequest;
using GetUnsanitizedEMailFromAttachmentIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromAttachmentIdResponse;
using GetEMailFromDocumentAttachmentIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdRequest;
using GetEMailFromDocumentAttachmentIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentAttachmentIdResponse;
using GetUnsanitizedEMailFromDocumentAttachmentIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentAttachmentIdRequest;
using GetUnsanitizedEMailFromDocumentAttachmentIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentAttachmentIdResponse;
using GetEMailEnvelopesRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailEnvelopesRequest;
using GetEMailEnvelopesResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailEnvelopesResponse;
using SetSubscriptionRequest = ZenreTix.Services88.Wcf.WcfEMailService.SetSubscriptionRequest;
using SetSubscriptionResponse = ZenreTix.Services88.Wcf.WcfEMailService.SetSubscriptionResponse;
using CreateFolderRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateFolderRequest;
using CreateFolderResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateFolderResponse;
using DeleteFolderRequest = ZenreTix.Services88.Wcf.WcfEMailService.DeleteFolderRequest;
using DeleteFolderResponse = ZenreTix.Services88.Wcf.WcfEMailService.DeleteFolderResponse;
using CreateEMailFromDocumentEntityRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateEMailFromDocumentEntityRequest;
using CreateEMailFromDocumentEntityResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateEMailFromDocumentEntityResponse;
using CreateEMailFromMimeMessageRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateEMailFromMimeMessageRequest;
using CreateEMailFromMimeMessageResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateEMailFromMimeMessageResponse;
using GetFolderInfoRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetFolderInfoRequest;
using GetFolderInfoResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetFolderInfoResponse;
using GetFolderHasNewEMailRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetFolderHasNewEMailRequest;
using GetFolderHasNewEMailResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetFolderHasNewEMailResponse;
using GetEMailAddressesRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAddressesRequest;
using GetEMailAddressesResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailAddressesResponse;
using RefreshFolderRequest = ZenreTix.Services88.Wcf.WcfEMailService.RefreshFolderRequest;
using RefreshFolderResponse = ZenreTix.Services88.Wcf.WcfEMailService.RefreshFolderResponse;
using GetEMailFromTempRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromTempRequest;
using GetEMailFromTempResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromTempResponse;
using AuthenticateRequest = ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateRequest;
using AuthenticateResponse = ZenreTix.Services88.Wcf.WcfEMailService.AuthenticateResponse;
using GetEmailMessageIdsRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailMessageIdsRequest;
using GetEmailMessageIdsResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailMessageIdsResponse;
using GetEmailsAsStringRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailsAsStringRequest;
using GetEmailsAsStringResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailsAsStringResponse;
using DeleteExtendedRequest = ZenreTix.Services88.Wcf.WcfEMailService.DeleteExtendedRequest;
using DeleteExtendedResponse = ZenreTix.Services88.Wcf.WcfEMailService.DeleteExtendedResponse;
using RelayMessageRequest = ZenreTix.Services88.Wcf.WcfEMailService.RelayMessageRequest;
using RelayMessageResponse = ZenreTix.Services88.Wcf.WcfEMailService.RelayMessageResponse;
using GetEMailRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailRequest;
using GetEMailResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailResponse;
using GetUnsanitizedEMailRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailRequest;
using GetUnsanitizedEMailResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailResponse;
using MarkEmailsAsReadRequest = ZenreTix.Services88.Wcf.WcfEMailService.MarkEmailsAsReadRequest;
using MarkEmailsAsReadResponse = ZenreTix.Services88.Wcf.WcfEMailService.MarkEmailsAsReadResponse;
using DeleteEmailsRequest = ZenreTix.Services88.Wcf.WcfEMailService.DeleteEmailsRequest;
using DeleteEmailsResponse = ZenreTix.Services88.Wcf.WcfEMailService.DeleteEmailsResponse;
using MoveEmailsToTrashRequest = ZenreTix.Services88.Wcf.WcfEMailService.MoveEmailsToTrashRequest;
using MoveEmailsToTrashResponse = ZenreTix.Services88.Wcf.WcfEMailService.MoveEmailsToTrashResponse;
using SaveRequest = ZenreTix.Services88.Wcf.WcfEMailService.SaveRequest;
using SaveResponse = ZenreTix.Services88.Wcf.WcfEMailService.SaveResponse;
using SaveToMailServerRequest = ZenreTix.Services88.Wcf.WcfEMailService.SaveToMailServerRequest;
using SaveToMailServerResponse = ZenreTix.Services88.Wcf.WcfEMailService.SaveToMailServerResponse;
using SendRequest = ZenreTix.Services88.Wcf.WcfEMailService.SendRequest;
using SendResponse = ZenreTix.Services88.Wcf.WcfEMailService.SendResponse;
using CreateForwardEmailRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateForwardEmailRequest;
using CreateForwardEmailResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateForwardEmailResponse;
using FindContactOrPersonByEmailNameRequest = ZenreTix.Services88.Wcf.WcfEMailService.FindContactOrPersonByEmailNameRequest;
using FindContactOrPersonByEmailNameResponse = ZenreTix.Services88.Wcf.WcfEMailService.FindContactOrPersonByEmailNameResponse;
using FindContactOrPersonByEmailNameWithLimitRequest = ZenreTix.Services88.Wcf.WcfEMailService.FindContactOrPersonByEmailNameWithLimitRequest;
using FindContactOrPersonByEmailNameWithLimitResponse = ZenreTix.Services88.Wcf.WcfEMailService.FindContactOrPersonByEmailNameWithLimitResponse;
using RefreshFolderForAssociateRequest = ZenreTix.Services88.Wcf.WcfEMailService.RefreshFolderForAssociateRequest;
using RefreshFolderForAssociateResponse = ZenreTix.Services88.Wcf.WcfEMailService.RefreshFolderForAssociateResponse;
using GetNewMailRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetNewMailRequest;
using GetNewMailResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetNewMailResponse;
using CacheFolderListRequest = ZenreTix.Services88.Wcf.WcfEMailService.CacheFolderListRequest;
using CacheFolderListResponse = ZenreTix.Services88.Wcf.WcfEMailService.CacheFolderListResponse;
using MoveEmailsToFolderRequest = ZenreTix.Services88.Wcf.WcfEMailService.MoveEmailsToFolderRequest;
using MoveEmailsToFolderResponse = ZenreTix.Services88.Wcf.WcfEMailService.MoveEmailsToFolderResponse;
using GetMailFromMessageIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetMailFromMessageIdRequest;
using GetMailFromMessageIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetMailFromMessageIdResponse;
using GetMailFromInReplyToRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetMailFromInReplyToRequest;
using GetMailFromInReplyToResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetMailFromInReplyToResponse;
using SendAndSaveEmailToTmpDocumentRequest = ZenreTix.Services88.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentRequest;
using SendAndSaveEmailToTmpDocumentResponse = ZenreTix.Services88.Wcf.WcfEMailService.SendAndSaveEmailToTmpDocumentResponse;
using SaveEmailToTmpDocumentRequest = ZenreTix.Services88.Wcf.WcfEMailService.SaveEmailToTmpDocumentRequest;
using SaveEmailToTmpDocumentResponse = ZenreTix.Services88.Wcf.WcfEMailService.SaveEmailToTmpDocumentResponse;
using SaveDraftRequest = ZenreTix.Services88.Wcf.WcfEMailService.SaveDraftRequest;
using SaveDraftResponse = ZenreTix.Services88.Wcf.WcfEMailService.SaveDraftResponse;
using SetRepliedAtRequest = ZenreTix.Services88.Wcf.WcfEMailService.SetRepliedAtRequest;
using SetRepliedAtResponse = ZenreTix.Services88.Wcf.WcfEMailService.SetRepliedAtResponse;
using GetEMailFromDocumentIdWithoutAttachmentStreamRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest;
using GetEMailFromDocumentIdWithoutAttachmentStreamResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamResponse;
using GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest;
using GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamResponse;
using GetAttachmentFromIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetAttachmentFromIdRequest;
using GetAttachmentFromIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetAttachmentFromIdResponse;
using GetPreviewAttachmentFromIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetPreviewAttachmentFromIdRequest;
using GetPreviewAttachmentFromIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetPreviewAttachmentFromIdResponse;
using GetUnsanitizedPreviewAttachmentFromIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedPreviewAttachmentFromIdRequest;
using GetUnsanitizedPreviewAttachmentFromIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedPreviewAttachmentFromIdResponse;
using GetPreviewAttachmentFromDocIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetPreviewAttachmentFromDocIdRequest;
using GetPreviewAttachmentFromDocIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetPreviewAttachmentFromDocIdResponse;
using GetUnsanitizedPreviewAttachmentFromDocIdRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedPreviewAttachmentFromDocIdRequest;
using GetUnsanitizedPreviewAttachmentFromDocIdResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetUnsanitizedPreviewAttachmentFromDocIdResponse;
using TestAuthenticateRequest = ZenreTix.Services88.Wcf.WcfEMailService.TestAuthenticateRequest;
using TestAuthenticateResponse = ZenreTix.Services88.Wcf.WcfEMailService.TestAuthenticateResponse;
using ToggleSubscriptionRequest = ZenreTix.Services88.Wcf.WcfEMailService.ToggleSubscriptionRequest;
using ToggleSubscriptionResponse = ZenreTix.Services88.Wcf.WcfEMailService.ToggleSubscriptionResponse;
using HasNewMailRequest = ZenreTix.Services88.Wcf.WcfEMailService.HasNewMailRequest;
using HasNewMailResponse = ZenreTix.Services88.Wcf.WcfEMailService.HasNewMailResponse;
using LatestItemIdByFolderRequest = ZenreTix.Services88.Wcf.WcfEMailService.LatestItemIdByFolderRequest;
using LatestItemIdByFolderResponse = ZenreTix.Services88.Wcf.WcfEMailService.LatestItemIdByFolderResponse;
using CreateInlineHtmlHeaderRequest = ZenreTix.Services88.Wcf.WcfEMailService.CreateInlineHtmlHeaderRequest;
using CreateInlineHtmlHeaderResponse = ZenreTix.Services88.Wcf.WcfEMailService.CreateInlineHtmlHeaderResponse;
using GetEmailAppointmentRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailAppointmentRequest;
using GetEmailAppointmentResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailAppointmentResponse;
using GetEmailAppointmentRecurrenceRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailAppointmentRecurrenceRequest;
using GetEmailAppointmentRecurrenceResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailAppointmentRecurrenceResponse;
using GetParticipantInfoFromEmailAddressRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetParticipantInfoFromEmailAddressRequest;
using GetParticipantInfoFromEmailAddressResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetParticipantInfoFromEmailAddressResponse;
using GetEmailDocumentAsMimeStreamRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailDocumentAsMimeStreamRequest;
using GetEmailDocumentAsMimeStreamResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEmailDocumentAsMimeStreamResponse;
using GetEMailSOInfoRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailSOInfoRequest;
using GetEMailSOInfoResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetEMailSOInfoResponse;
using GetReadySyncEmailAccountsRequest = ZenreTix.Services88.Wcf.WcfEMailService.GetReadySyncEmailAccountsRequest;
using GetReadySyncEmailAccountsResponse = ZenreTix.Services88.Wcf.WcfEMailService.GetReadySyncEmailAccountsResponse;
using SyncEmailAccountRequest = ZenreTix.Services88.Wcf.WcfEMailService.SyncEmailAccountRequest;
using SyncEmailAccountResponse = ZenreTix.Services88.Wcf.WcfEMailService.SyncEmailAccountResponse;
using SyncEmailAccountsRequest = ZenreTix.Services88.Wcf.WcfEMailService.SyncEmailAccountsRequest;
using SyncEmailAccountsResponse = ZenreTix.Services88.Wcf.WcfEMailService.SyncEmailAccountsResponse;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
  /// <summary>
  /// The AgentRemote attribute maps this class to IEMailAgent for the Services88 agent version, so
  /// it is picked only when that version is the one in use. Each method follows one pattern: the
  /// first delegate copies arguments onto a fresh request, the second makes the single service
  /// call, and the response is converted back to local types. Methods never add checks of their
  /// own, so null, empty or out-of-range arguments go to the wire unchanged, and any failure comes
  /// from Execute or the service.
  /// </summary>
  [ZenreTix.CRM.Services.Reflection.AgentRemote(typeof (ZenreTix.CRM.Services.IEMailAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services88)]
  public class EMailAgentWcfProxy : ZenreTix.CRM.Services.WcfProxy.Services88.SoWcfClient<IWcfEMailService>, IEMailAgent, IAgent
  {
    /// <summary>
    /// CreateDefault* methods send an empty request. The defaults come from the service, so
    /// changing them here has no effect.
    /// </summary>
    public EMailAccount CreateDefaultEMailAccount()
    {
      // EMailAccountConverter.FromServices88 receives the Response member of the object Execute
      // returns. SaveEMailAccount, GetEMailAccount, GetEMailAccountFromEMailAddress and
      // GetCurrentAccount use the same converter, so changing it alters the result of all five
      // methods.
      return EMailAccountConverter.FromServices88(
        Execute<CreateDefaultEMailAccountRequest, CreateDefaultEMailAccountResponse>(
          delegate(WcfEMailService.CreateDefaultEMailAccountRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailAccountRequest request) {
            // The call delegate returns the service's response object unchanged. Its type must
            // match the second generic argument of Execute, so pairing a request alias with the
            // wrong response alias fails to compile instead of failing at run time.
            return service.CreateDefaultEMailAccount(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Returns the entity as the service sends it back, which may differ from the input; callers
    /// should use the result.
    /// </summary>
    public EMailAccount SaveEMailAccount(EMailAccount eMailAccount)
    {
      // The account is converted inside the fill delegate, not at the top of this method. That
      // conversion runs when Execute invokes the delegate, so an exception from ToServices88 is
      // raised while Execute is running.
      return EMailAccountConverter.FromServices88(
        Execute<SaveEMailAccountRequest, SaveEMailAccountResponse>(
          delegate(WcfEMailService.SaveEMailAccountRequest request) { request.EMailAccount = EMailAccountConverter.ToServices88(eMailAccount); },
          delegate(IWcfEMailService service, WcfEMailService.SaveEMailAccountRequest request) {
            // The service receives the request that the fill delegate populated with the converted
            // account. No other field of the request is set here.
            return service.SaveEMailAccount(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Sends only the account id. An id of 0 or a negative number is passed as is, and the method
    /// returns nothing, so an unknown id only becomes visible if the service or Execute raises an
    /// error.
    /// </summary>
    public void DeleteEMailAccount(int eMailAccountId)
    {
      // The object Execute returns is discarded, so whatever DeleteEMailAccountResponse carries is
      // ignored by this proxy.
      Execute<DeleteEMailAccountRequest, DeleteEMailAccountResponse>(
        delegate(WcfEMailService.DeleteEMailAccountRequest request) { request.EMailAccountId = eMailAccountId; },
        delegate(IWcfEMailService service, WcfEMailService.DeleteEMailAccountRequest request) {
          return service.DeleteEMailAccount(request);
        }
        );
    }
    
    /// <summary>
    /// EMailAddressConverter.FromServices88 takes a single wire address here, while FindAddress and
    /// GetEMailAddresses pass it wire arrays. The converter therefore accepts both shapes, and a
    /// change to one overload may need a matching change to the other.
    /// </summary>
    public EMailAddress CreateDefaultEMailAddress()
    {
      // With nothing to copy, the fill delegate is an empty anonymous method. Execute still needs
      // it, so it cannot be replaced by null without knowing how Execute handles that.
      return EMailAddressConverter.FromServices88(
        Execute<CreateDefaultEMailAddressRequest, CreateDefaultEMailAddressResponse>(
          delegate(WcfEMailService.CreateDefaultEMailAddressRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailAddressRequest request) {
            return service.CreateDefaultEMailAddress(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// EMailAppointmentConverter also converts the result of GetEmailAppointment. A default
    /// appointment and a fetched one therefore come back through the same mapping.
    /// </summary>
    public EMailAppointment CreateDefaultEMailAppointment()
    {
      return EMailAppointmentConverter.FromServices88(
        Execute<CreateDefaultEMailAppointmentRequest, CreateDefaultEMailAppointmentResponse>(
          delegate(WcfEMailService.CreateDefaultEMailAppointmentRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailAppointmentRequest request) {
            return service.CreateDefaultEMailAppointment(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// EMailAttachmentConverter.FromServices88 shapes this result and the results of GetAttachment,
    /// GetAttachmentFromId and all four preview-attachment methods. The default object has the same
    /// local shape as a fetched attachment.
    /// </summary>
    public EMailAttachment CreateDefaultEMailAttachment()
    {
      return EMailAttachmentConverter.FromServices88(
        Execute<CreateDefaultEMailAttachmentRequest, CreateDefaultEMailAttachmentResponse>(
          delegate(WcfEMailService.CreateDefaultEMailAttachmentRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailAttachmentRequest request) {
            return service.CreateDefaultEMailAttachment(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// EMailConnectionInfoConverter runs in both directions in this class. FromServices88 is used
    /// here, and ToServices88 in every method that takes an EMailConnectionInfo argument. A default
    /// object from here can therefore be passed straight back into those methods.
    /// </summary>
    public EMailConnectionInfo CreateDefaultEMailConnectionInfo()
    {
      return EMailConnectionInfoConverter.FromServices88(
        Execute<CreateDefaultEMailConnectionInfoRequest, CreateDefaultEMailConnectionInfoResponse>(
          delegate(WcfEMailService.CreateDefaultEMailConnectionInfoRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailConnectionInfoRequest request) {
            return service.CreateDefaultEMailConnectionInfo(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The extended default feeds the five methods that take EMailConnectionInfoExtended:
    /// Authenticate, GetEmailMessageIds, GetEmailsAsString, DeleteExtended and RelayMessage. Each
    /// of them converts it back with EMailConnectionInfoExtendedConverter.ToServices88.
    /// </summary>
    public EMailConnectionInfoExtended CreateDefaultEMailConnectionInfoExtended()
    {
      return EMailConnectionInfoExtendedConverter.FromServices88(
        Execute<CreateDefaultEMailConnectionInfoExtendedRequest, CreateDefaultEMailConnectionInfoExtendedResponse>(
          delegate(WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailConnectionInfoExtendedRequest request) {
            return service.CreateDefaultEMailConnectionInfoExtended(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// EMailCustomHeaderConverter is used nowhere else in this class, so this is the one place
    /// where a custom header object comes back from this proxy.
    /// </summary>
    public EMailCustomHeader CreateDefaultEMailCustomHeader()
    {
      return EMailCustomHeaderConverter.FromServices88(
        Execute<CreateDefaultEMailCustomHeaderRequest, CreateDefaultEMailCustomHeaderResponse>(
          delegate(WcfEMailService.CreateDefaultEMailCustomHeaderRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailCustomHeaderRequest request) {
            return service.CreateDefaultEMailCustomHeader(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// This is the same EMailEntityConverter mapping that shapes the single-email results of
    /// GetEMail, Save, SaveDraft, GetEMailFromDocumentId and their relatives. A default entity and
    /// a loaded one share one local form.
    /// </summary>
    public EMailEntity CreateDefaultEMailEntity()
    {
      return EMailEntityConverter.FromServices88(
        Execute<CreateDefaultEMailEntityRequest, CreateDefaultEMailEntityResponse>(
          delegate(WcfEMailService.CreateDefaultEMailEntityRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailEntityRequest request) {
            return service.CreateDefaultEMailEntity(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// EMailEnvelopeConverter also converts the arrays returned by GetEMailEnvelopes and
    /// GetNewMail, so its FromServices88 handles both a single envelope and an array.
    /// </summary>
    public EMailEnvelope CreateDefaultEMailEnvelope()
    {
      return EMailEnvelopeConverter.FromServices88(
        Execute<CreateDefaultEMailEnvelopeRequest, CreateDefaultEMailEnvelopeResponse>(
          delegate(WcfEMailService.CreateDefaultEMailEnvelopeRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailEnvelopeRequest request) {
            return service.CreateDefaultEMailEnvelope(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// EMailFolderConverter runs in both directions here. GetFolderInfo and CacheFolderList results
    /// come back through FromServices88, and SetSubscription sends folders out through
    /// ToServices88.
    /// </summary>
    public EMailFolder CreateDefaultEMailFolder()
    {
      return EMailFolderConverter.FromServices88(
        Execute<CreateDefaultEMailFolderRequest, CreateDefaultEMailFolderResponse>(
          delegate(WcfEMailService.CreateDefaultEMailFolderRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailFolderRequest request) {
            return service.CreateDefaultEMailFolder(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The same converter maps the object that GetEMailSOInfo returns, so a default and a fetched
    /// SO info object are built the same way.
    /// </summary>
    public EMailSOInfo CreateDefaultEMailSOInfo()
    {
      return EMailSOInfoConverter.FromServices88(
        Execute<CreateDefaultEMailSOInfoRequest, CreateDefaultEMailSOInfoResponse>(
          delegate(WcfEMailService.CreateDefaultEMailSOInfoRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CreateDefaultEMailSOInfoRequest request) {
            return service.CreateDefaultEMailSOInfo(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The id is copied by value into EMailAccountId, and no range check is made. The result uses
    /// the converter that SaveEMailAccount uses on its input side, so an account read here can be
    /// edited and passed back to SaveEMailAccount in the same local type.
    /// </summary>
    public EMailAccount GetEMailAccount(int eMailAccountId)
    {
      return EMailAccountConverter.FromServices88(
        Execute<GetEMailAccountRequest, GetEMailAccountResponse>(
          delegate(WcfEMailService.GetEMailAccountRequest request) { request.EMailAccountId = eMailAccountId; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailAccountRequest request) {
            return service.GetEMailAccount(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The address string is forwarded without trimming or case changes. A value with leading
    /// spaces or mixed capitals reaches the service exactly as given, and any matching rule lives
    /// on the service side.
    /// </summary>
    public EMailAccount GetEMailAccountFromEMailAddress(string fromAddress)
    {
      return EMailAccountConverter.FromServices88(
        Execute<GetEMailAccountFromEMailAddressRequest, GetEMailAccountFromEMailAddressResponse>(
          delegate(WcfEMailService.GetEMailAccountFromEMailAddressRequest request) { request.FromAddress = fromAddress; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailAccountFromEMailAddressRequest request) {
            return service.GetEMailAccountFromEMailAddress(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The response is already an int, so it is returned without a converter.
    /// </summary>
    public int GetCurrentAccountId()
    {
      // Unlike GetCurrentAccount, this returns only the id, so there is no EMailAccountConverter
      // step. The int comes straight from Response without any check for zero or negative values.
      return Execute<GetCurrentAccountIdRequest, GetCurrentAccountIdResponse>(
          delegate(WcfEMailService.GetCurrentAccountIdRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.GetCurrentAccountIdRequest request) {
            return service.GetCurrentAccountId(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// Takes no argument, so the request carries nothing that would pick an account. The result
    /// shares EMailAccountConverter with GetEMailAccount.
    /// </summary>
    public EMailAccount GetCurrentAccount()
    {
      return EMailAccountConverter.FromServices88(
        Execute<GetCurrentAccountRequest, GetCurrentAccountResponse>(
          delegate(WcfEMailService.GetCurrentAccountRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.GetCurrentAccountRequest request) {
            return service.GetCurrentAccount(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Fills the same EmailAddress field as GetPersonsFromEmailAddress but calls a different
    /// operation and converts with PersonEntityConverter. The two methods return different local
    /// types for the same input.
    /// </summary>
    public PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress)
    {
      return PersonEntityConverter.FromServices88(
        Execute<GetPersonEntitiesFromEmailAddressRequest, GetPersonEntitiesFromEmailAddressResponse>(
          delegate(WcfEMailService.GetPersonEntitiesFromEmailAddressRequest request) { request.EmailAddress = emailAddress; },
          delegate(IWcfEMailService service, WcfEMailService.GetPersonEntitiesFromEmailAddressRequest request) {
            return service.GetPersonEntitiesFromEmailAddress(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Returns Person objects through PersonConverter. GetParticipantInfoFromEmailAddress uses the
    /// same converter for a single Person, so both array and single forms must stay supported by
    /// it.
    /// </summary>
    public Person[] GetPersonsFromEmailAddress(string emailAddress)
    {
      return PersonConverter.FromServices88(
        Execute<GetPersonsFromEmailAddressRequest, GetPersonsFromEmailAddressResponse>(
          delegate(WcfEMailService.GetPersonsFromEmailAddressRequest request) { request.EmailAddress = emailAddress; },
          delegate(IWcfEMailService service, WcfEMailService.GetPersonsFromEmailAddressRequest request) {
            return service.GetPersonsFromEmailAddress(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Only the domain string is sent; the lookup happens on the service side.
    /// </summary>
    public bool HasMXRecord(string mailDomain)
    {
      // The domain string is neither checked for format nor lowercased here. The bool in Response
      // is returned with no converter.
      return Execute<HasMXRecordRequest, HasMXRecordResponse>(
          delegate(WcfEMailService.HasMXRecordRequest request) { request.MailDomain = mailDomain; },
          delegate(IWcfEMailService service, WcfEMailService.HasMXRecordRequest request) {
            return service.HasMXRecord(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// The flags go through EMailFlagsConverter because the local and wire flag types differ; the
    /// other scalars are copied as they are.
    /// </summary>
    public EMailEntity GetEMailFromId(EMailConnectionInfo connectionInfo, int messageServerId, bool lookupAddresses, ZenreTix.Data.EMailFlags flags, bool includeAttachments)
    {
      // For example, GetEMailFromId(info, 42, true, flags, false) sends MessageServerId 42,
      // LookupAddresses true and IncludeAttachments false, alongside the converted connection info
      // and flags.
      return EMailEntityConverter.FromServices88(
        Execute<GetEMailFromIdRequest, GetEMailFromIdResponse>(
          delegate(WcfEMailService.GetEMailFromIdRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.MessageServerId = messageServerId; request.LookupAddresses = lookupAddresses; request.Flags = EMailFlagsConverter.ToServices88(flags); request.IncludeAttachments = includeAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailFromIdRequest request) {
            return service.GetEMailFromId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// All three arguments are converted before the call, so a failure in a converter stops the
    /// send before any request goes out. The returned array comes from the service response, not
    /// from the input array.
    /// </summary>
    public EMailEntity[] SendEMails(EMailConnectionInfo outgoingConnectionInfo, EMailEntity[] emails, EMailConnectionInfo sentItemsConnectionInfo)
    {
      // outgoingConnectionInfo and sentItemsConnectionInfo go through the same converter but fill
      // separate request fields. Both have the same type, so swapping the two arguments at a call
      // site compiles without any warning.
      return EMailEntityConverter.FromServices88(
        Execute<SendEMailsRequest, SendEMailsResponse>(
          delegate(WcfEMailService.SendEMailsRequest request) { request.OutgoingConnectionInfo = EMailConnectionInfoConverter.ToServices88(outgoingConnectionInfo); request.Emails = EMailEntityConverter.ToServices88(emails); request.SentItemsConnectionInfo = EMailConnectionInfoConverter.ToServices88(sentItemsConnectionInfo); },
          delegate(IWcfEMailService service, WcfEMailService.SendEMailsRequest request) {
            return service.SendEMails(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Unlike Save, which takes only the entity, this sends a converted connection info alongside
    /// the email. The returned entity is the service's version, converted back, not the object
    /// passed in.
    /// </summary>
    public EMailEntity SaveEMail(EMailConnectionInfo connectionInfo, EMailEntity email)
    {
      return EMailEntityConverter.FromServices88(
        Execute<SaveEMailRequest, SaveEMailResponse>(
          delegate(WcfEMailService.SaveEMailRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.Email = EMailEntityConverter.ToServices88(email); },
          delegate(IWcfEMailService service, WcfEMailService.SaveEMailRequest request) {
            return service.SaveEMail(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Sends the converted connection info and returns the service's bool unchanged.
    /// AuthenticateOutgoing builds a request of the same shape but targets a separate operation.
    /// </summary>
    public bool AuthenticateIncoming(EMailConnectionInfo connectionInfo)
    {
      return Execute<AuthenticateIncomingRequest, AuthenticateIncomingResponse>(
          delegate(WcfEMailService.AuthenticateIncomingRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); },
          delegate(IWcfEMailService service, WcfEMailService.AuthenticateIncomingRequest request) {
            // The incoming and outgoing variants differ only in this line and the request and
            // response types, so it is the line that decides which side is checked.
            return service.AuthenticateIncoming(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// Mirrors AuthenticateIncoming. Both take the same argument type, so calling the wrong one
    /// still compiles, and only the service operation tells them apart.
    /// </summary>
    public bool AuthenticateOutgoing(EMailConnectionInfo connectionInfo)
    {
      return Execute<AuthenticateOutgoingRequest, AuthenticateOutgoingResponse>(
          delegate(WcfEMailService.AuthenticateOutgoingRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); },
          delegate(IWcfEMailService service, WcfEMailService.AuthenticateOutgoingRequest request) {
            return service.AuthenticateOutgoing(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// The folder names come back as raw strings with no converter; when includeItemCount is set,
    /// their format is whatever the service returns.
    /// </summary>
    public string[] GetFolderList(EMailConnectionInfo connectionInfo, bool includeItemCount)
    {
      // includeItemCount is copied as a plain bool. The string array in Response is returned as
      // the same reference the wire layer produced, with no converter in between.
      return Execute<GetFolderListRequest, GetFolderListResponse>(
          delegate(WcfEMailService.GetFolderListRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.IncludeItemCount = includeItemCount; },
          delegate(IWcfEMailService service, WcfEMailService.GetFolderListRequest request) {
            return service.GetFolderList(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// Identifies the attachment by a message server id plus an attachment id string under the
    /// given connection. GetAttachmentFromId instead uses a mail item id and sends no connection
    /// info.
    /// </summary>
    public EMailAttachment GetAttachment(EMailConnectionInfo connectionInfo, int messageServerId, string attachmentId)
    {
      return EMailAttachmentConverter.FromServices88(
        Execute<GetAttachmentRequest, GetAttachmentResponse>(
          delegate(WcfEMailService.GetAttachmentRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.MessageServerId = messageServerId; request.AttachmentId = attachmentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetAttachmentRequest request) {
            return service.GetAttachment(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The id array is passed by reference into the request with no copy, dedupe or empty check; an
    /// empty array still makes a round trip.
    /// </summary>
    public void MarkAsRead(EMailConnectionInfo connectionInfo, int[] messageServerIds, bool read)
    {
      // The read flag is sent as given: true marks the messages read and false unread in the same
      // call shape. MarkEmailsAsRead does the same by plain ids, without connection info.
      Execute<MarkAsReadRequest, MarkAsReadResponse>(
        delegate(WcfEMailService.MarkAsReadRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.MessageServerIds = messageServerIds; request.Read = read; },
        delegate(IWcfEMailService service, WcfEMailService.MarkAsReadRequest request) {
          return service.MarkAsRead(request);
        }
        );
    }
    
    /// <summary>
    /// onlyUnread is copied as a bool, so the choice between counts is made by the service. The int
    /// in Response is returned without a range check, so callers cannot rely on this proxy to rule
    /// out negative values.
    /// </summary>
    public int GetFolderEMailCount(EMailConnectionInfo connectionInfo, bool onlyUnread)
    {
      return Execute<GetFolderEMailCountRequest, GetFolderEMailCountResponse>(
          delegate(WcfEMailService.GetFolderEMailCountRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.OnlyUnread = onlyUnread; },
          delegate(IWcfEMailService service, WcfEMailService.GetFolderEMailCountRequest request) {
            return service.GetFolderEMailCount(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// moveToFolder is forwarded as given; what a null or empty value means is decided by the
    /// service.
    /// </summary>
    public void Delete(EMailConnectionInfo connectionInfo, int[] messageServerIds, string moveToFolder)
    {
      // messageServerIds is assigned to the request as the caller's array, so a null or empty
      // array is placed on the request as is. DeleteEmails differs in taking plain ids and no
      // connection info.
      Execute<DeleteRequest, DeleteResponse>(
        delegate(WcfEMailService.DeleteRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.MessageServerIds = messageServerIds; request.MoveToFolder = moveToFolder; },
        delegate(IWcfEMailService service, WcfEMailService.DeleteRequest request) {
          return service.Delete(request);
        }
        );
    }
    
    /// <summary>
    /// targetFolder is a folder name string, while MoveEmailsToFolder addresses its target by an
    /// int folderId. The two methods are not interchangeable even though both move messages.
    /// </summary>
    public void MoveToFolder(EMailConnectionInfo connectionInfo, int[] messageServerIds, string targetFolder)
    {
      Execute<MoveToFolderRequest, MoveToFolderResponse>(
        delegate(WcfEMailService.MoveToFolderRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.MessageServerIds = messageServerIds; request.TargetFolder = targetFolder; },
        delegate(IWcfEMailService service, WcfEMailService.MoveToFolderRequest request) {
          return service.MoveToFolder(request);
        }
        );
    }
    
    /// <summary>
    /// Same moveToFolder pass-through as Delete; this call covers the whole folder named by
    /// connectionInfo.
    /// </summary>
    public void EmptyFolder(EMailConnectionInfo connectionInfo, string moveToFolder)
    {
      // Only the connection info and moveToFolder fill the request. No message ids are sent, so
      // the set of messages affected is decided by the service from the folder in the connection
      // info.
      Execute<EmptyFolderRequest, EmptyFolderResponse>(
        delegate(WcfEMailService.EmptyFolderRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.MoveToFolder = moveToFolder; },
        delegate(IWcfEMailService service, WcfEMailService.EmptyFolderRequest request) {
          return service.EmptyFolder(request);
        }
        );
    }
    
    /// <summary>
    /// The wire response is turned into a Stream by TypeConversion.ConvertToStream; the caller gets
    /// that stream and is the one to dispose of it.
    /// </summary>
    public System.IO.Stream GetEMailAsStream(EMailConnectionInfo connectionInfo, int messageServerId, bool stripAttachments)
    {
      // TypeConversion.ConvertToStream runs only after Execute has returned. If Execute throws, no
      // stream is created and there is nothing for the caller to dispose.
      return TypeConversion.ConvertToStream(
        Execute<GetEMailAsStreamRequest, GetEMailAsStreamResponse>(
          delegate(WcfEMailService.GetEMailAsStreamRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.MessageServerId = messageServerId; request.StripAttachments = stripAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailAsStreamRequest request) {
            // stripAttachments was copied into the request as a plain bool, so whether attachments
            // are left out of the stream is decided by this service operation.
            return service.GetEMailAsStream(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The search text is forwarded without trimming or escaping. The result array is built by
    /// EMailAddressConverter from the wire array in Response.
    /// </summary>
    public EMailAddress[] FindAddress(string address)
    {
      return EMailAddressConverter.FromServices88(
        Execute<FindAddressRequest, FindAddressResponse>(
          delegate(WcfEMailService.FindAddressRequest request) { request.Address = address; },
          delegate(IWcfEMailService service, WcfEMailService.FindAddressRequest request) {
            return service.FindAddress(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The request carries the single DocumentId field, just as in
    /// GetUnsanitizedEMailFromDocumentId and GetEMailFromDocumentIdWithoutAttachmentStream. Only
    /// the operation called and the request type differ between the three.
    /// </summary>
    public EMailEntity GetEMailFromDocumentId(int documentId)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetEMailFromDocumentIdRequest, GetEMailFromDocumentIdResponse>(
          delegate(WcfEMailService.GetEMailFromDocumentIdRequest request) { request.DocumentId = documentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailFromDocumentIdRequest request) {
            return service.GetEMailFromDocumentId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The Unsanitized variants call separate service operations from their plain counterparts. The
    /// proxy itself never filters content in either case, so the only difference comes from which
    /// operation is called.
    /// </summary>
    public EMailEntity GetUnsanitizedEMailFromDocumentId(int documentId)
    {
      // Request shape and converter are the same as in GetEMailFromDocumentId, so the two can be
      // swapped at a call site without any compile error. Only the call delegate's operation tells
      // them apart.
      return EMailEntityConverter.FromServices88(
        Execute<GetUnsanitizedEMailFromDocumentIdRequest, GetUnsanitizedEMailFromDocumentIdResponse>(
          delegate(WcfEMailService.GetUnsanitizedEMailFromDocumentIdRequest request) { request.DocumentId = documentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetUnsanitizedEMailFromDocumentIdRequest request) {
            return service.GetUnsanitizedEMailFromDocumentId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// emailId, the attachment id array and includeAttachments fill three request fields. The array
    /// is assigned as is, so a null array is placed on the request as null, not replaced by an
    /// empty one.
    /// </summary>
    public EMailEntity GetEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetEMailFromAttachmentIdRequest, GetEMailFromAttachmentIdResponse>(
          delegate(WcfEMailService.GetEMailFromAttachmentIdRequest request) { request.EmailId = emailId; request.AttachmentIds = attachmentIds; request.IncludeAttachments = includeAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailFromAttachmentIdRequest request) {
            return service.GetEMailFromAttachmentId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Same three fields and converter as GetEMailFromAttachmentId, sent to the separate
    /// Unsanitized operation.
    /// </summary>
    public EMailEntity GetUnsanitizedEMailFromAttachmentId(int emailId, string[] attachmentIds, bool includeAttachments)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetUnsanitizedEMailFromAttachmentIdRequest, GetUnsanitizedEMailFromAttachmentIdResponse>(
          delegate(WcfEMailService.GetUnsanitizedEMailFromAttachmentIdRequest request) { request.EmailId = emailId; request.AttachmentIds = attachmentIds; request.IncludeAttachments = includeAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.GetUnsanitizedEMailFromAttachmentIdRequest request) {
            return service.GetUnsanitizedEMailFromAttachmentId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// docId takes the place of emailId in GetEMailFromAttachmentId. Both are plain ints, so
    /// passing an email id here compiles but sends it in the DocId field.
    /// </summary>
    public EMailEntity GetEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetEMailFromDocumentAttachmentIdRequest, GetEMailFromDocumentAttachmentIdResponse>(
          delegate(WcfEMailService.GetEMailFromDocumentAttachmentIdRequest request) { request.DocId = docId; request.AttachmentIds = attachmentIds; request.IncludeAttachments = includeAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailFromDocumentAttachmentIdRequest request) {
            return service.GetEMailFromDocumentAttachmentId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The request has the same shape as GetEMailFromDocumentAttachmentId. Only the request type
    /// and the operation in the call delegate make this the Unsanitized variant.
    /// </summary>
    public EMailEntity GetUnsanitizedEMailFromDocumentAttachmentId(int docId, string[] attachmentIds, bool includeAttachments)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetUnsanitizedEMailFromDocumentAttachmentIdRequest, GetUnsanitizedEMailFromDocumentAttachmentIdResponse>(
          delegate(WcfEMailService.GetUnsanitizedEMailFromDocumentAttachmentIdRequest request) { request.DocId = docId; request.AttachmentIds = attachmentIds; request.IncludeAttachments = includeAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.GetUnsanitizedEMailFromDocumentAttachmentIdRequest request) {
            return service.GetUnsanitizedEMailFromDocumentAttachmentId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Returns one converted envelope array. Nothing here ties the order or length of the result to
    /// messageServerIds, so pairing results with ids by position depends on the service's
    /// behaviour.
    /// </summary>
    public EMailEnvelope[] GetEMailEnvelopes(EMailConnectionInfo connectionInfo, int[] messageServerIds)
    {
      return EMailEnvelopeConverter.FromServices88(
        Execute<GetEMailEnvelopesRequest, GetEMailEnvelopesResponse>(
          delegate(WcfEMailService.GetEMailEnvelopesRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.MessageServerIds = messageServerIds; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailEnvelopesRequest request) {
            return service.GetEMailEnvelopes(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The folders array is converted in one call; the service receives the whole set at once.
    /// </summary>
    public void SetSubscription(EMailConnectionInfo connectionInfo, EMailFolder[] folders)
    {
      // Folders are converted with EMailFolderConverter.ToServices88, the reverse of the mapping
      // used by GetFolderInfo. EMailFolder objects read from there can be changed and sent back
      // here.
      Execute<SetSubscriptionRequest, SetSubscriptionResponse>(
        delegate(WcfEMailService.SetSubscriptionRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.Folders = EMailFolderConverter.ToServices88(folders); },
        delegate(IWcfEMailService service, WcfEMailService.SetSubscriptionRequest request) {
          return service.SetSubscription(request);
        }
        );
    }
    
    /// <summary>
    /// Only the connection info is sent; the folder to create must already be set inside it,
    /// because this method takes no name.
    /// </summary>
    public void CreateFolder(EMailConnectionInfo connectionInfo)
    {
      // Nothing comes back from this call: the Execute result is discarded, and the method does
      // not report whether the folder already existed.
      Execute<CreateFolderRequest, CreateFolderResponse>(
        delegate(WcfEMailService.CreateFolderRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); },
        delegate(IWcfEMailService service, WcfEMailService.CreateFolderRequest request) {
          return service.CreateFolder(request);
        }
        );
    }
    
    /// <summary>
    /// As with CreateFolder, the target folder comes from connectionInfo alone.
    /// </summary>
    public void DeleteFolder(EMailConnectionInfo connectionInfo)
    {
      // The void return means the caller learns of a failure only through an exception raised by
      // Execute or the service.
      Execute<DeleteFolderRequest, DeleteFolderResponse>(
        delegate(WcfEMailService.DeleteFolderRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); },
        delegate(IWcfEMailService service, WcfEMailService.DeleteFolderRequest request) {
          return service.DeleteFolder(request);
        }
        );
    }
    
    /// <summary>
    /// DocumentEntityConverter appears only here in this class. The document is converted into the
    /// request, and the email comes back through EMailEntityConverter.
    /// </summary>
    public EMailEntity CreateEMailFromDocumentEntity(DocumentEntity documentEntity)
    {
      return EMailEntityConverter.FromServices88(
        Execute<CreateEMailFromDocumentEntityRequest, CreateEMailFromDocumentEntityResponse>(
          delegate(WcfEMailService.CreateEMailFromDocumentEntityRequest request) { request.DocumentEntity = DocumentEntityConverter.ToServices88(documentEntity); },
          delegate(IWcfEMailService service, WcfEMailService.CreateEMailFromDocumentEntityRequest request) {
            return service.CreateEMailFromDocumentEntity(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The MIME text is sent as one string with no parsing here, so a malformed message is noticed,
    /// if at all, by the service.
    /// </summary>
    public EMailEntity CreateEMailFromMimeMessage(string mimeMessage)
    {
      return EMailEntityConverter.FromServices88(
        Execute<CreateEMailFromMimeMessageRequest, CreateEMailFromMimeMessageResponse>(
          delegate(WcfEMailService.CreateEMailFromMimeMessageRequest request) { request.MimeMessage = mimeMessage; },
          delegate(IWcfEMailService service, WcfEMailService.CreateEMailFromMimeMessageRequest request) {
            return service.CreateEMailFromMimeMessage(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Folder names go out as raw strings, and the results come back as converted EMailFolder
    /// objects.
    /// </summary>
    public EMailFolder[] GetFolderInfo(EMailConnectionInfo connectionInfo, string[] folders)
    {
      // folders is assigned as the caller's string array. Nothing here relates the order or count
      // of the returned EMailFolder objects to the names sent.
      return EMailFolderConverter.FromServices88(
        Execute<GetFolderInfoRequest, GetFolderInfoResponse>(
          delegate(WcfEMailService.GetFolderInfoRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.Folders = folders; },
          delegate(IWcfEMailService service, WcfEMailService.GetFolderInfoRequest request) {
            return service.GetFolderInfo(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// No folder argument exists, so the folder checked depends on what connectionInfo carries. The
    /// bool in Response is returned unchanged.
    /// </summary>
    public bool GetFolderHasNewEMail(EMailConnectionInfo connectionInfo)
    {
      return Execute<GetFolderHasNewEMailRequest, GetFolderHasNewEMailResponse>(
          delegate(WcfEMailService.GetFolderHasNewEMailRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); },
          delegate(IWcfEMailService service, WcfEMailService.GetFolderHasNewEMailRequest request) {
            return service.GetFolderHasNewEMail(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// The id array goes out unchanged, and the address array comes back through
    /// EMailAddressConverter. Nothing here ties result positions to input ids.
    /// </summary>
    public EMailAddress[] GetEMailAddresses(int[] emailIds)
    {
      return EMailAddressConverter.FromServices88(
        Execute<GetEMailAddressesRequest, GetEMailAddressesResponse>(
          delegate(WcfEMailService.GetEMailAddressesRequest request) { request.EmailIds = emailIds; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailAddressesRequest request) {
            return service.GetEMailAddresses(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Returns the raw int from the service; its meaning is not changed here.
    /// </summary>
    public int RefreshFolder(EMailConnectionInfo connectionInfo, string[] folders)
    {
      // Folder names and the converted connection info fill the request. The int in Response goes
      // back with no conversion or check.
      return Execute<RefreshFolderRequest, RefreshFolderResponse>(
          delegate(WcfEMailService.RefreshFolderRequest request) { request.ConnectionInfo = EMailConnectionInfoConverter.ToServices88(connectionInfo); request.Folders = folders; },
          delegate(IWcfEMailService service, WcfEMailService.RefreshFolderRequest request) {
            return service.RefreshFolder(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// fileName is forwarded as a plain string with no path handling here, so which file it names
    /// is resolved on the service side.
    /// </summary>
    public EMailEntity GetEMailFromTemp(string fileName)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetEMailFromTempRequest, GetEMailFromTempResponse>(
          delegate(WcfEMailService.GetEMailFromTempRequest request) { request.FileName = fileName; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailFromTempRequest request) {
            return service.GetEMailFromTemp(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// This takes the extended connection info, unlike AuthenticateIncoming and
    /// AuthenticateOutgoing.
    /// </summary>
    public bool Authenticate(EMailConnectionInfoExtended connectionInfoExtended)
    {
      // Converts through EMailConnectionInfoExtendedConverter, not EMailConnectionInfoConverter.
      // Passing a plain EMailConnectionInfo here does not compile unless the type system allows
      // it.
      return Execute<AuthenticateRequest, AuthenticateResponse>(
          delegate(WcfEMailService.AuthenticateRequest request) { request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices88(connectionInfoExtended); },
          delegate(IWcfEMailService service, WcfEMailService.AuthenticateRequest request) {
            return service.Authenticate(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// The string array in Response is returned unconverted. Its element type matches the
    /// messageIds parameter of GetEmailsAsString and DeleteExtended, which take the same extended
    /// connection info.
    /// </summary>
    public string[] GetEmailMessageIds(EMailConnectionInfoExtended connectionInfoExtended)
    {
      return Execute<GetEmailMessageIdsRequest, GetEmailMessageIdsResponse>(
          delegate(WcfEMailService.GetEmailMessageIdsRequest request) { request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices88(connectionInfoExtended); },
          delegate(IWcfEMailService service, WcfEMailService.GetEmailMessageIdsRequest request) {
            return service.GetEmailMessageIds(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// Returns raw message strings straight from Response. Nothing here pairs them with the
    /// messageIds sent, so their order and count are whatever the service returns.
    /// </summary>
    public string[] GetEmailsAsString(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
    {
      return Execute<GetEmailsAsStringRequest, GetEmailsAsStringResponse>(
          delegate(WcfEMailService.GetEmailsAsStringRequest request) { request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices88(connectionInfoExtended); request.MessageIds = messageIds; },
          delegate(IWcfEMailService service, WcfEMailService.GetEmailsAsStringRequest request) {
            return service.GetEmailsAsString(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// Identifies messages by string ids under extended connection info, like GetEmailsAsString.
    /// This method reports nothing back, since the Execute result is discarded.
    /// </summary>
    public void DeleteExtended(EMailConnectionInfoExtended connectionInfoExtended, string[] messageIds)
    {
      Execute<DeleteExtendedRequest, DeleteExtendedResponse>(
        delegate(WcfEMailService.DeleteExtendedRequest request) { request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices88(connectionInfoExtended); request.MessageIds = messageIds; },
        delegate(IWcfEMailService service, WcfEMailService.DeleteExtendedRequest request) {
          return service.DeleteExtended(request);
        }
        );
    }
    
    /// <summary>
    /// rfc822, from and recipients are sent as raw strings and arrays with no parsing or checks;
    /// the message and envelope addresses are not reconciled here.
    /// </summary>
    public void RelayMessage(EMailConnectionInfoExtended connectionInfoExtended, string rfc822, string from, string[] recipients)
    {
      // Four fields fill the request: the converted extended connection info, then rfc822, from
      // and recipients assigned as given. A null recipients array stays null on the request.
      Execute<RelayMessageRequest, RelayMessageResponse>(
        delegate(WcfEMailService.RelayMessageRequest request) { request.ConnectionInfoExtended = EMailConnectionInfoExtendedConverter.ToServices88(connectionInfoExtended); request.Rfc822 = rfc822; request.From = from; request.Recipients = recipients; },
        delegate(IWcfEMailService service, WcfEMailService.RelayMessageRequest request) {
          return service.RelayMessage(request);
        }
        );
    }
    
    /// <summary>
    /// id and includeAttachments are the only inputs. When includeAttachments is false, the service
    /// decides what attachment data to leave out.
    /// </summary>
    public EMailEntity GetEMail(int id, bool includeAttachments)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetEMailRequest, GetEMailResponse>(
          delegate(WcfEMailService.GetEMailRequest request) { request.Id = id; request.IncludeAttachments = includeAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailRequest request) {
            return service.GetEMail(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Same two fields as GetEMail, sent to the separate Unsanitized operation. The converter and
    /// return type are identical, so only the called operation differs.
    /// </summary>
    public EMailEntity GetUnsanitizedEMail(int id, bool includeAttachments)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetUnsanitizedEMailRequest, GetUnsanitizedEMailResponse>(
          delegate(WcfEMailService.GetUnsanitizedEMailRequest request) { request.Id = id; request.IncludeAttachments = includeAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.GetUnsanitizedEMailRequest request) {
            return service.GetUnsanitizedEMail(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Identifies items by plain ids with no connection info, unlike MarkAsRead. The read flag and
    /// ids array are assigned as given.
    /// </summary>
    public void MarkEmailsAsRead(int[] ids, bool read)
    {
      Execute<MarkEmailsAsReadRequest, MarkEmailsAsReadResponse>(
        delegate(WcfEMailService.MarkEmailsAsReadRequest request) { request.Ids = ids; request.Read = read; },
        delegate(IWcfEMailService service, WcfEMailService.MarkEmailsAsReadRequest request) {
          return service.MarkEmailsAsRead(request);
        }
        );
    }
    
    /// <summary>
    /// moveToFolder passes through as in Delete and EmptyFolder. The ids here are plain item ids
    /// with no connection info.
    /// </summary>
    public void DeleteEmails(int[] ids, string moveToFolder)
    {
      Execute<DeleteEmailsRequest, DeleteEmailsResponse>(
        delegate(WcfEMailService.DeleteEmailsRequest request) { request.Ids = ids; request.MoveToFolder = moveToFolder; },
        delegate(IWcfEMailService service, WcfEMailService.DeleteEmailsRequest request) {
          return service.DeleteEmails(request);
        }
        );
    }
    
    /// <summary>
    /// Takes only ids. Unlike DeleteEmails and MoveEmailsToFolder, no target folder is sent, so the
    /// destination is fixed by the service operation.
    /// </summary>
    public void MoveEmailsToTrash(int[] ids)
    {
      Execute<MoveEmailsToTrashRequest, MoveEmailsToTrashResponse>(
        delegate(WcfEMailService.MoveEmailsToTrashRequest request) { request.Ids = ids; },
        delegate(IWcfEMailService service, WcfEMailService.MoveEmailsToTrashRequest request) {
          return service.MoveEmailsToTrash(request);
        }
        );
    }
    
    /// <summary>
    /// Save, SaveToMailServer and SaveDraft each call their own operation, and each returns the
    /// entity the service sends back.
    /// </summary>
    public EMailEntity Save(EMailEntity email)
    {
      // Only the converted entity fills the request, in a field named Email. The caller should use
      // the returned entity, which is built from the service response.
      return EMailEntityConverter.FromServices88(
        Execute<SaveRequest, SaveResponse>(
          delegate(WcfEMailService.SaveRequest request) { request.Email = EMailEntityConverter.ToServices88(email); },
          delegate(IWcfEMailService service, WcfEMailService.SaveRequest request) {
            return service.Save(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Same request shape as Save, sent to a separate operation. The two cannot be told apart by
    /// their arguments, only by the method called.
    /// </summary>
    public EMailEntity SaveToMailServer(EMailEntity email)
    {
      return EMailEntityConverter.FromServices88(
        Execute<SaveToMailServerRequest, SaveToMailServerResponse>(
          delegate(WcfEMailService.SaveToMailServerRequest request) { request.Email = EMailEntityConverter.ToServices88(email); },
          delegate(IWcfEMailService service, WcfEMailService.SaveToMailServerRequest request) {
            return service.SaveToMailServer(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Unlike SendEMails, no connection info is sent with the emails. The whole array is converted
    /// at once, and the returned array is built from the service response, not from the input.
    /// </summary>
    public EMailEntity[] Send(EMailEntity[] emails)
    {
      return EMailEntityConverter.FromServices88(
        Execute<SendRequest, SendResponse>(
          delegate(WcfEMailService.SendRequest request) { request.Emails = EMailEntityConverter.ToServices88(emails); },
          delegate(IWcfEMailService service, WcfEMailService.SendRequest request) {
            return service.Send(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The email is converted into the request's Email field. The forward comes back as a
    /// separately converted entity.
    /// </summary>
    public EMailEntity CreateForwardEmail(EMailEntity email)
    {
      return EMailEntityConverter.FromServices88(
        Execute<CreateForwardEmailRequest, CreateForwardEmailResponse>(
          delegate(WcfEMailService.CreateForwardEmailRequest request) { request.Email = EMailEntityConverter.ToServices88(email); },
          delegate(IWcfEMailService service, WcfEMailService.CreateForwardEmailRequest request) {
            return service.CreateForwardEmail(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// name and emailAddress are both forwarded even when one is null or empty. This form sends no
    /// limits, and the results come back through the converter that the WithLimit variant also
    /// uses.
    /// </summary>
    public ContactOrPersonFromEmail[] FindContactOrPersonByEmailName(string name, string emailAddress)
    {
      return ContactOrPersonFromEmailConverter.FromServices88(
        Execute<FindContactOrPersonByEmailNameRequest, FindContactOrPersonByEmailNameResponse>(
          delegate(WcfEMailService.FindContactOrPersonByEmailNameRequest request) { request.Name = name; request.EmailAddress = emailAddress; },
          delegate(IWcfEMailService service, WcfEMailService.FindContactOrPersonByEmailNameRequest request) {
            return service.FindContactOrPersonByEmailName(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The two limits are sent as given; zero or negative values are not clamped here.
    /// </summary>
    public ContactOrPersonFromEmail[] FindContactOrPersonByEmailNameWithLimit(string name, string emailAddress, int numberOfContacts, int numberOfPersons)
    {
      // For example, calling with 5 and 10 sends NumberOfContacts 5 and NumberOfPersons 10.
      // Nothing here checks that the returned array stays within 15 entries.
      return ContactOrPersonFromEmailConverter.FromServices88(
        Execute<FindContactOrPersonByEmailNameWithLimitRequest, FindContactOrPersonByEmailNameWithLimitResponse>(
          delegate(WcfEMailService.FindContactOrPersonByEmailNameWithLimitRequest request) { request.Name = name; request.EmailAddress = emailAddress; request.NumberOfContacts = numberOfContacts; request.NumberOfPersons = numberOfPersons; },
          delegate(IWcfEMailService service, WcfEMailService.FindContactOrPersonByEmailNameWithLimitRequest request) {
            return service.FindContactOrPersonByEmailNameWithLimit(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Returns the service string unchanged.
    /// </summary>
    public string RefreshFolderForAssociate(string[] folders)
    {
      // Takes folder names without any connection info, unlike RefreshFolder, and returns a string
      // rather than an int.
      return Execute<RefreshFolderForAssociateRequest, RefreshFolderForAssociateResponse>(
          delegate(WcfEMailService.RefreshFolderForAssociateRequest request) { request.Folders = folders; },
          delegate(IWcfEMailService service, WcfEMailService.RefreshFolderForAssociateRequest request) {
            return service.RefreshFolderForAssociate(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// The ints here are sent as folder ids, unlike RefreshFolder, which takes folder names as
    /// strings.
    /// </summary>
    public EMailEnvelope[] GetNewMail(int[] folders)
    {
      // The folders array is assigned to the request as is. Envelopes come back through
      // EMailEnvelopeConverter, the same mapping GetEMailEnvelopes uses.
      return EMailEnvelopeConverter.FromServices88(
        Execute<GetNewMailRequest, GetNewMailResponse>(
          delegate(WcfEMailService.GetNewMailRequest request) { request.Folders = folders; },
          delegate(IWcfEMailService service, WcfEMailService.GetNewMailRequest request) {
            return service.GetNewMail(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Sends an empty request and returns converted folders. The result has the same local type as
    /// GetFolderInfo, so both share one EMailFolderConverter mapping.
    /// </summary>
    public EMailFolder[] CacheFolderList()
    {
      return EMailFolderConverter.FromServices88(
        Execute<CacheFolderListRequest, CacheFolderListResponse>(
          delegate(WcfEMailService.CacheFolderListRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.CacheFolderListRequest request) {
            return service.CacheFolderList(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// For example, MoveEmailsToFolder(7, new[] { 1, 2 }) sends FolderId 7 and EmailItemIds {1, 2}.
    /// Neither value is checked or deduplicated here.
    /// </summary>
    public void MoveEmailsToFolder(int folderId, int[] emailItemIds)
    {
      Execute<MoveEmailsToFolderRequest, MoveEmailsToFolderResponse>(
        delegate(WcfEMailService.MoveEmailsToFolderRequest request) { request.FolderId = folderId; request.EmailItemIds = emailItemIds; },
        delegate(IWcfEMailService service, WcfEMailService.MoveEmailsToFolderRequest request) {
          return service.MoveEmailsToFolder(request);
        }
        );
    }
    
    /// <summary>
    /// messageId is a string, not the int id that GetEMail takes, so ids from the two families
    /// cannot be mixed without a compile error.
    /// </summary>
    public EMailEntity GetMailFromMessageId(string messageId)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetMailFromMessageIdRequest, GetMailFromMessageIdResponse>(
          delegate(WcfEMailService.GetMailFromMessageIdRequest request) { request.MessageId = messageId; },
          delegate(IWcfEMailService service, WcfEMailService.GetMailFromMessageIdRequest request) {
            return service.GetMailFromMessageId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Fills the same MessageId field as GetMailFromMessageId but calls a different operation.
    /// Passing a value meant for the other method compiles and sends an identical request shape.
    /// </summary>
    public EMailEntity GetMailFromInReplyTo(string messageId)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetMailFromInReplyToRequest, GetMailFromInReplyToResponse>(
          delegate(WcfEMailService.GetMailFromInReplyToRequest request) { request.MessageId = messageId; },
          delegate(IWcfEMailService service, WcfEMailService.GetMailFromInReplyToRequest request) {
            return service.GetMailFromInReplyTo(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Returns the service string as is; only the email entity is converted.
    /// </summary>
    public string SendAndSaveEmailToTmpDocument(EMailEntity email, bool stripAttachments)
    {
      // The entity is converted and stripAttachments is copied as a bool. The string in Response
      // goes back with no converter.
      return Execute<SendAndSaveEmailToTmpDocumentRequest, SendAndSaveEmailToTmpDocumentResponse>(
          delegate(WcfEMailService.SendAndSaveEmailToTmpDocumentRequest request) { request.Email = EMailEntityConverter.ToServices88(email); request.StripAttachments = stripAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.SendAndSaveEmailToTmpDocumentRequest request) {
            return service.SendAndSaveEmailToTmpDocument(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// folderId and stripAttachments go to the wire unchanged next to the converted entity.
    /// </summary>
    public string SaveEmailToTmpDocument(EMailEntity email, int folderId, bool stripAttachments)
    {
      // The entity goes through EMailEntityConverter, as in SendAndSaveEmailToTmpDocument. This
      // variant also sends a folderId, and it calls a separate operation that has no send in its
      // name.
      return Execute<SaveEmailToTmpDocumentRequest, SaveEmailToTmpDocumentResponse>(
          delegate(WcfEMailService.SaveEmailToTmpDocumentRequest request) { request.Email = EMailEntityConverter.ToServices88(email); request.FolderId = folderId; request.StripAttachments = stripAttachments; },
          delegate(IWcfEMailService service, WcfEMailService.SaveEmailToTmpDocumentRequest request) {
            return service.SaveEmailToTmpDocument(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// The request field here is named Entity rather than Email as in Save and SaveToMailServer.
    /// The converter is the same, so only the field name and operation differ.
    /// </summary>
    public EMailEntity SaveDraft(EMailEntity entity)
    {
      return EMailEntityConverter.FromServices88(
        Execute<SaveDraftRequest, SaveDraftResponse>(
          delegate(WcfEMailService.SaveDraftRequest request) { request.Entity = EMailEntityConverter.ToServices88(entity); },
          delegate(IWcfEMailService service, WcfEMailService.SaveDraftRequest request) {
            return service.SaveDraft(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Only the message id string is sent. There is no timestamp argument, so any replied-at value
    /// comes from the service.
    /// </summary>
    public void SetRepliedAt(string messageId)
    {
      Execute<SetRepliedAtRequest, SetRepliedAtResponse>(
        delegate(WcfEMailService.SetRepliedAtRequest request) { request.MessageId = messageId; },
        delegate(IWcfEMailService service, WcfEMailService.SetRepliedAtRequest request) {
          return service.SetRepliedAt(request);
        }
        );
    }
    
    /// <summary>
    /// Sends a single DocumentId, just as GetEMailFromDocumentId does. Only the operation name
    /// differs, so the content returned depends on that operation.
    /// </summary>
    public EMailEntity GetEMailFromDocumentIdWithoutAttachmentStream(int documentId)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetEMailFromDocumentIdWithoutAttachmentStreamRequest, GetEMailFromDocumentIdWithoutAttachmentStreamResponse>(
          delegate(WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request) { request.DocumentId = documentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailFromDocumentIdWithoutAttachmentStreamRequest request) {
            return service.GetEMailFromDocumentIdWithoutAttachmentStream(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Same DocumentId-only request as the non-Unsanitized form, routed to its own operation and
    /// converted with the same EMailEntityConverter.
    /// </summary>
    public EMailEntity GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(int documentId)
    {
      return EMailEntityConverter.FromServices88(
        Execute<GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest, GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamResponse>(
          delegate(WcfEMailService.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest request) { request.DocumentId = documentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest request) {
            return service.GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The mail item id and attachment id string are the only inputs, with no connection info. This
    /// is the id-based counterpart of GetAttachment.
    /// </summary>
    public EMailAttachment GetAttachmentFromId(int mailItemId, string attachmentId)
    {
      return EMailAttachmentConverter.FromServices88(
        Execute<GetAttachmentFromIdRequest, GetAttachmentFromIdResponse>(
          delegate(WcfEMailService.GetAttachmentFromIdRequest request) { request.MailItemId = mailItemId; request.AttachmentId = attachmentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetAttachmentFromIdRequest request) {
            return service.GetAttachmentFromId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Type and file name are sent with the ids as given, even when empty or null; the proxy never
    /// derives them from the attachment itself.
    /// </summary>
    public EMailAttachment GetPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename)
    {
      // Four fields fill the request: mailItemId, attachmentId, attachmentType and
      // attachmentFilename, each assigned as passed.
      return EMailAttachmentConverter.FromServices88(
        Execute<GetPreviewAttachmentFromIdRequest, GetPreviewAttachmentFromIdResponse>(
          delegate(WcfEMailService.GetPreviewAttachmentFromIdRequest request) { request.MailItemId = mailItemId; request.AttachmentId = attachmentId; request.AttachmentType = attachmentType; request.AttachmentFilename = attachmentFilename; },
          delegate(IWcfEMailService service, WcfEMailService.GetPreviewAttachmentFromIdRequest request) {
            return service.GetPreviewAttachmentFromId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Same inputs as GetPreviewAttachmentFromId, but this goes to the separate Unsanitized
    /// operation, so the two must not be swapped when editing callers.
    /// </summary>
    public EMailAttachment GetUnsanitizedPreviewAttachmentFromId(int mailItemId, string attachmentId, string attachmentType, string attachmentFilename)
    {
      // The fill delegate sets the same four fields as GetPreviewAttachmentFromId. Only the
      // request, response and operation types make this the Unsanitized call.
      return EMailAttachmentConverter.FromServices88(
        Execute<GetUnsanitizedPreviewAttachmentFromIdRequest, GetUnsanitizedPreviewAttachmentFromIdResponse>(
          delegate(WcfEMailService.GetUnsanitizedPreviewAttachmentFromIdRequest request) { request.MailItemId = mailItemId; request.AttachmentId = attachmentId; request.AttachmentType = attachmentType; request.AttachmentFilename = attachmentFilename; },
          delegate(IWcfEMailService service, WcfEMailService.GetUnsanitizedPreviewAttachmentFromIdRequest request) {
            return service.GetUnsanitizedPreviewAttachmentFromId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Takes a document id and attachment id but no type or file name, unlike
    /// GetPreviewAttachmentFromId.
    /// </summary>
    public EMailAttachment GetPreviewAttachmentFromDocId(int docId, string attachmentId)
    {
      return EMailAttachmentConverter.FromServices88(
        Execute<GetPreviewAttachmentFromDocIdRequest, GetPreviewAttachmentFromDocIdResponse>(
          delegate(WcfEMailService.GetPreviewAttachmentFromDocIdRequest request) { request.DocId = docId; request.AttachmentId = attachmentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetPreviewAttachmentFromDocIdRequest request) {
            return service.GetPreviewAttachmentFromDocId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Same two fields as GetPreviewAttachmentFromDocId, sent to the separate Unsanitized operation
    /// and converted with the same EMailAttachmentConverter.
    /// </summary>
    public EMailAttachment GetUnsanitizedPreviewAttachmentFromDocId(int docId, string attachmentId)
    {
      return EMailAttachmentConverter.FromServices88(
        Execute<GetUnsanitizedPreviewAttachmentFromDocIdRequest, GetUnsanitizedPreviewAttachmentFromDocIdResponse>(
          delegate(WcfEMailService.GetUnsanitizedPreviewAttachmentFromDocIdRequest request) { request.DocId = docId; request.AttachmentId = attachmentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetUnsanitizedPreviewAttachmentFromDocIdRequest request) {
            return service.GetUnsanitizedPreviewAttachmentFromDocId(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Sends an empty request, so whatever credentials are checked come from the client context,
    /// not from arguments.
    /// </summary>
    public bool TestAuthenticate()
    {
      // The bool in Response is returned as is. Because no argument is sent, repeated calls differ
      // only if the client context behind Execute changes.
      return Execute<TestAuthenticateRequest, TestAuthenticateResponse>(
          delegate(WcfEMailService.TestAuthenticateRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.TestAuthenticateRequest request) {
            return service.TestAuthenticate(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// subscriptionStatus is an explicit value, not a flip of the current state, despite the method
    /// name.
    /// </summary>
    public void ToggleSubscription(int folderId, bool subscriptionStatus)
    {
      // For example, ToggleSubscription(3, false) sends FolderId 3 and SubscriptionStatus false
      // whatever the folder's current state.
      Execute<ToggleSubscriptionRequest, ToggleSubscriptionResponse>(
        delegate(WcfEMailService.ToggleSubscriptionRequest request) { request.FolderId = folderId; request.SubscriptionStatus = subscriptionStatus; },
        delegate(IWcfEMailService service, WcfEMailService.ToggleSubscriptionRequest request) {
          return service.ToggleSubscription(request);
        }
        );
    }
    
    /// <summary>
    /// Both values are plain ints copied into the request. LatestItemIdByFolder returns an int of
    /// the same kind as mailItemId, so its result can be passed in here.
    /// </summary>
    public bool HasNewMail(int mailItemId, int folderId)
    {
      return Execute<HasNewMailRequest, HasNewMailResponse>(
          delegate(WcfEMailService.HasNewMailRequest request) { request.MailItemId = mailItemId; request.FolderId = folderId; },
          delegate(IWcfEMailService service, WcfEMailService.HasNewMailRequest request) {
            return service.HasNewMail(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// The folder id is copied by value. The int in Response goes back without conversion, so any
    /// sentinel value the service uses reaches the caller unchanged.
    /// </summary>
    public int LatestItemIdByFolder(int folderId)
    {
      return Execute<LatestItemIdByFolderRequest, LatestItemIdByFolderResponse>(
          delegate(WcfEMailService.LatestItemIdByFolderRequest request) { request.FolderId = folderId; },
          delegate(IWcfEMailService service, WcfEMailService.LatestItemIdByFolderRequest request) {
            return service.LatestItemIdByFolder(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// Returns the raw HTML string from the service with no conversion.
    /// </summary>
    public string CreateInlineHtmlHeader(EMailEntity email)
    {
      // The entity is converted with EMailEntityConverter.ToServices88. The header string is built
      // by the service, not assembled in this proxy.
      return Execute<CreateInlineHtmlHeaderRequest, CreateInlineHtmlHeaderResponse>(
          delegate(WcfEMailService.CreateInlineHtmlHeaderRequest request) { request.Email = EMailEntityConverter.ToServices88(email); },
          delegate(IWcfEMailService service, WcfEMailService.CreateInlineHtmlHeaderRequest request) {
            return service.CreateInlineHtmlHeader(request);
          }
        ).Response;
    }
    
    /// <summary>
    /// Only the mail item id is sent. The appointment returned goes through the converter that
    /// CreateDefaultEMailAppointment also uses.
    /// </summary>
    public EMailAppointment GetEmailAppointment(int mailItemId)
    {
      return EMailAppointmentConverter.FromServices88(
        Execute<GetEmailAppointmentRequest, GetEmailAppointmentResponse>(
          delegate(WcfEMailService.GetEmailAppointmentRequest request) { request.MailItemId = mailItemId; },
          delegate(IWcfEMailService service, WcfEMailService.GetEmailAppointmentRequest request) {
            return service.GetEmailAppointment(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// RecurrenceInfoConverter appears only here in this class. The mail item id is the sole input.
    /// </summary>
    public RecurrenceInfo GetEmailAppointmentRecurrence(int mailItemId)
    {
      return RecurrenceInfoConverter.FromServices88(
        Execute<GetEmailAppointmentRecurrenceRequest, GetEmailAppointmentRecurrenceResponse>(
          delegate(WcfEMailService.GetEmailAppointmentRecurrenceRequest request) { request.MailItemId = mailItemId; },
          delegate(IWcfEMailService service, WcfEMailService.GetEmailAppointmentRecurrenceRequest request) {
            return service.GetEmailAppointmentRecurrence(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Both the address string and the appointment id are forwarded as given. A single Person comes
    /// back through PersonConverter.
    /// </summary>
    public Person GetParticipantInfoFromEmailAddress(string emailAddress, int appointmentId)
    {
      return PersonConverter.FromServices88(
        Execute<GetParticipantInfoFromEmailAddressRequest, GetParticipantInfoFromEmailAddressResponse>(
          delegate(WcfEMailService.GetParticipantInfoFromEmailAddressRequest request) { request.EmailAddress = emailAddress; request.AppointmentId = appointmentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetParticipantInfoFromEmailAddressRequest request) {
            return service.GetParticipantInfoFromEmailAddress(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Like GetEMailAsStream, the response is handed to TypeConversion.ConvertToStream, and the
    /// caller owns the returned stream.
    /// </summary>
    public System.IO.Stream GetEmailDocumentAsMimeStream(int documentId)
    {
      // The document id is the sole input. ConvertToStream runs after Execute returns, so the
      // caller gets no stream if the call fails.
      return TypeConversion.ConvertToStream(
        Execute<GetEmailDocumentAsMimeStreamRequest, GetEmailDocumentAsMimeStreamResponse>(
          delegate(WcfEMailService.GetEmailDocumentAsMimeStreamRequest request) { request.DocumentId = documentId; },
          delegate(IWcfEMailService service, WcfEMailService.GetEmailDocumentAsMimeStreamRequest request) {
            return service.GetEmailDocumentAsMimeStream(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// The id is copied by value. The result goes through the converter used by
    /// CreateDefaultEMailSOInfo.
    /// </summary>
    public EMailSOInfo GetEMailSOInfo(int eMailSOInfoId)
    {
      return EMailSOInfoConverter.FromServices88(
        Execute<GetEMailSOInfoRequest, GetEMailSOInfoResponse>(
          delegate(WcfEMailService.GetEMailSOInfoRequest request) { request.EMailSOInfoId = eMailSOInfoId; },
          delegate(IWcfEMailService service, WcfEMailService.GetEMailSOInfoRequest request) {
            return service.GetEMailSOInfo(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// Sends an empty request and returns converted SyncUserAccount objects. SyncEmailAccounts
    /// takes an array of the same local type, so this result can be passed straight to it.
    /// </summary>
    public SyncUserAccount[] GetReadySyncEmailAccounts()
    {
      return SyncUserAccountConverter.FromServices88(
        Execute<GetReadySyncEmailAccountsRequest, GetReadySyncEmailAccountsResponse>(
          delegate(WcfEMailService.GetReadySyncEmailAccountsRequest request) { },
          delegate(IWcfEMailService service, WcfEMailService.GetReadySyncEmailAccountsRequest request) {
            return service.GetReadySyncEmailAccounts(request);
          }
          ).Response);
    }
    
    /// <summary>
    /// A single-account form of SyncEmailAccounts that uses the same converter.
    /// </summary>
    public void SyncEmailAccount(SyncUserAccount syncUserAccount)
    {
      // The single account is converted with SyncUserAccountConverter.ToServices88 and placed in
      // the SyncUserAccount field. The void return discards any response content.
      Execute<SyncEmailAccountRequest, SyncEmailAccountResponse>(
        delegate(WcfEMailService.SyncEmailAccountRequest request) { request.SyncUserAccount = SyncUserAccountConverter.ToServices88(syncUserAccount); },
        delegate(IWcfEMailService service, WcfEMailService.SyncEmailAccountRequest request) {
          return service.SyncEmailAccount(request);
        }
        );
    }
    
    /// <summary>
    /// The whole array is converted and sent in one request, not once per account.
    /// </summary>
    public void SyncEmailAccounts(SyncUserAccount[] syncUserAccounts)
    {
      // The array is handed to the converter as a whole, so converting the accounts one by one
      // with SyncEmailAccount would mean a request per account instead of one.
      Execute<SyncEmailAccountsRequest, SyncEmailAccountsResponse>(
        delegate(WcfEMailService.SyncEmailAccountsRequest request) { request.SyncUserAccounts = SyncUserAccountConverter.ToServices88(syncUserAccounts); },
        delegate(IWcfEMailService service, WcfEMailService.SyncEmailAccountsRequest request) {
          return service.SyncEmailAccounts(request);
        }
        );
    }
  }
}
