/*
 * Declares the wrapped SOAP request and response messages for reports, report label layouts and
 * favorites. Each request wrapper is named after its operation, and each response wrapper after
 * the operation plus Response, all in the shared Services86 namespace, with body members
 * serialized as child elements in Order sequence. Requests derive from SoWcfAuthenticatedRequest
 * and responses from SoWcfResponse. Every result sits in one field named Response, whose type
 * differs by operation: ReportEntity, Boolean, Int32 or String. Keeping element names, namespaces
 * and Order values unchanged preserves the wire contract that existing clients depend on.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfReportService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReportEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultReportEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReportEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultReportEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The report entity produced by CreateDefaultReportEntity; the request has no body fields,
        /// so the whole result arrives here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultReportLabelLayoutEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultReportLabelLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultReportLabelLayoutEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The layout entity produced by CreateDefaultReportLabelLayoutEntity, returned the same
        /// way as the default report entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportLabelLayoutEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFavorite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateFavoriteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First body member of CreateFavorite, an Int32 id passed as SourceId; Order 0 puts it
        /// ahead of Name and Description on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 SourceId;

        /// <summary>
        /// Name for the new favorite, second on the wire; as a String it may arrive empty or null,
        /// and these types perform no check on either.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public String Name;

        /// <summary>
        /// Description, the third child element; Order values 0 to 2 must stay in this sequence for
        /// the CreateFavorite message layout to hold.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public String Description;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateFavoriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateFavoriteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// CreateFavorite returns a full ReportEntity, the same type that GetReportEntity and
        /// SaveReportEntity return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFavorite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteFavoriteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the report entity to remove; DeleteFavoriteResponse declares no fields of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ReportEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteFavoriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteFavoriteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteReportLabelLayoutEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the label layout to delete; the matching response declares no fields.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ReportLabelLayoutEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteReportLabelLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteReportLabelLayoutEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteReport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteReportRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the report to delete; unlike the favorite and layout deletes, this operation's
        /// response carries a Boolean.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ReportId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class DeleteReportResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Boolean result of DeleteReport, the only delete operation here whose response declares a
        /// value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Boolean Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateReport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GenerateReportRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// First of the six GenerateReport inputs, the report to run, at Order 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ReportId;

        /// <summary>
        /// Label layout id, sent at Order 1 alongside the report id; both are plain Int32 values,
        /// and these types enforce no link between them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Int32 LabelLayoutId;

        /// <summary>
        /// Filename as a String at Order 2; these types do not check its format.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public String Filename;

        /// <summary>
        /// Language as a free String at Order 3.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=3)]
        public String Language;

        /// <summary>
        /// File type as a free String at Order 4; nothing in these types restricts it to a fixed
        /// set of values.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=4)]
        public String FileType;

        /// <summary>
        /// Array of ArchiveRestrictionInfo values, the last body member at Order 5.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=5)]
        public ArchiveRestrictionInfo[] Restrictions;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GenerateReportResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// GenerateReport returns a single String rather than a structured type.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetReportEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the report entity to fetch.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ReportEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetReportEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The fetched ReportEntity, the same type that the create, save and favorite operations
        /// return.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetReportLabelLayoutEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the label layout entity to fetch.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 ReportLabelLayoutEntityId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetReportLabelLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetReportLabelLayoutEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The fetched layout entity, the same type returned by the create-default and save layout
        /// operations.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportLabelLayoutEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportReport", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ImportReportRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The report passed as one String element; this type does not define the format of its
        /// content.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public String Report;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="ImportReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class ImportReportResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// ImportReport answers with an Int32 rather than an entity.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveReportEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveReportEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The entity to save; SaveReportEntityResponse returns a ReportEntity in its Response
        /// field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportEntity ReportEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveReportEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveReportEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The ReportEntity returned from the save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveReportLabelLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveReportLabelLayoutEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The layout entity to save, mirroring SaveReportEntityRequest.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportLabelLayoutEntity ReportLabelLayoutEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveReportLabelLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveReportLabelLayoutEntityResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The layout entity returned from the save.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportLabelLayoutEntity Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateFavorite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateFavoriteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// UpdateFavorite takes a ReportEntity under the same field name as
        /// SaveReportEntityRequest, but its UpdateFavorite wrapper element keeps the two messages
        /// apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportEntity ReportEntity;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateFavoriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class UpdateFavoriteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The ReportEntity returned by UpdateFavorite, the same result type as CreateFavorite.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public ReportEntity Response;
    }
}
