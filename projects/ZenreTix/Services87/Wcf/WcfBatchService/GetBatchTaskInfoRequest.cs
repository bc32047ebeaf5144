/*
 * Wraps a single integer Id in a GetBatchTaskInfo message, with the credentials and time zone
 * headers carried by the SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetBatchTaskInfo WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "GetBatchTaskInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBatchTaskInfoRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Id;

        /// <summary>
        /// Id stays 0 until it is assigned.
        /// </summary>
        public GetBatchTaskInfoRequest()
        {
        }

        public GetBatchTaskInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passes the headers to the base, then stores id. No range check is made, so 0 or a
        /// negative value is sent as given.
        /// </summary>
        public GetBatchTaskInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) :
            base(soCredentials, timeZone)
        {
            this.Id = id;
        }
    }
}
