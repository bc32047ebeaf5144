/*
 * Represents the DeleteHistoryResponse message, which has no body members. Its constructor only
 * passes the time-zone header to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "DeleteHistoryResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteHistoryResponse : SoWcfResponse
    {
        public DeleteHistoryResponse()
        {
        }

        public DeleteHistoryResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
