/*
 * Defines the request messages for favorite, report generation, report import and deletion, and
 * label-layout lookup operations, each a WCF message contract that derives from
 * SoWcfAuthenticatedRequest. Every class follows one shape: a wrapped body whose wrapper element
 * carries the operation name, public fields marked as ordered body members, and constructors. The
 * constructors that take a SoCredentialsHeader and SoTimeZoneHeader pass both to the base
 * constructor, and the longest one also copies its remaining arguments into the body fields. No
 * class checks or changes its input, so values reach the message exactly as assigned.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfReportService
{
    /// <summary>
    /// IsWrapped = true puts the body fields inside one element named CreateFavorite in the given
    /// namespace, so changing WrapperName or the namespace changes the XML that callers and the
    /// service must agree on.
    /// </summary>
    [MessageContract(WrapperName = "CreateFavorite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateFavoriteRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Order values 0, 1 and 2 set the sequence SourceId, Name, Description inside the
        /// wrapper; renumbering them changes the element order on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SourceId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Name;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string Description;

        /// <summary>
        /// Sets nothing, leaving SourceId at 0 and both strings null, and gives WCF an instance to
        /// fill when it reads an incoming message.
        /// </summary>
        public CreateFavoriteRequest()
        {
        }

        /// <summary>
        /// Sets only the base-class headers; the body fields keep their defaults until assigned
        /// directly.
        /// </summary>
        public CreateFavoriteRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores each argument in its field unchanged, so a null name or description goes into the
        /// message as null.
        /// </summary>
        public CreateFavoriteRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int sourceId
            , string name
            , string description
        )
            : base(soCredentials, timeZone)
        {
            this.SourceId = sourceId;
            this.Name = name;
            this.Description = description;
        }

    }

    /// <summary>
    /// The body holds just the numeric ReportEntityId, wrapped in a DeleteFavorite element.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFavorite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteFavoriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ReportEntityId;

        public DeleteFavoriteRequest()
        {
        }

        /// <summary>
        /// With this constructor ReportEntityId stays 0 unless the caller sets the field
        /// afterwards.
        /// </summary>
        public DeleteFavoriteRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public DeleteFavoriteRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int reportEntityId
        )
            : base(soCredentials, timeZone)
        {
            this.ReportEntityId = reportEntityId;
        }

    }

    /// <summary>
    /// Carries a whole ReportEntity as its single body member rather than an id; it stays null
    /// unless supplied.
    /// </summary>
    [MessageContract(WrapperName = "UpdateFavorite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class UpdateFavoriteRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ReportEntity ReportEntity;

        public UpdateFavoriteRequest()
        {
        }

        public UpdateFavoriteRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public UpdateFavoriteRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , ReportEntity reportEntity
        )
            : base(soCredentials, timeZone)
        {
            this.ReportEntity = reportEntity;
        }

    }

    /// <summary>
    /// GenerateReport has six body members, ordered 0 to 5 as ReportId, LabelLayoutId, Filename,
    /// Language, FileType, Restrictions; the full constructor takes its arguments in that same
    /// order.
    /// </summary>
    [MessageContract(WrapperName = "GenerateReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GenerateReportRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ReportId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int LabelLayoutId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string Filename;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string Language;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public string FileType;

        /// <summary>
        /// An array of ArchiveRestrictionInfo, left null by the two shorter constructors.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public ArchiveRestrictionInfo[] Restrictions;

        public GenerateReportRequest()
        {
        }

        public GenerateReportRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns each of the six arguments to the matching field; the Restrictions array
        /// reference is kept as passed, not copied, so the caller's array is what gets serialized.
        /// </summary>
        public GenerateReportRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int reportId
            , int labelLayoutId
            , string filename
            , string language
            , string fileType
            , ArchiveRestrictionInfo[] restrictions
        )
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
    /// ImportReport sends the report as one string field, Report; nothing here checks its content
    /// or format.
    /// </summary>
    [MessageContract(WrapperName = "ImportReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ImportReportRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Report;

        public ImportReportRequest()
        {
        }

        public ImportReportRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public ImportReportRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , string report
        )
            : base(soCredentials, timeZone)
        {
            this.Report = report;
        }

    }

    /// <summary>
    /// DeleteReport carries only ReportId; its wrapper name is what separates it from
    /// DeleteFavoriteRequest, whose body is also a single int.
    /// </summary>
    [MessageContract(WrapperName = "DeleteReport", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteReportRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ReportId;

        public DeleteReportRequest()
        {
        }

        public DeleteReportRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public DeleteReportRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int reportId
        )
            : base(soCredentials, timeZone)
        {
            this.ReportId = reportId;
        }

    }

    /// <summary>
    /// Requests one label layout entity by its integer id; the id is 0 when the object is built
    /// with either of the two shorter constructors.
    /// </summary>
    [MessageContract(WrapperName = "GetReportLabelLayoutEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetReportLabelLayoutEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int ReportLabelLayoutEntityId;

        public GetReportLabelLayoutEntityRequest()
        {
        }

        public GetReportLabelLayoutEntityRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
        )
            : base(soCredentials, timeZone)
        {
        }
        
        public GetReportLabelLayoutEntityRequest(
            SoCredentialsHeader soCredentials
            , SoTimeZoneHeader timeZone
            , int reportLabelLayoutEntityId
        )
            : base(soCredentials, timeZone)
        {
            this.ReportLabelLayoutEntityId = reportLabelLayoutEntityId;
        }

    }

}
