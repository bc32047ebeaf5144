/*
 * Carries the GetRecipientStatisticsFromContactPersonIds request, whose wrapped body is a single
 * array of contact person ids, while the credential and time zone headers go to the authenticated
 * base.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "GetRecipientStatisticsFromContactPersonIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRecipientStatisticsFromContactPersonIdsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the sole body element, at Order 0, and this class accepts a null, empty or
        /// duplicate-filled array as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ZenreTix.Services87.ContactPersonId[] ContactPersonIds;

        public GetRecipientStatisticsFromContactPersonIdsRequest()
        {
        }

        public GetRecipientStatisticsFromContactPersonIdsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the array reference rather than a copy, so edits the caller makes afterwards are
        /// visible in the request.
        /// </summary>
        public GetRecipientStatisticsFromContactPersonIdsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ContactPersonId[] contactPersonIds) :
                base(soCredentials, timeZone)
        {
            this.ContactPersonIds = contactPersonIds;
        }
    }
}
