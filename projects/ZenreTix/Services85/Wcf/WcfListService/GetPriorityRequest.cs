/*
 * Defines the wrapped WCF request body for GetPriority. It holds a single priority id next to the
 * credentials and time-zone values given to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetPriority",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetPriorityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Only body member declared here, placed first under the GetPriority wrapper in the
        /// wrapper's namespace.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int PriorityId;

        public GetPriorityRequest() { }

        /// <summary>
        /// PriorityId remains at its default of 0 with this overload.
        /// </summary>
        public GetPriorityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetPriorityRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int priorityId
        )
            : base(soCredentials, timeZone)
        {
            this.PriorityId = priorityId;
        }
    }
}
