using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
    /// <summary>
    /// Wraps a CommandResult in a wrapped WCF message contract named ExecuteUserCommandResponse,
    /// and gives the time zone header to the SoWcfResponse base constructor.
    /// </summary>
    [MessageContract(WrapperName = "ExecuteUserCommandResponse",
         WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class ExecuteUserCommandResponse : SoWcfResponse
    {
        /// <summary>
        /// No XmlElement IsNullable here, so under XmlSerializer a null CommandResult is omitted
        /// rather than sent as a nil element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services85", Order = 0)]
        public CommandResult Response;

        public ExecuteUserCommandResponse() : base() { }

        public ExecuteUserCommandResponse(SoTimeZoneHeader timeZone, CommandResult commandResult) : base(timeZone) {
            Response = commandResult;
        }
    }
}
