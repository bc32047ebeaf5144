using System.ServiceModel;

namespace ZenreTix.Services86.Wcf
{
    /// <summary>
    /// A base class for web service method request messages.
    /// </summary>
    [MessageContract(WrapperName = "SoRequest", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SoWcfRequest
    {
        /// <summary>
        /// Application token for the request.
        /// </summary>
        [MessageHeader(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", MustUnderstand = false)]
        public string ApplicationToken;

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public SoWcfRequest()
        {
        }
    }
}
