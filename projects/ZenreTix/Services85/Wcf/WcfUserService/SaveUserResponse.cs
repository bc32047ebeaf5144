using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps a User result in a wrapped WCF message contract named SaveUserResponse, and passes the
    /// time zone header to the SoWcfResponse base constructor.
    /// </summary>
    [MessageContract(WrapperName = "SaveUserResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveUserResponse : SoWcfResponse
    {
		/// <summary>
		/// Without IsNullable, XmlSerializer drops a null User from the wrapper, whereas
		/// CreateDefaultUserResponse writes it as nil.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public User Response;

        public SaveUserResponse() : base() { }

        public SaveUserResponse(SoTimeZoneHeader timeZone, User response) : base(timeZone) {
            Response = response;
        }
    }
}
