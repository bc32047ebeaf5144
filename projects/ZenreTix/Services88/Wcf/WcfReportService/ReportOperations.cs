/*
 * Defines the request messages for the report operations. Each class is a WCF message contract
 * whose body members are wrapped in one element named after the operation, in the namespace that
 * every member here also uses. Each class derives from SoWcfAuthenticatedRequest and passes the
 * credentials and time zone it receives straight to that base constructor. Every class has a
 * parameterless constructor and a two-argument constructor that sets only the base values. Classes
 * that carry data also have a longer constructor that fills every body field in the same sequence
 * as their Order values.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
    /// <summary>
    /// Declares no body members, so its wrapper element is empty and the request holds only what
    /// the base class stores. The two-argument constructor is the only way to supply credentials
    /// and time zone here.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultReportEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultReportEntityRequest : SoWcfAuthenticatedRequest
    {
        //Empty constructor required for serialization
        public CreateDefaultReportEntityRequest()
        {
        }

        /// <summary>
        /// Forwards both arguments unchanged to the base constructor and does nothing else.
        /// </summary>
        public CreateDefaultReportEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }

    /// <summary>
    /// Carries a whole report entity as its single body member. The WrapperName is the element name
    /// on the wire, so renaming it breaks every client that sends the old name.
    /// </summary>
    [MessageContract(WrapperName = "SaveReportEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveReportEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sole body member, at Order 0. It is left null when the request is built with the
        /// parameterless or two-argument constructor, and it must then be assigned before the
        /// request is sent.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ReportEntity ReportEntity;

        //Empty constructor required for serialization
        public SaveReportEntityRequest()
        {
        }

        public SaveReportEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Calls the base constructor first and then stores the given entity as is, with no null
        /// check, so a null argument yields a request with no entity.
        /// </summary>
        public SaveReportEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, ReportEntity reportEntity) 
            : base(soCredentials, timeZone) 
        {
            this.ReportEntity = reportEntity;
        }
    }

    /// <summary>
    /// Has the same empty-body shape as CreateDefaultReportEntityRequest, but a different wrapper
    /// name makes it a separate operation on the wire.
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultReportLabelLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultReportLabelLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        //Empty constructor required for serialization
        public CreateDefaultReportLabelLayoutEntityRequest()
        {
        }

        public CreateDefaultReportLabelLayoutEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }
    }

    [MessageContract(WrapperName = "SaveReportLabelLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveReportLabelLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Holds the layout entity at Order 0. As with SaveReportEntityRequest, it stays null
        /// unless the three-argument constructor is used or the field is set directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ReportLabelLayoutEntity ReportLabelLayoutEntity;

        //Empty constructor required for serialization
        public SaveReportLabelLayoutEntityRequest()
        {
        }

        public SaveReportLabelLayoutEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public SaveReportLabelLayoutEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, ReportLabelLayoutEntity reportLabelLayoutEntity) 
            : base(soCredentials, timeZone) 
        {
            this.ReportLabelLayoutEntity = reportLabelLayoutEntity;
        }
    }

    /// <summary>
    /// Identifies the layout to delete by its integer id alone, not by the entity.
    /// </summary>
    [MessageContract(WrapperName = "DeleteReportLabelLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteReportLabelLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int cannot be null, so when the two-argument constructor is used this field keeps its
        /// default of 0, and 0 is sent as the id.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ReportLabelLayoutEntityId;

        //Empty constructor required for serialization
        public DeleteReportLabelLayoutEntityRequest()
        {
        }

        public DeleteReportLabelLayoutEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public DeleteReportLabelLayoutEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, int reportLabelLayoutEntityId) 
            : base(soCredentials, timeZone) 
        {
            this.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
        }
    }

    /// <summary>
    /// Reads a report entity by id and shares the single-int body shape of
    /// DeleteReportLabelLayoutEntityRequest.
    /// </summary>
    [MessageContract(WrapperName = "GetReportEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetReportEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when this field is not set through the three-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ReportEntityId;

        //Empty constructor required for serialization
        public GetReportEntityRequest()
        {
        }

        public GetReportEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetReportEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, int reportEntityId) 
            : base(soCredentials, timeZone) 
        {
            this.ReportEntityId = reportEntityId;
        }
    }

    /// <summary>
    /// The only report request here with a mix of numeric and text body members. Order fixes the
    /// element sequence SourceId, Name, Description.
    /// </summary>
    [MessageContract(WrapperName = "CreateFavorite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateFavoriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int SourceId;

        /// <summary>
        /// Order 1 places this after SourceId. Through the two-argument constructor it stays null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string Description;

        //Empty constructor required for serialization
        public CreateFavoriteRequest()
        {
        }

        public CreateFavoriteRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// The parameters follow the Order sequence 0, 1, 2, and each value is copied into its
        /// field unchanged, with no check for null or empty strings.
        /// </summary>
        public CreateFavoriteRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, 
            int sourceId, 
            string name, 
            string description)
            : base(soCredentials, timeZone) 
        {
            this.SourceId = sourceId;
            this.Name = name;
            this.Description = description;
        }
    }

    /// <summary>
    /// Despite the favorite in its name, its body member is a ReportEntityId, the same field name
    /// GetReportEntityRequest uses.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFavorite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteFavoriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ReportEntityId;

        //Empty constructor required for serialization
        public DeleteFavoriteRequest()
        {
        }

        public DeleteFavoriteRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public DeleteFavoriteRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, int reportEntityId) 
            : base(soCredentials, timeZone) 
        {
            this.ReportEntityId = reportEntityId;
        }
    }

    /// <summary>
    /// Sends a full ReportEntity rather than an id, matching the body of SaveReportEntityRequest
    /// under a different wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "UpdateFavorite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class UpdateFavoriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ReportEntity ReportEntity;

        //Empty constructor required for serialization
        public UpdateFavoriteRequest()
        {
        }

        public UpdateFavoriteRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Stores the given entity after the base constructor runs. A null argument is kept as
        /// null.
        /// </summary>
        public UpdateFavoriteRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, ReportEntity reportEntity) 
            : base(soCredentials, timeZone) 
        {
            this.ReportEntity = reportEntity;
        }
    }

    /// <summary>
    /// The largest contract in this file, with six ordered body members. For example, a request
    /// built with reportId 5 and labelLayoutId 0 is sent with the elements ReportId, LabelLayoutId,
    /// Filename, Language, FileType and Restrictions in that order, whatever order the fields are
    /// declared in.
    /// </summary>
    [MessageContract(WrapperName = "GenerateReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GenerateReportRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Defaults to 0 when this field is not set through the eight-argument constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ReportId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public int LabelLayoutId;

        /// <summary>
        /// Filename, Language and FileType are free strings. Nothing in this class checks their
        /// format.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string Filename;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
        public string Language;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 4)]
        public string FileType;

        /// <summary>
        /// Fully qualified type name. The array is stored as given, so a null array and an empty
        /// array both pass through unchanged.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 5)]
        public ZenreTix.Services88.ArchiveRestrictionInfo[] Restrictions;

        //Empty constructor required for serialization
        public GenerateReportRequest()
        {
        }

        public GenerateReportRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Each argument maps to the field of the same name. Swapping reportId and labelLayoutId
        /// compiles without error, because both are ints, so callers must keep the parameter order.
        /// </summary>
        public GenerateReportRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, 
            int reportId, 
            int labelLayoutId, 
            string filename, 
            string language,
            string fileType, 
            ZenreTix.Services88.ArchiveRestrictionInfo[] restrictions)
            : base(soCredentials, timeZone) 
        {
            this.ReportId = reportId;
            this.LabelLayoutId = labelLayoutId;
            this.Filename = filename;
            this.Language = language;
            this.FileType = fileType;
            this.Restrictions = restrictions;
        }
    }

    /// <summary>
    /// Carries the report as a single string body member.
    /// </summary>
    [MessageContract(WrapperName = "ImportReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ImportReportRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member, at Order 0. It stays null unless it is set through the three-argument
        /// constructor or directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Report;

        //Empty constructor required for serialization
        public ImportReportRequest()
        {
        }

        public ImportReportRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public ImportReportRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, string report) 
            : base(soCredentials, timeZone) 
        {
            this.Report = report;
        }
    }

    /// <summary>
    /// Deletes by ReportId, whereas GetReportEntityRequest names its id ReportEntityId. The element
    /// names therefore differ between the two on the wire.
    /// </summary>
    [MessageContract(WrapperName = "DeleteReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteReportRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ReportId;

        //Empty constructor required for serialization
        public DeleteReportRequest()
        {
        }

        public DeleteReportRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public DeleteReportRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, int reportId) 
            : base(soCredentials, timeZone) 
        {
            this.ReportId = reportId;
        }
    }

    /// <summary>
    /// The read counterpart of DeleteReportLabelLayoutEntityRequest, with the same body field name
    /// and type under its own wrapper.
    /// </summary>
    [MessageContract(WrapperName = "GetReportLabelLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetReportLabelLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int ReportLabelLayoutEntityId;

        //Empty constructor required for serialization
        public GetReportLabelLayoutEntityRequest()
        {
        }

        public GetReportLabelLayoutEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        /// <summary>
        /// Stores the id after the base constructor runs. Ids that do not exist are not checked
        /// here.
        /// </summary>
        public GetReportLabelLayoutEntityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone, int reportLabelLayoutEntityId) 
            : base(soCredentials, timeZone) 
        {
            this.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
        }
    }
} // End of ZenreTix.Services88.Wcf.WcfReportService namespace
