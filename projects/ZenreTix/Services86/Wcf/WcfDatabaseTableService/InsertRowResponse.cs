using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfDatabaseTableService
{
    /// <summary>
    /// A wrapper for the response data of the InsertRow method.
    /// </summary>
    [MessageContract(WrapperName = "InsertRowResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class InsertRowResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns the id of the newly inserted row.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int Response;

        /// <summary>
        /// Do not use this constructor
        /// </summary>
        public InsertRowResponse()
        {
        }

        /// <summary>
        /// Do not use this constructor.
        /// </summary>
        public InsertRowResponse(SoTimeZoneHeader timeZone, int response)
            : base(timeZone)
        {
            // Response is an int that defaults to 0, so read it as the new row id only when the
            // Succeeded header is true.
            Response = response;
        }
    }
}
