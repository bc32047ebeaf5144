/*
 * Carries a single bool outcome in a wrapped WCF message contract named DeleteCredentialResponse,
 * with the time zone header going to the base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "DeleteCredentialResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteCredentialResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool cannot be null, so no IsNullable is needed, and the parameterless constructor
        /// leaves it false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public DeleteCredentialResponse() : base() { }

        public DeleteCredentialResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            Response = response;
        }
    }
}
