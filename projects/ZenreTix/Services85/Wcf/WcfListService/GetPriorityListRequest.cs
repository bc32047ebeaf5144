/*
 * Defines the wrapped WCF request body for GetPriorityList. It carries an array of priority ids
 * along with the credentials and time-zone values passed to the authenticated request base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfListService
{
    [MessageContract(
        WrapperName = "GetPriorityList",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85",
        IsWrapped = true
    )]
    public class GetPriorityListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as the first body member under the GetPriorityList wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int[] PriorityIds;

        public GetPriorityListRequest() { }

        public GetPriorityListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        { }

        public GetPriorityListRequest(
            SoCredentialsHeader soCredentials,
            SoTimeZoneHeader timeZone,
            int[] priorityIds
        )
            : base(soCredentials, timeZone)
        {
            // Stores the same array instance the caller passed, so later changes to it by the
            // caller affect this request.
            this.PriorityIds = priorityIds;
        }
    }
}
