/*
 * Builds the StopBatchJob message, whose single body element is an integer Id. The headers are
 * carried by the SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the StopBatchJob WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "StopBatchJob", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class StopBatchJobRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Id;

        /// <summary>
        /// Id stays 0 until it is assigned.
        /// </summary>
        public StopBatchJobRequest()
        {
        }

        public StopBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores id after the base takes the headers. No range check is made, so 0 or a negative
        /// id is sent as given.
        /// </summary>
        public StopBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) :
            base(soCredentials, timeZone)
        {
            this.Id = id;
        }
    }
}
