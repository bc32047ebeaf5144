using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfDatabaseTableService
{
    /// <summary>
    /// A wrapper for the response data of the DeleteRow method.
    /// </summary>
    [MessageContract(WrapperName = "DeleteRowResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class DeleteRowResponse : SoWcfResponse
    {
        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public DeleteRowResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public DeleteRowResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
