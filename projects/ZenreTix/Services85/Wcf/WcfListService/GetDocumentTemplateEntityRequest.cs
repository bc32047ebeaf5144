/*
 * Defines the GetDocumentTemplateEntity request message, whose wrapper element in the service
 * namespace carries one integer DocumentTemplateEntityId next to the credentials and time zone
 * given to the base request.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetDocumentTemplateEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetDocumentTemplateEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32 DocumentTemplateEntityId;

        public GetDocumentTemplateEntityRequest() { }

        /// <summary>
        /// Leaves DocumentTemplateEntityId at 0; the public field can be assigned before the
        /// message is sent.
        /// </summary>
        public GetDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetDocumentTemplateEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 documentTemplateEntityId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateEntityId = documentTemplateEntityId;
        }
    }
}
