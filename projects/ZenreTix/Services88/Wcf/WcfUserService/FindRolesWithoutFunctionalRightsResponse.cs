/*
 * Returns an integer array in a wrapped WCF reply whose wrapper name differs from the otherwise
 * identical FindRolesWithFunctionalRightsResponse, so the two replies are told apart by that
 * element name.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "FindRolesWithoutFunctionalRightsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindRolesWithoutFunctionalRightsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] Response;

        /// <summary>
        /// Leaves the Response array null until it is assigned.
        /// </summary>
        public FindRolesWithoutFunctionalRightsResponse() : base() { }

        public FindRolesWithoutFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
