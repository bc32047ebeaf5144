using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Carries a bool outcome in a wrapped WCF message contract named SaveCredentialResponse, with
    /// the time zone header passed to the SoWcfResponse base constructor.
    /// </summary>
    [MessageContract(WrapperName = "SaveCredentialResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveCredentialResponse : SoWcfResponse
    {
        /// <summary>
        /// A bool value type is never null, so it needs no IsNullable, and the parameterless
        /// constructor leaves it false.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public bool Response;

        public SaveCredentialResponse() : base() { }

        public SaveCredentialResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone) {
            Response = response;
        }
    }
}
