using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Adds no body member; the wrapped DeleteUserResponse message holds only what SoWcfResponse
    /// declares, with the time zone passed through the second constructor.
    /// </summary>
    [MessageContract(WrapperName = "DeleteUserResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteUserResponse : SoWcfResponse
    {
		public DeleteUserResponse() : base() { }

        public DeleteUserResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
	}
}
