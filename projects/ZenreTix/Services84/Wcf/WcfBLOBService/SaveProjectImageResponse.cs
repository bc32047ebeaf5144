using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: SaveProjectImageResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "SaveProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveProjectImageResponse : SoWcfResponse
    {
        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public SaveProjectImageResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public SaveProjectImageResponse(SoTimeZoneHeader timeZone)
          : base(timeZone)
        {
        }
    }
}
