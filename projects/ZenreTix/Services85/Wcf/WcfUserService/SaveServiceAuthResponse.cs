using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps a ServiceAuth result in a wrapped WCF message contract named SaveServiceAuthResponse,
    /// and hands the time zone header to the SoWcfResponse base constructor.
    /// </summary>
    [MessageContract(WrapperName = "SaveServiceAuthResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveServiceAuthResponse : SoWcfResponse
    {
		/// <summary>
		/// Order 0 puts this as the first and only body member declared here, and with no
		/// IsNullable a null value is omitted under XmlSerializer.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public ServiceAuth Response;

        public SaveServiceAuthResponse() : base() { }

        public SaveServiceAuthResponse(SoTimeZoneHeader timeZone, ServiceAuth response) : base(timeZone) {
            Response = response;
        }
    }
}
