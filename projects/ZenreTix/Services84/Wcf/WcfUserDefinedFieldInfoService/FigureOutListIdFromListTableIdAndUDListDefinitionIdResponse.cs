/*
 * Returns one int in a wrapped SOAP response whose wrapper element repeats the long class name,
 * and the second constructor passes the time zone header to the SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [MessageContract(WrapperName = "FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse : SoWcfResponse
    {

        /// <summary>
        /// Changing this namespace or the wrapper's changes the XML that clients must match.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int Response;

        public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse()
        {
        }

        public FigureOutListIdFromListTableIdAndUDListDefinitionIdResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
        {
            this.Response = response;
        }
    }
}
