/*
 * Defines the wrapped WCF reply CreateDefaultTicketEntityResponse, carrying one TicketEntity as
 * its body member. Unlike the other replies here, that member is also marked nullable for XML
 * serialization.
 */
namespace ZenreTix.Services86.Wcf.WcfTicketService
{
    using System.ServiceModel;

    using ZenreTix.Services86;
    using System.Xml.Serialization;

    [MessageContract(
        WrapperName = "CreateDefaultTicketEntityResponse",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86",
        IsWrapped = true)]
    public class CreateDefaultTicketEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        [XmlElement(IsNullable = true)]
        public TicketEntity Response;

        public CreateDefaultTicketEntityResponse() { }

        /// <summary>
        /// Passes the time zone header to the base constructor, then stores the ticket entity as
        /// given, null included.
        /// </summary>
        public CreateDefaultTicketEntityResponse(SoTimeZoneHeader timeZone, TicketEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
