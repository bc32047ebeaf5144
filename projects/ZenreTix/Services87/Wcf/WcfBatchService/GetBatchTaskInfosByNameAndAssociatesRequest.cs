/*
 * Builds the GetBatchTaskInfosByNameAndAssociates message, sending Name before AssociateIds as
 * fixed by their Order values. The credentials and time zone headers are held by the
 * SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetBatchTaskInfosByNameAndAssociates WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "GetBatchTaskInfosByNameAndAssociates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBatchTaskInfosByNameAndAssociatesRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Name;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int[] AssociateIds;

        /// <summary>
        /// Both Name and AssociateIds stay null until they are set.
        /// </summary>
        public GetBatchTaskInfosByNameAndAssociatesRequest()
        {
        }

        public GetBatchTaskInfosByNameAndAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Copies name as given and keeps the caller's array reference, so later changes to that
        /// array alter the request. Neither argument is checked for null.
        /// </summary>
        public GetBatchTaskInfosByNameAndAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, int[] associateIds) :
            base(soCredentials, timeZone)
        {
            this.Name = name;
            this.AssociateIds = associateIds;
        }
    }
}
