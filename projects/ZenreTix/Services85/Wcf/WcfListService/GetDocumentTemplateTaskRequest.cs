/*
 * Defines the GetDocumentTemplateTask request message, wrapping one integer DocumentTemplateId in
 * the service namespace while the credentials and time zone go to SoWcfAuthenticatedRequest.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetDocumentTemplateTask",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetDocumentTemplateTaskRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32 DocumentTemplateId;

        public GetDocumentTemplateTaskRequest() { }

        /// <summary>
        /// Leaves DocumentTemplateId at its default of 0 until the field is set.
        /// </summary>
        public GetDocumentTemplateTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetDocumentTemplateTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 documentTemplateId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
        }
    }
}
