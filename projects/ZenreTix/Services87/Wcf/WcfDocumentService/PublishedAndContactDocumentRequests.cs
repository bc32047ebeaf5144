/*
 * Defines the request message contracts for a WCF document service, one class per operation, each
 * naming its operation by a wrapped body element. Every class derives from
 * SoWcfAuthenticatedRequest, and every non-default constructor passes the credentials and time
 * zone headers to that base before setting its own fields. The body fields are public and carry
 * MessageBodyMember attributes whose Order values fix their sequence inside the wrapper element.
 * The classes do no validation or conversion. What a caller assigns is what gets serialized, and
 * fields left unset go out as their CLR defaults.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfDocumentService
{
    #region Requests

    /// <summary>
    /// IsWrapped puts the body members inside one element named by WrapperName in the shared
    /// namespace. Renaming the wrapper or the namespace changes the message on the wire, so
    /// existing callers would stop matching this operation.
    /// </summary>
    [MessageContract (WrapperName="SavePrivacyReport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SavePrivacyReportRequest : SoWcfAuthenticatedRequest
    {
          /// <summary>
          /// Order sets the element sequence inside the wrapper, here HtmlReport, then Title, then
          /// PersonId. Changing an Order value or a field name changes the message layout that both
          /// sides must agree on.
          /// </summary>
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public string HtmlReport;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
  public string Title;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
  public int PersonId;
  
        /// <summary>
        /// Leaves every body field at its default (null strings, PersonId 0) so the object can be
        /// created empty and filled field by field.
        /// </summary>
        public SavePrivacyReportRequest()
        {
        }
        /// <summary>
        /// Sets only the inherited header data, so HtmlReport and Title stay null and PersonId
        /// stays 0 until a caller assigns them.
        /// </summary>
        public SavePrivacyReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    /// <summary>
    /// Arguments are stored exactly as given, with no checks. An empty title or a personId of 0 is
    /// sent unchanged.
    /// </summary>
    public SavePrivacyReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string htmlReport, string title, int personId) : base(soCredentials, timeZone)
    {
        HtmlReport = htmlReport;
        Title = title;
        PersonId = personId;

    }
    }

    /// <summary>
    /// The body holds only an array of ids, so one call covers any number of documents.
    /// </summary>
    [MessageContract (WrapperName="GetDocumentList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetDocumentListRequest : SoWcfAuthenticatedRequest
    {
          /// <summary>
          /// Stays null unless it is set, either directly or through the full constructor.
          /// </summary>
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int[] DocumentIds;
  
        public GetDocumentListRequest()
        {
        }
        public GetDocumentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    /// <summary>
    /// Stores the caller's array itself, not a copy, so any change to that array before sending
    /// also changes this request.
    /// </summary>
    public GetDocumentListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] documentIds) : base(soCredentials, timeZone)
    {
        DocumentIds = documentIds;

    }
    }

    /// <summary>
    /// Same shape as the other single-id requests, but the AppointmentId field and the
    /// GetAppointmentDocuments wrapper name set it apart on the wire.
    /// </summary>
    [MessageContract (WrapperName="GetAppointmentDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAppointmentDocumentsRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int AppointmentId;
  
        public GetAppointmentDocumentsRequest()
        {
        }
        public GetAppointmentDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    /// <summary>
    /// An appointmentId of 0 is also what the two-argument constructor leaves behind, so an unset
    /// id cannot be told from an explicit 0.
    /// </summary>
    public GetAppointmentDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int appointmentId) : base(soCredentials, timeZone)
    {
        AppointmentId = appointmentId;

    }
    }

    /// <summary>
    /// Carries one sale id in the body. Apart from the wrapper and field names, its layout matches
    /// the appointment and person requests.
    /// </summary>
    [MessageContract (WrapperName="GetSaleDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetSaleDocumentsRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int SaleId;
  
        public GetSaleDocumentsRequest()
        {
        }
        public GetSaleDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    public GetSaleDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleId) : base(soCredentials, timeZone)
    {
        SaleId = saleId;

    }
    }

    /// <summary>
    /// The body has a single PersonId at Order 0. It is not the same operation as
    /// SavePrivacyReport, which also sends PersonId but at Order 2 after two strings.
    /// </summary>
    [MessageContract (WrapperName="GetPersonDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPersonDocumentsRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int PersonId;
  
        public GetPersonDocumentsRequest()
        {
        }
        public GetPersonDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    public GetPersonDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId) : base(soCredentials, timeZone)
    {
        PersonId = personId;

    }
    }

    /// <summary>
    /// Singular form that sends one DocumentId. GetPublishedDocumentsRequest below is the plural
    /// form and takes an array instead.
    /// </summary>
    [MessageContract (WrapperName="GetPublishedDocument", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPublishedDocumentRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int DocumentId;
  
        public GetPublishedDocumentRequest()
        {
        }
        public GetPublishedDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    public GetPublishedDocumentRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentId) : base(soCredentials, timeZone)
    {
        DocumentId = documentId;

    }
    }

    /// <summary>
    /// Plural counterpart of GetPublishedDocumentRequest. Its body matches GetDocumentListRequest
    /// field for field, so only the wrapper name picks the operation.
    /// </summary>
    [MessageContract (WrapperName="GetPublishedDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPublishedDocumentsRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int[] DocumentIds;
  
        public GetPublishedDocumentsRequest()
        {
        }
        public GetPublishedDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    public GetPublishedDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] documentIds) : base(soCredentials, timeZone)
    {
        // Stores the caller's array reference directly, as GetDocumentListRequest does.
        DocumentIds = documentIds;

    }
    }

    /// <summary>
    /// Declares no body members, so the wrapper element goes out empty and the request carries only
    /// what the inherited base holds.
    /// </summary>
    [MessageContract (WrapperName="GetMyPublishedDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetMyPublishedDocumentsRequest : SoWcfAuthenticatedRequest
    {
        public GetMyPublishedDocumentsRequest()
        {
        }
        public GetMyPublishedDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    }

    /// <summary>
    /// Body order is PersonId, IncludeProjectDocuments, StartTime, EndTime, Count. The full
    /// constructor takes its arguments in that same order.
    /// </summary>
    [MessageContract (WrapperName="GetPublishedDocumentsByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPublishedDocumentsByDateRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int PersonId;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
  public bool IncludeProjectDocuments;
  /// <summary>
  /// An unset DateTime goes out as DateTime.MinValue. The value's Kind is passed through unchanged,
  /// and no conversion happens in this class.
  /// </summary>
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
  public DateTime StartTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
  public DateTime EndTime;
  /// <summary>
  /// Count is stored and sent as given, so 0 or a negative number reaches the service unchanged.
  /// </summary>
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
  public int Count;
  
        public GetPublishedDocumentsByDateRequest()
        {
        }
        public GetPublishedDocumentsByDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    /// <summary>
    /// For example, (creds, tz, 42, true, start, end, 10) sets PersonId 42, IncludeProjectDocuments
    /// true and Count 10, with start and end passed through.
    /// </summary>
    public GetPublishedDocumentsByDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count) : base(soCredentials, timeZone)
    {
        PersonId = personId;
        IncludeProjectDocuments = includeProjectDocuments;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;

    }
    }

    /// <summary>
    /// The plural TemplateTypes form sends an array of template ids at Order 4. The four fields
    /// before it follow the same layout as GetContactDocumentsRequest.
    /// </summary>
    [MessageContract (WrapperName="GetContactDocumentsByTemplateTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetContactDocumentsByTemplateTypesRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int ContactId;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
  public DateTime StartTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
  public DateTime EndTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
  public int Count;
  /// <summary>
  /// Null when unset. The full constructor keeps the caller's array reference rather than copying
  /// it.
  /// </summary>
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
  public int[] DocumentTemplateIds;
  
        public GetContactDocumentsByTemplateTypesRequest()
        {
        }
        public GetContactDocumentsByTemplateTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    /// <summary>
    /// Arguments follow the Order sequence, from contactId through documentTemplateIds.
    /// </summary>
    public GetContactDocumentsByTemplateTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds) : base(soCredentials, timeZone)
    {
        ContactId = contactId;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
        DocumentTemplateIds = documentTemplateIds;

    }
    }

    /// <summary>
    /// Same as the TemplateTypes request except that Order 4 holds one int. Swapping the two would
    /// change the element type the service reads.
    /// </summary>
    [MessageContract (WrapperName="GetContactDocumentsByTemplateType", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetContactDocumentsByTemplateTypeRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int ContactId;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
  public DateTime StartTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
  public DateTime EndTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
  public int Count;
  /// <summary>
  /// Unset, this is 0, the same value an explicit template id of 0 would send.
  /// </summary>
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
  public int DocumentTemplateId;
  
        public GetContactDocumentsByTemplateTypeRequest()
        {
        }
        public GetContactDocumentsByTemplateTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    public GetContactDocumentsByTemplateTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, DateTime startTime, DateTime endTime, int count, int documentTemplateId) : base(soCredentials, timeZone)
    {
        ContactId = contactId;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
        DocumentTemplateId = documentTemplateId;

    }
    }

    /// <summary>
    /// Same first four fields as the other contact requests, with a TemplateHeadingId at Order 4
    /// where the template variants put template ids.
    /// </summary>
    [MessageContract (WrapperName="GetContactDocumentsByTemplateHeading", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetContactDocumentsByTemplateHeadingRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int ContactId;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
  public DateTime StartTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
  public DateTime EndTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
  public int Count;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
  public int TemplateHeadingId;
  
        public GetContactDocumentsByTemplateHeadingRequest()
        {
        }
        public GetContactDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    /// <summary>
    /// Plain field copy in Order sequence; templateHeadingId is stored without any lookup or check.
    /// </summary>
    public GetContactDocumentsByTemplateHeadingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, DateTime startTime, DateTime endTime, int count, int templateHeadingId) : base(soCredentials, timeZone)
    {
        ContactId = contactId;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
        TemplateHeadingId = templateHeadingId;

    }
    }

    /// <summary>
    /// Base contact query that the three template variants extend. It has ContactId, StartTime,
    /// EndTime and Count at Orders 0 to 3 and nothing at Order 4.
    /// </summary>
    [MessageContract (WrapperName="GetContactDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetContactDocumentsRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int ContactId;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
  public DateTime StartTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
  public DateTime EndTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
  public int Count;
  
        public GetContactDocumentsRequest()
        {
        }
        public GetContactDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    /// <summary>
    /// With the two-argument constructor, ContactId and Count would stay 0 and both times
    /// DateTime.MinValue. This constructor sets all four together.
    /// </summary>
    public GetContactDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int contactId, DateTime startTime, DateTime endTime, int count) : base(soCredentials, timeZone)
    {
        ContactId = contactId;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;

    }
    }

    /// <summary>
    /// Its body layout is identical to GetPublishedDocumentsByDateRequest, so the wrapper name
    /// alone tells the two operations apart.
    /// </summary>
    [MessageContract (WrapperName="GetPublishedPersonDocumentsByDate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPublishedPersonDocumentsByDateRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int PersonId;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
  public bool IncludeProjectDocuments;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
  public DateTime StartTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
  public DateTime EndTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
  public int Count;
  
        public GetPublishedPersonDocumentsByDateRequest()
        {
        }
        public GetPublishedPersonDocumentsByDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    /// <summary>
    /// Sets the same five fields in the same order as the GetPublishedDocumentsByDate constructor.
    /// </summary>
    public GetPublishedPersonDocumentsByDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, bool includeProjectDocuments, DateTime startTime, DateTime endTime, int count) : base(soCredentials, timeZone)
    {
        PersonId = personId;
        IncludeProjectDocuments = includeProjectDocuments;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;

    }
    }

    /// <summary>
    /// Carries only a ProjectId at Order 0.
    /// </summary>
    [MessageContract (WrapperName="GetPublishedProjectDocuments", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetPublishedProjectDocumentsRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int ProjectId;
  
        public GetPublishedProjectDocumentsRequest()
        {
        }
        public GetPublishedProjectDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    public GetPublishedProjectDocumentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int projectId) : base(soCredentials, timeZone)
    {
        ProjectId = projectId;

    }
    }

    /// <summary>
    /// Keyed by PersonId instead of ContactId, but otherwise shares the TemplateTypes contact
    /// layout, including the int array at Order 4.
    /// </summary>
    [MessageContract (WrapperName="GetProjectMemberDocumentsByTemplateTypes", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetProjectMemberDocumentsByTemplateTypesRequest : SoWcfAuthenticatedRequest
    {
          [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
  public int PersonId;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
  public DateTime StartTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
  public DateTime EndTime;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
  public int Count;
  [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
  public int[] DocumentTemplateIds;
  
        public GetProjectMemberDocumentsByTemplateTypesRequest()
        {
        }
        public GetProjectMemberDocumentsByTemplateTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }
    /// <summary>
    /// As in the other array constructors, documentTemplateIds is stored by reference, and a null
    /// array stays null.
    /// </summary>
    public GetProjectMemberDocumentsByTemplateTypesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int personId, DateTime startTime, DateTime endTime, int count, int[] documentTemplateIds) : base(soCredentials, timeZone)
    {
        PersonId = personId;
        StartTime = startTime;
        EndTime = endTime;
        Count = count;
        DocumentTemplateIds = documentTemplateIds;

    }
    }

    #endregion
}
