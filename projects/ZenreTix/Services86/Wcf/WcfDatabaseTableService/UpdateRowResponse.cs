using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfDatabaseTableService
{
    /// <summary>
    /// A wrapper for the response data of the UpdateRow method.
    /// </summary>
    [MessageContract(WrapperName = "UpdateRowResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class UpdateRowResponse : SoWcfResponse
    {
        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public UpdateRowResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public UpdateRowResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
