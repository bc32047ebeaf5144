
/*
 * Declares the request message contracts for the report service: saving, reading and deleting
 * report entities and label layouts, managing favorites, generating reports and importing them.
 * Each class is a wrapped message contract. The wrapper element is named after the operation and
 * the public fields become ordered body elements in the shared service namespace. A class with
 * fields offers three constructors: a parameterless one, one taking only the headers that chains
 * with 0 or null values, and a full one. The full constructor passes credentials and time zone to
 * SoWcfAuthenticatedRequest before copying each argument into its field. Body elements take their
 * field names, because no MessageBodyMember sets Name.
 */
namespace ZenreTix.Services85.Wcf.WcfReportService
{

    #region SaveReportEntity

    /// <summary>
    /// Carries one whole ReportEntity as its only body member, in the SaveReportEntity wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveReportEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveReportEntityRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ReportEntity ReportEntity;

        public SaveReportEntityRequest()
        {
        }

        /// <summary>
        /// Chains with null, so ReportEntity is null until it is assigned.
        /// </summary>
        public SaveReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, null)
        {
        }

        public SaveReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ReportEntity reportEntity)
            : base(soCredentials, timeZone)
        {
            this.ReportEntity = reportEntity;
        }
    }
    #endregion

    #region CreateDefaultReportLabelLayoutEntity
    /// <summary>
    /// Has no body fields, so the message is just the empty CreateDefaultReportLabelLayoutEntity
    /// wrapper plus the base request's content.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultReportLabelLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultReportLabelLayoutEntityRequest : SoWcfAuthenticatedRequest
    {

        public CreateDefaultReportLabelLayoutEntityRequest()
        {
        }

        public CreateDefaultReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }
    #endregion

    #region SaveReportLabelLayoutEntity
    [System.ServiceModel.MessageContract(WrapperName = "SaveReportLabelLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveReportLabelLayoutEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The field and its type share a name, so the body element is called
        /// ReportLabelLayoutEntity.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ReportLabelLayoutEntity ReportLabelLayoutEntity;

        public SaveReportLabelLayoutEntityRequest()
        {
        }

        public SaveReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, null)
        {
        }

        public SaveReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ReportLabelLayoutEntity reportLabelLayoutEntity)
            : base(soCredentials, timeZone)
        {
            this.ReportLabelLayoutEntity = reportLabelLayoutEntity;
        }
    }
    #endregion

    #region DeleteReportLabelLayoutEntity
    [System.ServiceModel.MessageContract(WrapperName = "DeleteReportLabelLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteReportLabelLayoutEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Identifies the layout to delete by integer id. Through the two-argument constructor it
        /// is 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ReportLabelLayoutEntityId;

        public DeleteReportLabelLayoutEntityRequest()
        {
        }

        /// <summary>
        /// default(int) gives id 0, so a request built this way targets layout 0 unless the field
        /// is set afterwards.
        /// </summary>
        public DeleteReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int))
        {
        }

        public DeleteReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reportLabelLayoutEntityId)
            : base(soCredentials, timeZone)
        {
            this.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
        }
    }
    #endregion

    #region GetReportEntity
    [System.ServiceModel.MessageContract(WrapperName = "GetReportEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetReportEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The same field name as in DeleteFavoriteRequest, but each class has its own wrapper
        /// name, so the two messages are told apart on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ReportEntityId;

        public GetReportEntityRequest()
        {
        }

        public GetReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int))
        {
        }

        public GetReportEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reportEntityId)
            : base(soCredentials, timeZone)
        {
            this.ReportEntityId = reportEntityId;
        }
    }
    #endregion

    #region CreateFavorite
    /// <summary>
    /// Three body members in Order 0, 1, 2: SourceId, Name, Description. That order fixes the
    /// element sequence inside the CreateFavorite wrapper.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateFavorite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateFavoriteRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int SourceId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public string Name;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Description;

        public CreateFavoriteRequest()
        {
        }

        /// <summary>
        /// Passes 0, null and null, so SourceId is 0 and both strings are null until they are set.
        /// </summary>
        public CreateFavoriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int), null, null)
        {
        }

        /// <summary>
        /// Name and Description are both strings, so swapping them in a positional call still
        /// compiles but sends each value under the other's element.
        /// </summary>
        public CreateFavoriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceId, string name, string description)
            : base(soCredentials, timeZone)
        {
            this.SourceId = sourceId;
            this.Name = name;
            this.Description = description;
        }
    }
    #endregion

    #region DeleteFavorite
    [System.ServiceModel.MessageContract(WrapperName = "DeleteFavorite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteFavoriteRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// A favorite is deleted by its ReportEntityId. The field is an int, so an unset request
        /// carries 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ReportEntityId;

        public DeleteFavoriteRequest()
        {
        }

        public DeleteFavoriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int))
        {
        }

        public DeleteFavoriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reportEntityId)
            : base(soCredentials, timeZone)
        {
            this.ReportEntityId = reportEntityId;
        }
    }
    #endregion

    #region UpdateFavorite
    /// <summary>
    /// Same body shape as SaveReportEntityRequest, a single ReportEntity. Only the wrapper name
    /// UpdateFavorite separates the two messages, so one cannot stand in for the other.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "UpdateFavorite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UpdateFavoriteRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ReportEntity ReportEntity;

        public UpdateFavoriteRequest()
        {
        }

        /// <summary>
        /// Chains with null, leaving ReportEntity null until it is assigned.
        /// </summary>
        public UpdateFavoriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, null)
        {
        }

        public UpdateFavoriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ReportEntity reportEntity)
            : base(soCredentials, timeZone)
        {
            this.ReportEntity = reportEntity;
        }
    }
    #endregion

    #region GenerateReport
    [System.ServiceModel.MessageContract(WrapperName = "GenerateReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GenerateReportRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Six body members follow in Order 0 to 5: ReportId, LabelLayoutId, Filename, Language,
        /// FileType, Restrictions. Changing any Order value reorders the XML body.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ReportId;

        /// <summary>
        /// A second int right after ReportId. Through the two-argument constructor both are 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
        public int LabelLayoutId;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
        public string Filename;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
        public string Language;

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
        public string FileType;

        /// <summary>
        /// An array of restriction objects sent as the last body element. It is null when the
        /// two-argument constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 5)]
        public ArchiveRestrictionInfo[] Restrictions;

        public GenerateReportRequest()
        {
        }

        /// <summary>
        /// Fills the six body fields with 0, 0, null, null, null, null. For example, a request
        /// built this way has ReportId 0, LabelLayoutId 0, and no filename, language, file type or
        /// restrictions.
        /// </summary>
        public GenerateReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int), default(int), null, null, null, null)
        {
        }

        /// <summary>
        /// The parameters follow the fields' Order sequence. Because reportId and labelLayoutId are
        /// both int, and filename, language and fileType are all strings, mixing them up in a call
        /// still compiles but sends wrong values.
        /// </summary>
        public GenerateReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reportId, int labelLayoutId, string filename, string language, string fileType, ArchiveRestrictionInfo[] restrictions)
            : base(soCredentials, timeZone)
        {
            this.ReportId = reportId;
            this.LabelLayoutId = labelLayoutId;
            this.Filename = filename;
            this.Language = language;
            this.FileType = fileType;
            // Stores the caller's array reference, so later changes to that array are seen by this
            // request.
            this.Restrictions = restrictions;
        }
    }
    #endregion

    #region ImportReport
    [System.ServiceModel.MessageContract(WrapperName = "ImportReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ImportReportRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// The report is sent as a single string element named Report, the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Report;

        public ImportReportRequest()
        {
        }

        /// <summary>
        /// Chains with null, so Report is null until it is assigned.
        /// </summary>
        public ImportReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, null)
        {
        }

        public ImportReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string report)
            : base(soCredentials, timeZone)
        {
            this.Report = report;
        }
    }
    #endregion

    #region DeleteReport
    [System.ServiceModel.MessageContract(WrapperName = "DeleteReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteReportRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// An integer id, 0 when not given through the full constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ReportId;

        public DeleteReportRequest()
        {
        }

        public DeleteReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int))
        {
        }

        public DeleteReportRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reportId)
            : base(soCredentials, timeZone)
        {
            this.ReportId = reportId;
        }
    }
    #endregion

    #region GetReportLabelLayoutEntity
    [System.ServiceModel.MessageContract(WrapperName = "GetReportLabelLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetReportLabelLayoutEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Shares its field name with DeleteReportLabelLayoutEntityRequest. Only the wrapper name
        /// GetReportLabelLayoutEntity tells the operations apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ReportLabelLayoutEntityId;

        public GetReportLabelLayoutEntityRequest()
        {
        }

        /// <summary>
        /// Passes default(int), so the request asks for layout 0 unless ReportLabelLayoutEntityId
        /// is set later.
        /// </summary>
        public GetReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            this(soCredentials, timeZone, default(int))
        {
        }

        public GetReportLabelLayoutEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reportLabelLayoutEntityId)
            : base(soCredentials, timeZone)
        {
            // Runs after the base constructor has received the headers, so the id is the last
            // thing set.
            this.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
        }
    }
    #endregion
}
