/*
 * Returns an array of MDOListItem entries as the single body member of a wrapped WCF reply, with
 * the time zone header passed to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "FindRolesWithFunctionalRightResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindRolesWithFunctionalRightResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public MDOListItem[] Response;

        public FindRolesWithFunctionalRightResponse() : base() { }

        /// <summary>
        /// Stores the array reference as given, so a null or empty array passes through unchanged.
        /// </summary>
        public FindRolesWithFunctionalRightResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
