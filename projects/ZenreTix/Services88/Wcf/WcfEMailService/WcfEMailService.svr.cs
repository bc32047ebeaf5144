/*
 * Defines the wrapped SOAP request messages for an e-mail service, one class per operation, each
 * passing credential and time-zone headers to its base class and carrying the operation's
 * arguments as ordered body members. A caller builds a request through a constructor. The base
 * constructor receives the two headers first, then the body fields are assigned. On the wire,
 * every body member sits inside one wrapper element named by WrapperName in a single shared
 * namespace, in the sequence set by its Order value. The classes share no state, and two of them
 * carry no body members at all.
 */
using System;
using System.ServiceModel;
using System.Web;

namespace ZenreTix.Services88.Wcf.WcfEMailService
{
    /// <summary>
    /// IsWrapped = true puts the body members inside one element with this WrapperName and
    /// WrapperNamespace. Changing either value renames that element, so clients and server built
    /// from this contract must change together.
    /// </summary>
    [MessageContract(WrapperName = "GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStream",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order = 0 makes DocumentId the first element inside the wrapper. If members are added,
        /// their Order values decide where they appear relative to this one.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;

        /// <summary>
        /// Implicitly calls the base parameterless constructor and leaves DocumentId at 0, so an
        /// instance can be created empty and filled field by field.
        /// </summary>
        public GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest()
        {
        }

        /// <summary>
        /// Only the headers reach the base; DocumentId keeps its default 0, so a request built this
        /// way names document 0 unless the field is set before sending.
        /// </summary>
        public GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest(SoCredentialsHeader soCredentials,
                                                                               SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// C# runs the base constructor with the headers before this body, so the headers are in
        /// place by the time DocumentId is assigned.
        /// </summary>
        public GetUnsanitizedEMailFromDocumentIdWithoutAttachmentStreamRequest(SoCredentialsHeader soCredentials,
                                                                               SoTimeZoneHeader timeZone, int documentId)
            : base(soCredentials, timeZone)
        {
            DocumentId = documentId;
        }
    }

    /// <summary>
    /// Addresses an attachment by two values, an integer mail item id and a string attachment id,
    /// which travel as two ordered body elements.
    /// </summary>
    [MessageContract(WrapperName = "GetAttachmentFromId",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetAttachmentFromIdRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 and the Order 1 on AttachmentId fix the element sequence as MailItemId then
        /// AttachmentId; swapping the values changes what peers built from this contract expect to
        /// read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int MailItemId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string AttachmentId;

        public GetAttachmentFromIdRequest()
        {
        }

        public GetAttachmentFromIdRequest(SoCredentialsHeader soCredentials,
                                          SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both values are stored as given with no checks, so a null attachmentId is sent as a null
        /// AttachmentId member.
        /// </summary>
        public GetAttachmentFromIdRequest(SoCredentialsHeader soCredentials,
                                          SoTimeZoneHeader timeZone, int mailItemId, string attachmentId)
            : base(soCredentials, timeZone)
        {
            MailItemId = mailItemId;
            AttachmentId = attachmentId;
        }
    }

    /// <summary>
    /// Carries four body members in Order 0 to 3: mail item id, attachment id, attachment type and
    /// attachment filename.
    /// </summary>
    [MessageContract(WrapperName = "GetPreviewAttachmentFromId",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetPreviewAttachmentFromIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int MailItemId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string AttachmentId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string AttachmentType;

        /// <summary>
        /// String is the System.String alias of string, so this member serializes exactly like the
        /// other string members.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public String AttachmentFilename;

        public GetPreviewAttachmentFromIdRequest()
        {
        }

        public GetPreviewAttachmentFromIdRequest(SoCredentialsHeader soCredentials,
                                                 SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Parameters map to fields by position, and the three strings are adjacent, so swapped
        /// string arguments compile yet send values in the wrong elements. For example, (c, t, 5,
        /// "a", "b", "c") yields MailItemId 5, AttachmentId "a", AttachmentType "b",
        /// AttachmentFilename "c".
        /// </summary>
        public GetPreviewAttachmentFromIdRequest(SoCredentialsHeader soCredentials,
                                                 SoTimeZoneHeader timeZone, int mailItemId, string attachmentId,
                                                 string attachmentType, string attachmentFilename)
            : base(soCredentials, timeZone)
        {
            MailItemId = mailItemId;
            AttachmentId = attachmentId;
            AttachmentType = attachmentType;
            AttachmentFilename = attachmentFilename;
        }
    }

    /// <summary>
    /// Has the same four members and Order values as GetPreviewAttachmentFromIdRequest, but its
    /// different WrapperName makes it a separate message on the wire; a change to the members of
    /// one does not carry over to the other.
    /// </summary>
    [MessageContract(WrapperName = "GetUnsanitizedPreviewAttachmentFromId",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetUnsanitizedPreviewAttachmentFromIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int MailItemId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string AttachmentId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string AttachmentType;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public String AttachmentFilename;

        public GetUnsanitizedPreviewAttachmentFromIdRequest()
        {
        }

        public GetUnsanitizedPreviewAttachmentFromIdRequest(SoCredentialsHeader soCredentials,
                                                            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Fields are assigned in the same sequence as their Order values, matching the parameter
        /// list one to one.
        /// </summary>
        public GetUnsanitizedPreviewAttachmentFromIdRequest(SoCredentialsHeader soCredentials,
                                                            SoTimeZoneHeader timeZone, int mailItemId,
                                                            string attachmentId, string attachmentType,
                                                            string attachmentFilename)
            : base(soCredentials, timeZone)
        {
            MailItemId = mailItemId;
            AttachmentId = attachmentId;
            AttachmentType = attachmentType;
            AttachmentFilename = attachmentFilename;
        }
    }

    /// <summary>
    /// Identifies the attachment's container by DocId rather than by a mail item id, with
    /// AttachmentId as the second element.
    /// </summary>
    [MessageContract(WrapperName = "GetPreviewAttachmentFromDocId",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetPreviewAttachmentFromDocIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string AttachmentId;

        public GetPreviewAttachmentFromDocIdRequest()
        {
        }

        public GetPreviewAttachmentFromDocIdRequest(SoCredentialsHeader soCredentials,
                                                    SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The two-argument sibling leaves DocId at 0 and AttachmentId null; this overload is the
        /// one that fills both.
        /// </summary>
        public GetPreviewAttachmentFromDocIdRequest(SoCredentialsHeader soCredentials,
                                                    SoTimeZoneHeader timeZone, int docId, string attachmentId)
            : base(soCredentials, timeZone)
        {
            DocId = docId;
            AttachmentId = attachmentId;
        }
    }

    /// <summary>
    /// Has the same two members as GetPreviewAttachmentFromDocIdRequest under a different
    /// WrapperName, so the body elements match but the wrapper differs.
    /// </summary>
    [MessageContract(WrapperName = "GetUnsanitizedPreviewAttachmentFromDocId",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class GetUnsanitizedPreviewAttachmentFromDocIdRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string AttachmentId;

        public GetUnsanitizedPreviewAttachmentFromDocIdRequest()
        {
        }

        public GetUnsanitizedPreviewAttachmentFromDocIdRequest(SoCredentialsHeader soCredentials,
                                                               SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetUnsanitizedPreviewAttachmentFromDocIdRequest(SoCredentialsHeader soCredentials,
                                                               SoTimeZoneHeader timeZone, int docId, string attachmentId)
            : base(soCredentials, timeZone)
        {
            DocId = docId;
            AttachmentId = attachmentId;
        }
    }

    /// <summary>
    /// Declares no body members, so the wrapper element is empty, and the message holds only what
    /// the base class keeps from its constructor arguments.
    /// </summary>
    [MessageContract(WrapperName = "TestAuthenticate",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class TestAuthenticateRequest : SoWcfAuthenticatedRequest
    {
        public TestAuthenticateRequest()
        {
        }

        /// <summary>
        /// The headers are the only data this request can carry; there is no three-argument form
        /// because there is nothing else to set.
        /// </summary>
        public TestAuthenticateRequest(SoCredentialsHeader soCredentials,
                                       SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Pairs a folder id with a boolean, sent in that order.
    /// </summary>
    [MessageContract(WrapperName = "ToggleSubscription",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class ToggleSubscriptionRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int FolderId;

        /// <summary>
        /// A bool defaults to false, so a request made with the parameterless or two-argument
        /// constructor sends false unless SubscriptionStatus is set.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public bool SubscriptionStatus;

        public ToggleSubscriptionRequest()
        {
        }

        public ToggleSubscriptionRequest(SoCredentialsHeader soCredentials,
                                         SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Both body values are assigned after the base receives the headers; any int is accepted
        /// for folderId, including 0 or negatives.
        /// </summary>
        public ToggleSubscriptionRequest(SoCredentialsHeader soCredentials,
                                         SoTimeZoneHeader timeZone, int folderId, bool subscriptionStatus)
            : base(soCredentials, timeZone)
        {
            FolderId = folderId;
            SubscriptionStatus = subscriptionStatus;
        }
    }

    /// <summary>
    /// Carries two integer ids, MailItemId at Order 0 and FolderId at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "HasNewMail",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
        IsWrapped = true)]
    public class HasNewMailRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int MailItemId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int FolderId;

        public HasNewMailRequest()
        {
        }

        public HasNewMailRequest(SoCredentialsHeader soCredentials,
                                 SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The two ids are adjacent int parameters, so swapped arguments still compile. For
        /// example, (c, t, 42, 7) sets MailItemId 42 and FolderId 7, while (c, t, 7, 42) silently
        /// reverses them.
        /// </summary>
        public HasNewMailRequest(SoCredentialsHeader soCredentials,
                                 SoTimeZoneHeader timeZone, int mailItemId, int folderId)
            : base(soCredentials, timeZone)
        {
            MailItemId = mailItemId;
            FolderId = folderId;
        }
    }

    /// <summary>
    /// Carries a single folder id; the attribute arguments sit at the left margin but mean the same
    /// as in the other classes.
    /// </summary>
    [MessageContract(WrapperName = "LatestItemIdByFolder",
WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
IsWrapped = true)]
    public class LatestItemIdByFolderRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int FolderId;

        public LatestItemIdByFolderRequest()
        {
        }

        public LatestItemIdByFolderRequest(SoCredentialsHeader soCredentials,
                                           SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns folderId as given, with no range check.
        /// </summary>
        public LatestItemIdByFolderRequest(SoCredentialsHeader soCredentials,
                                           SoTimeZoneHeader timeZone, int folderId)
            : base(soCredentials, timeZone)
        {
            FolderId = folderId;
        }
    }

    /// <summary>
    /// Its single body member is a whole EMailEntity object rather than an id, so the entity's own
    /// serializable content is nested under the Email element.
    /// </summary>
    [MessageContract(WrapperName = "CreateInlineHtmlHeader",
WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
IsWrapped = true)]
    public class CreateInlineHtmlHeaderRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public EMailEntity Email;

        public CreateInlineHtmlHeaderRequest()
        {
        }

        /// <summary>
        /// Leaves Email null, so a request built this way sends no entity unless the field is set
        /// afterwards.
        /// </summary>
        public CreateInlineHtmlHeaderRequest(SoCredentialsHeader soCredentials,
                                             SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public CreateInlineHtmlHeaderRequest(SoCredentialsHeader soCredentials,
                                             SoTimeZoneHeader timeZone, EMailEntity email)
            : base(soCredentials, timeZone)
        {
            Email = email;
        }
    }

    /// <summary>
    /// Carries one mail item id at Order 0.
    /// </summary>
    [MessageContract(WrapperName = "GetEmailAppointment",
WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
IsWrapped = true)]
    public class GetEmailAppointmentRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int MailItemId;

        public GetEmailAppointmentRequest()
        {
        }

        public GetEmailAppointmentRequest(SoCredentialsHeader soCredentials,
                                          SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetEmailAppointmentRequest(SoCredentialsHeader soCredentials,
                                          SoTimeZoneHeader timeZone, int mailItemId)
            : base(soCredentials, timeZone)
        {
            MailItemId = mailItemId;
        }
    }

    /// <summary>
    /// Has the same single-member shape as GetEmailAppointmentRequest, told apart on the wire only
    /// by its WrapperName.
    /// </summary>
    [MessageContract(WrapperName = "GetEmailAppointmentRecurrence",
WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
IsWrapped = true)]
    public class GetEmailAppointmentRecurrenceRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int MailItemId;

        public GetEmailAppointmentRecurrenceRequest()
        {
        }

        public GetEmailAppointmentRecurrenceRequest(SoCredentialsHeader soCredentials,
                                                    SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetEmailAppointmentRecurrenceRequest(SoCredentialsHeader soCredentials,
                                                    SoTimeZoneHeader timeZone, int mailItemId)
            : base(soCredentials, timeZone)
        {
            MailItemId = mailItemId;
        }
    }

    /// <summary>
    /// Combines a string address at Order 0 with an integer appointment id at Order 1.
    /// </summary>
    [MessageContract(WrapperName = "GetParticipantInfoFromEmailAddress",
WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
IsWrapped = true)]
    public class GetParticipantInfoFromEmailAddressRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string EmailAddress;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int AppointmentId;

        public GetParticipantInfoFromEmailAddressRequest()
        {
        }

        public GetParticipantInfoFromEmailAddressRequest(SoCredentialsHeader soCredentials,
                                                         SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The string comes before the int in both the parameter list and the Order values, so the
        /// two arguments cannot be swapped without a compile error.
        /// </summary>
        public GetParticipantInfoFromEmailAddressRequest(SoCredentialsHeader soCredentials,
                                                         SoTimeZoneHeader timeZone, string emailAddress, int appointmentId)
            : base(soCredentials, timeZone)
        {
            // The this qualifier has no effect here because no parameter or local hides these
            // fields.
            this.EmailAddress = emailAddress;
            this.AppointmentId = appointmentId;
        }
    }

    /// <summary>
    /// Carries one document id, named DocumentId as in the first request class but wrapped under a
    /// different element name.
    /// </summary>
    [MessageContract(WrapperName = "GetEmailDocumentAsMimeStream",
WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
IsWrapped = true)]
    public class GetEmailDocumentAsMimeStreamRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int DocumentId;

        public GetEmailDocumentAsMimeStreamRequest()
        {
        }

        public GetEmailDocumentAsMimeStreamRequest(SoCredentialsHeader soCredentials,
                                                   SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetEmailDocumentAsMimeStreamRequest(SoCredentialsHeader soCredentials,
                                                   SoTimeZoneHeader timeZone, int documentId)
            : base(soCredentials, timeZone)
        {
            DocumentId = documentId;
        }
    }

    /// <summary>
    /// Carries one integer id in the EMailSOInfoId member.
    /// </summary>
    [MessageContract(WrapperName = "GetEMailSOInfo",
WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
IsWrapped = true)]
    public class GetEMailSOInfoRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int EMailSOInfoId;

        public GetEMailSOInfoRequest()
        {
        }

        public GetEMailSOInfoRequest(SoCredentialsHeader soCredentials,
                                     SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the id as given; a request built with the other constructors sends 0.
        /// </summary>
        public GetEMailSOInfoRequest(SoCredentialsHeader soCredentials,
                                                   SoTimeZoneHeader timeZone, int eMailSOInfoId)
            : base(soCredentials, timeZone)
        {
            EMailSOInfoId = eMailSOInfoId;
        }
    }

    /// <summary>
    /// Like TestAuthenticateRequest, declares no body members, so only the base headers accompany
    /// the empty wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "GetReadySyncEmailAccounts",
WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
IsWrapped = true)]
    public class GetReadySyncEmailAccountsRequest : SoWcfAuthenticatedRequest
    {
        public GetReadySyncEmailAccountsRequest()
        {
        }

        public GetReadySyncEmailAccountsRequest(SoCredentialsHeader soCredentials,
                                     SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Its body member is a SyncUserAccount object whose own serializable content nests under the
    /// member's element.
    /// </summary>
    [MessageContract(WrapperName = "SyncEmailAccount",
WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
IsWrapped = true)]
    public class SyncEmailAccountRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The field has the same name as its type, which C# allows; inside this class the name
        /// refers to the field where a value is expected.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public SyncUserAccount SyncUserAccount;

        public SyncEmailAccountRequest()
        {
        }

        public SyncEmailAccountRequest(SoCredentialsHeader soCredentials,
                             SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SyncEmailAccountRequest(SoCredentialsHeader soCredentials,
                             SoTimeZoneHeader timeZone, SyncUserAccount syncUserAccount)
                : base(soCredentials, timeZone)
        {
            // The this qualifier makes the assignment target the field, matching the field's
            // spelling rather than the type's.
            this.SyncUserAccount = syncUserAccount;
        }
    }
}
