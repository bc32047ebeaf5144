/*
 * Builds the GetBatchTaskInfosByAssociates message, whose only body element is an array of
 * associate ids. The headers go to the SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetBatchTaskInfosByAssociates WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "GetBatchTaskInfosByAssociates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBatchTaskInfosByAssociatesRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] AssociateIds;

        /// <summary>
        /// AssociateIds is null until it is assigned.
        /// </summary>
        public GetBatchTaskInfosByAssociatesRequest()
        {
        }

        public GetBatchTaskInfosByAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the array reference itself, not a copy, so later changes by the caller show in the
        /// request. Null and empty arrays are stored without checks.
        /// </summary>
        public GetBatchTaskInfosByAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) :
            base(soCredentials, timeZone)
        {
            this.AssociateIds = associateIds;
        }
    }
}
