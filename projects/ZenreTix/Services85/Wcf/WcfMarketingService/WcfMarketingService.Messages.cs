/*
 * Defines the wrapped SOAP reply messages for a marketing service's form operations, with the
 * missing-XML-comment warning turned off. Each class derives from SoWcfResponse and names its
 * wrapper after itself in one shared namespace. The two Get replies return an entity in a single
 * Response body member, and the delete reply has no body member at all.
 */
#pragma warning disable CS1591

namespace ZenreTix.Services85.Wcf.WcfMarketingService
{
    using System.ServiceModel;
    using System.Xml.Serialization;

    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class DeleteFormSubmissionEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        public DeleteFormSubmissionEntityResponse()
        {
        }

        public DeleteFormSubmissionEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetFormEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// No XmlElement IsNullable setting is applied, so under XmlSerializer a null form is left
        /// out of the wrapper rather than sent as a nil element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.FormEntity Response;

        public GetFormEntityResponse()
        {
        }

        /// <summary>
        /// The header goes to the SoWcfResponse constructor, and then the form becomes the body.
        /// </summary>
        public GetFormEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.FormEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetFormSubmissionEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Like the form reply, a null submission produces no Response element, so callers must
        /// handle it being absent.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.FormSubmissionEntity Response;

        public GetFormSubmissionEntityResponse()
        {
        }

        public GetFormSubmissionEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.FormSubmissionEntity response)
                : base(timeZone)
        {
            this.Response = response;
        }
    }
}
