/*
 * WCF message contract for the FindWithExtraRestrictions2 reply, which puts a FindResults body
 * inside the named wrapper element and hands the time zone header to the SoWcfResponse base
 * constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix;

namespace ZenreTix.Services88.Wcf.WcfFindService
{
    [MessageContract(WrapperName = "FindWithExtraRestrictions2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class FindWithExtraRestrictions2Response : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this the first element inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public FindResults Response;

        public FindWithExtraRestrictions2Response() { }

        public FindWithExtraRestrictions2Response(SoTimeZoneHeader timeZone, FindResults response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
