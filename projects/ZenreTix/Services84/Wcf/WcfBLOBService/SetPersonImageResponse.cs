using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: SetPersonImageResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "SetPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SetPersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public SetPersonImageResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public SetPersonImageResponse(SoTimeZoneHeader timeZone)
          : base(timeZone)
        {
        }
    }
}
