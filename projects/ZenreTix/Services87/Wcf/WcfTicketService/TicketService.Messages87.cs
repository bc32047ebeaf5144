/*
 * Defines wrapped WCF response messages for ticket operations, each derived from SoWcfResponse and
 * using one shared wrapper namespace. Get replies carry a TicketEntity-style object, Ticket or
 * TicketMessage in a Response body member, and the sanitize replies carry a string or an array of
 * strings. The delete replies have no body. Each class pairs an empty constructor with one that
 * passes the SoTimeZoneHeader to the base and stores any result.
 */
namespace ZenreTix.Services87.Wcf.WcfTicketService
{
    using System.ServiceModel;
    using ZenreTix.Services87;
    using ZenreTix.Services87.Wcf;


    /// <summary>
    /// With no body member, this reply holds only what SoWcfResponse adds, so a caller learns of
    /// success just by receiving it.
    /// </summary>
    [MessageContract(WrapperName = "DeleteTicketEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteTicketEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Leaves the base to its parameterless constructor, so no time zone header is supplied
        /// here.
        /// </summary>
        public DeleteTicketEntityResponse() : base() { }

        public DeleteTicketEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }


    [MessageContract(WrapperName = "GetTicketMessageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTicketMessageEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 makes Response the first and only child of the wrapper element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TicketMessageEntity Response;

        public GetTicketMessageEntityResponse() : base() { }

        public GetTicketMessageEntityResponse(SoTimeZoneHeader timeZone, TicketMessageEntity response) : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "DeleteTicketMessageEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteTicketMessageEntityResponse : SoWcfResponse
    {
        public DeleteTicketMessageEntityResponse() : base() { }
        public DeleteTicketMessageEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone) { }
    }


    /// <summary>
    /// The single-content reply returns one string, and SanitizeMailContentsResponse below returns
    /// an array for several contents.
    /// </summary>
    [MessageContract(WrapperName = "SanitizeMailContentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SanitizeMailContentResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Response;
        public SanitizeMailContentResponse() : base() { }
        public SanitizeMailContentResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }
    }


    [MessageContract(WrapperName = "SanitizeMailContentsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SanitizeMailContentsResponse : SoWcfResponse
    {
        /// <summary>
        /// A string array is sent as a sequence of elements inside Response. A null array and an
        /// empty array are separate values for the constructor to receive.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Response;
        public SanitizeMailContentsResponse() : base() { }
        public SanitizeMailContentsResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            Response = response;
        }
    }


    /// <summary>
    /// Returns a Ticket object, while GetTicketMessageEntityResponse above returns the entity type
    /// TicketMessageEntity.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTicketResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public Ticket Response;
        public GetTicketResponse() : base() { }
        public GetTicketResponse(SoTimeZoneHeader timeZone, Ticket response) : base(timeZone)
        {
            Response = response;
        }
    }


    /// <summary>
    /// Returns TicketMessage, the counterpart of the TicketMessageEntity used by
    /// GetTicketMessageEntityResponse, so the two get replies differ in both wrapper name and body
    /// type.
    /// </summary>
    [MessageContract(WrapperName = "GetTicketMessageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetTicketMessageResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public TicketMessage Response;
        public GetTicketMessageResponse() : base() { }
        public GetTicketMessageResponse(SoTimeZoneHeader timeZone, TicketMessage response) : base(timeZone)
        {
            Response = response;
        }
    }
}
