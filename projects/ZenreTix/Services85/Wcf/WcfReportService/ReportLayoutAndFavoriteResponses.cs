/*
 * Defines the WCF reply messages for report operations: saving and fetching report entities and
 * label layouts, managing favorites, generating, importing and deleting reports. Each class is a
 * wrapped message contract named after its operation in the shared service namespace, and derives
 * from SoWcfResponse. Its full constructor hands the time-zone header to the base constructor,
 * then stores the result in a single Response body element. Payloads are report entities,
 * label-layout entities, a string, an int or a bool. The label-layout and favorite delete replies
 * have no body member at all, while DeleteReportResponse returns a bool.
 */
namespace ZenreTix.Services85.Wcf.WcfReportService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveReportEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveReportEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Carries a ReportEntity without an IsNullable setting, so when XmlSerializer formats the
        /// message a null entity is left out of the wrapper entirely.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ReportEntity Response;

        public SaveReportEntityResponse()
        {
        }

        public SaveReportEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ReportEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultReportLabelLayoutEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// As the only reply here with IsNullable = true, a null layout is written under
        /// XmlSerializer as a Response element marked xsi:nil rather than omitted.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.ReportLabelLayoutEntity Response;

        /// <summary>
        /// Leaves Response null and calls the parameterless base constructor, so the time-zone
        /// header is not set by this path.
        /// </summary>
        public CreateDefaultReportLabelLayoutEntityResponse()
        {
        }

        public CreateDefaultReportLabelLayoutEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ReportLabelLayoutEntity response) :
                base(timeZone)
        {
            // Base construction with the header happens first; a null layout is accepted and
            // stored as is.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveReportLabelLayoutEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ReportLabelLayoutEntity Response;

        public SaveReportLabelLayoutEntityResponse()
        {
        }

        public SaveReportLabelLayoutEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ReportLabelLayoutEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteReportLabelLayoutEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// No body member: the reply carries nothing beyond what SoWcfResponse adds, so a caller
        /// gets no value confirming what was deleted.
        /// </summary>
        public DeleteReportLabelLayoutEntityResponse()
        {
        }

        public DeleteReportLabelLayoutEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetReportEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetReportEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ReportEntity Response;

        public GetReportEntityResponse()
        {
        }

        public GetReportEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ReportEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateFavoriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateFavoriteResponse : SoWcfResponse
    {
        /// <summary>
        /// Favorites travel in the same ReportEntity shape as SaveReportEntityResponse and
        /// GetReportEntityResponse, so one entity type describes both a report and a favorite on
        /// the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ReportEntity Response;

        public CreateFavoriteResponse()
        {
        }

        public CreateFavoriteResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ReportEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteFavoriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteFavoriteResponse : SoWcfResponse
    {
        public DeleteFavoriteResponse()
        {
        }

        /// <summary>
        /// Like the label-layout delete reply, this constructor only forwards the header because
        /// there is no payload field to fill.
        /// </summary>
        public DeleteFavoriteResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateFavoriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class UpdateFavoriteResponse : SoWcfResponse
    {
        /// <summary>
        /// UpdateFavoriteResponse uses the same ReportEntity payload as CreateFavoriteResponse, so
        /// create and update replies differ only in their wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ReportEntity Response;

        public UpdateFavoriteResponse()
        {
        }

        public UpdateFavoriteResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ReportEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GenerateReportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GenerateReportResponse : SoWcfResponse
    {
        /// <summary>
        /// The generated report comes back as one string; under XmlSerializer a null string leaves
        /// the Response element out of the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public string Response;

        public GenerateReportResponse()
        {
        }

        public GenerateReportResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, string response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "ImportReportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class ImportReportResponse : SoWcfResponse
    {
        /// <summary>
        /// An int is a value type, so the Response element is always written; an instance made with
        /// the parameterless constructor sends 0, which a receiver cannot tell apart from a real
        /// result of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int Response;

        public ImportReportResponse()
        {
        }

        public ImportReportResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, int response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteReportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteReportResponse : SoWcfResponse
    {
        /// <summary>
        /// The same holds for bool: a reply built with the parameterless constructor sends false,
        /// the same as a delete that reports false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public DeleteReportResponse()
        {
        }

        public DeleteReportResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, bool response) :
                base(timeZone)
        {
            // The bool is copied by value, so the reply keeps the result as it was at construction
            // time.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetReportLabelLayoutEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Same payload type as SaveReportLabelLayoutEntityResponse and without IsNullable, so a
        /// null layout is omitted here rather than sent as nil as in the create-default reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.ReportLabelLayoutEntity Response;

        public GetReportLabelLayoutEntityResponse()
        {
        }

        public GetReportLabelLayoutEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.ReportLabelLayoutEntity response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
