using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: ChangePersonImageResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "ChangePersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ChangePersonImageResponse : SoWcfResponse
    {
        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public ChangePersonImageResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public ChangePersonImageResponse(SoTimeZoneHeader timeZone)
          : base(timeZone)
        {
        }
    }
}
