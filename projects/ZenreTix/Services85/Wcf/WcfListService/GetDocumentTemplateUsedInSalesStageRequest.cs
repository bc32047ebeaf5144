/*
 * Defines the GetDocumentTemplateUsedInSalesStage request message, whose wrapped body holds one
 * integer DocumentTemplateId next to the credentials and time zone handed to the base request.
 */
using System;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        IsWrapped = true,
        WrapperName = "GetDocumentTemplateUsedInSalesStage",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetDocumentTemplateUsedInSalesStageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
        public Int32 DocumentTemplateId;

        public GetDocumentTemplateUsedInSalesStageRequest() { }

        /// <summary>
        /// Builds the message with DocumentTemplateId still 0; assign the public field afterwards
        /// to send another value.
        /// </summary>
        public GetDocumentTemplateUsedInSalesStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        public GetDocumentTemplateUsedInSalesStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Int32 documentTemplateId)
            : base(soCredentials, timeZone)
        {
            this.DocumentTemplateId = documentTemplateId;
        }
    }
}
