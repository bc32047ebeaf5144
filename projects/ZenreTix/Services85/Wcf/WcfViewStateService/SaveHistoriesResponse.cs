/*
 * Carries a History array as Response in a SaveHistoriesResponse wrapper. The constructor keeps
 * the given array reference rather than copying its elements.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "SaveHistoriesResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveHistoriesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public History[] Response;

        public SaveHistoriesResponse()
        {
        }

        public SaveHistoriesResponse(SoTimeZoneHeader timeZone, History[] response) : base(timeZone)
        {
            Response = response;
        }
    }
}
