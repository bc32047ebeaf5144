using System.Xml.Serialization;
using System.ServiceModel;
using ZenreTix.Services84.Wcf;
using System.Xml.Serialization;
 
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    /// <summary>
    /// Wcf-SafeObject: DeleteBlobEntityResponse service call.
    /// </summary>
    [MessageContract(WrapperName = "DeleteBlobEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteBlobEntityResponse : SoWcfResponse
    {

        /// <summary>
        /// Wcf-SafeObject: Constructor.
        /// </summary>
        public DeleteBlobEntityResponse()
        {
        }

        /// <summary>
        /// Wcf-SafeObject: Constructor wrapping service call.
        /// </summary>
        public DeleteBlobEntityResponse(SoTimeZoneHeader timeZone)
          : base(timeZone)
        {
        }
            
    }
}
