using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: ChangeProjectImageResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "ChangeProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ChangeProjectImageResponse : SoWcfResponse
    {
        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public ChangeProjectImageResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public ChangeProjectImageResponse(SoTimeZoneHeader timeZone)
          : base(timeZone)
        {
        }
    }
}
