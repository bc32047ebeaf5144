/*
 * Defines the GetBatchTaskInfosByAssociates message, whose wrapped body holds an int array of
 * associate ids next to the credentials and time zone passed to the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBatchService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetBatchTaskInfosByAssociates", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetBatchTaskInfosByAssociatesRequest : SoWcfAuthenticatedRequest
    {
        public GetBatchTaskInfosByAssociatesRequest()
        {
        }

        public GetBatchTaskInfosByAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The array reference is kept as given, without a copy, so a null or empty array is sent
        /// as it stands; the shorter constructors leave AssociateIds null.
        /// </summary>
        public GetBatchTaskInfosByAssociatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds) : base(soCredentials, timeZone)
        {
            AssociateIds = associateIds;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] AssociateIds;
    }

}
