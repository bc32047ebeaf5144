/*
 * A WCF reply message with an empty DeleteContactRelationResponse wrapper as body; only the
 * time-zone header is handed to the SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "DeleteContactRelationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteContactRelationResponse : SoWcfResponse
    {
        public DeleteContactRelationResponse()
            : base()
        {
        }

        /// <summary>
        /// No result field exists, so the time zone is the only data this reply is given.
        /// </summary>
        public DeleteContactRelationResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
