using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Declares no body member of its own, so the wrapped DeleteServiceAuthResponse element carries
    /// only what SoWcfResponse adds, plus the time zone given to the second constructor.
    /// </summary>
    [MessageContract(WrapperName = "DeleteServiceAuthResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteServiceAuthResponse : SoWcfResponse
    {
		public DeleteServiceAuthResponse() : base() { }

        public DeleteServiceAuthResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
