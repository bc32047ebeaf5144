/*
 * Response message with no body members: the DeleteHistoryResponse wrapper is empty, and only the
 * time zone is handed to the response base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
    [MessageContract(WrapperName = "DeleteHistoryResponse", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteHistoryResponse : SoWcfResponse
    {
        public DeleteHistoryResponse()
        {
        }
        public DeleteHistoryResponse(SoTimeZoneHeader timeZone)
                : base(timeZone)
        {
        }

    }
}
