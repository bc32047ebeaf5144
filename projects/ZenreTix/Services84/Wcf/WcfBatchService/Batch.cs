/*
 * Defines empty SOAP replies for the plural and singular batch task delete operations; both derive
 * from SoWcfResponse, pass the time zone header to it and declare no body member.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "DeleteBatchTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteBatchTasksResponse : SoWcfResponse
    {
        public DeleteBatchTasksResponse() : base() {}
        public DeleteBatchTasksResponse(SoTimeZoneHeader timeZone) : base(timeZone) {}

    }

    [MessageContract(WrapperName = "DeleteBatchTaskResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteBatchTaskResponse : SoWcfResponse
    {
        public DeleteBatchTaskResponse() : base() { }
        public DeleteBatchTaskResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }
}
