/*
 * Defines the GetRecipientStatistics message, in which a single selection id forms the wrapped
 * body and the authenticated base carries the credential and time zone headers.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "GetRecipientStatistics", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRecipientStatisticsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An int field that stays 0 unless the three-argument constructor or the caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SelectionId;

        public GetRecipientStatisticsRequest()
        {
        }

        public GetRecipientStatisticsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The base receives the headers first, then the id is stored without any check.
        /// </summary>
        public GetRecipientStatisticsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int selectionId) :
                base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
        }
    }
}
