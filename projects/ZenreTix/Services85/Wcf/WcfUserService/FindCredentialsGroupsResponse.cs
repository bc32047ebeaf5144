using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps an array of CredentialsGroup in a wrapped WCF message contract named
    /// FindCredentialsGroupsResponse, and passes the time zone header to the base constructor.
    /// </summary>
    [MessageContract(WrapperName = "FindCredentialsGroupsResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class FindCredentialsGroupsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public CredentialsGroup[] Response;

        public FindCredentialsGroupsResponse() : base() { }

        /// <summary>
        /// Stores the array reference as given without copying it, so later changes the caller
        /// makes to the array show up in this response; null and empty arrays both pass through.
        /// </summary>
        public FindCredentialsGroupsResponse(SoTimeZoneHeader timeZone, CredentialsGroup[] response) : base(timeZone) {
            Response = response;
        }
    }
}
