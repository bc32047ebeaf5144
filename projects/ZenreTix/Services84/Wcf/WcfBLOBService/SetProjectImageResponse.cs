using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: SetProjectImageResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "SetProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetProjectImageResponse : SoWcfResponse
    {
        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public SetProjectImageResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public SetProjectImageResponse(SoTimeZoneHeader timeZone)
          : base(timeZone)
        {
        }
    }
}
