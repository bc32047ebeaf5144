/*
 * Defines the replies for the report operations as wrapped WCF message contracts. Each class wraps
 * its body in an element named after itself, in the Services84 namespace URI, and has at most one
 * body member, Response, at Order 0. Every class derives from SoWcfResponse. Its second
 * constructor hands the caller's time zone header to that base. The parameterless constructor lets
 * the serializer create an empty instance and then fill in its fields. The two delete replies
 * carry no body member at all.
 */
namespace ZenreTix.Services84.Wcf.WcfReportService
{
    #region WcfReportService

    /// <summary>
    /// IsWrapped with this WrapperName and WrapperNamespace fixes the element that clients match
    /// on, so changing either string changes the wire format for existing callers.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultReportEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultReportEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable makes XmlSerializer write a null Response as an element marked xsi:nil rather
        /// than leaving it out. Only the two CreateDefault replies set it.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public ReportEntity Response;

        /// <summary>
        /// Used during deserialization: Response stays null until the serializer assigns it, and
        /// nothing is passed to the base.
        /// </summary>
        public CreateDefaultReportEntityResponse()
        {
        }

        /// <summary>
        /// Server-side constructor: the time zone header goes to SoWcfResponse and the entity is
        /// stored unchanged, with no null check.
        /// </summary>
        public CreateDefaultReportEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ReportEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SaveReportEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveReportEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Without IsNullable, a null ReportEntity here is simply omitted from the body rather than
        /// written as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReportEntity Response;

        public SaveReportEntityResponse()
        {
        }

        public SaveReportEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ReportEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultReportLabelLayoutEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Same nil handling as the report-entity default reply: a null layout is still emitted as
        /// an xsi:nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        public ReportLabelLayoutEntity Response;

        public CreateDefaultReportLabelLayoutEntityResponse()
        {
        }

        public CreateDefaultReportLabelLayoutEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ReportLabelLayoutEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "SaveReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveReportLabelLayoutEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// A null layout is left out of the message, unlike the CreateDefault variant above.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReportLabelLayoutEntity Response;

        public SaveReportLabelLayoutEntityResponse()
        {
        }

        public SaveReportLabelLayoutEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ReportLabelLayoutEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has no MessageBodyMember, so the wrapper element is sent empty and the reply carries only
    /// what SoWcfResponse contributes.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteReportLabelLayoutEntityResponse : SoWcfResponse
    {
        public DeleteReportLabelLayoutEntityResponse()
        {
        }

        public DeleteReportLabelLayoutEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetReportEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReportEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Plain reference member: a null ReportEntity is omitted, and a client reading the reply
        /// gets null back.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReportEntity Response;

        public GetReportEntityResponse()
        {
        }

        public GetReportEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ReportEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "CreateFavoriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateFavoriteResponse : SoWcfResponse
    {

        /// <summary>
        /// The favorite operations return a full ReportEntity, not a separate favorite type, and
        /// share its serialization rules.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReportEntity Response;

        public CreateFavoriteResponse()
        {
        }

        public CreateFavoriteResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ReportEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Like the label layout delete, this reply has an empty body and only passes the time zone to
    /// the base.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteFavoriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteFavoriteResponse : SoWcfResponse
    {
        public DeleteFavoriteResponse()
        {
        }

        public DeleteFavoriteResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "UpdateFavoriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class UpdateFavoriteResponse : SoWcfResponse
    {

        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReportEntity Response;

        public UpdateFavoriteResponse()
        {
        }

        public UpdateFavoriteResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ReportEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GenerateReportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GenerateReportResponse : SoWcfResponse
    {

        /// <summary>
        /// A string result: a null value is left out of the body, so a client reads it back as
        /// null.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;

        public GenerateReportResponse()
        {
        }

        public GenerateReportResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "ImportReportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ImportReportResponse : SoWcfResponse
    {
        /// <summary>
        /// Being a value type, the int is always written. An instance built with the parameterless
        /// constructor holds 0 until it is set.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        public ImportReportResponse()
        {
        }

        public ImportReportResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "DeleteReportResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteReportResponse : SoWcfResponse
    {

        /// <summary>
        /// A bool is always serialized. If the element is absent on reading, the field keeps its
        /// default, false, which looks the same as an explicit false.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;

        public DeleteReportResponse()
        {
        }

        public DeleteReportResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContract(WrapperName = "GetReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetReportLabelLayoutEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Same shape as the Save variant: one layout entity at Order 0, not marked nullable.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ReportLabelLayoutEntity Response;

        public GetReportLabelLayoutEntityResponse()
        {
        }

        public GetReportLabelLayoutEntityResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ReportLabelLayoutEntity response) : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
}
