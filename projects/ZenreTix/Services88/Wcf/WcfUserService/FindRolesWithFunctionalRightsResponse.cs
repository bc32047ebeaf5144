/*
 * Carries an array of integers as the one body member of a wrapped WCF reply; the time zone header
 * goes to the SoWcfResponse base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "FindRolesWithFunctionalRightsResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindRolesWithFunctionalRightsResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 fixes the array as the first body member within the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public int[] Response;

        public FindRolesWithFunctionalRightsResponse() : base() { }

        public FindRolesWithFunctionalRightsResponse(SoTimeZoneHeader timeZone, int[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
