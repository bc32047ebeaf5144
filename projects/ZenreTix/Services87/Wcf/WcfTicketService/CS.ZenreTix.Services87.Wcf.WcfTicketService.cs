/*
 * Defines wrapped request messages for six ticket operations, each passing credentials and a time
 * zone to the shared base constructor. The two CreateDefault requests carry no body fields, and
 * the two Save requests carry a single entity object. GetTicketEntity and DeleteTicketEntity carry
 * a single integer id. Each body field has Order 0 and is sent inside an element named by its
 * class's WrapperName. Requests with the same field shape are therefore told apart only by that
 * wrapper.
 */
namespace ZenreTix.Services87.Wcf.WcfTicketService
{
    using System.ServiceModel;

    /// <summary>
    /// This class has only constructors, so the CreateDefaultTicketEntity wrapper element is sent
    /// empty.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultTicketEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultTicketEntityRequest()
        {
        }

        public CreateDefaultTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName="SaveTicketEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Serialized as a TicketEntity element inside the SaveTicketEntity wrapper. It is left
        /// null by the parameterless and two-argument constructors.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketEntity TicketEntity;
        
        public SaveTicketEntityRequest()
        {
        }

        public SaveTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
        
        public SaveTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketEntity ticketEntity) :
                base(soCredentials, timeZone)
        {
            this.TicketEntity = ticketEntity;
        }
    }

    /// <summary>
    /// Has the same shape as CreateDefaultTicketEntityRequest; only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName="CreateDefaultTicketMessageEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class CreateDefaultTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultTicketMessageEntityRequest()
        {
        }

        public CreateDefaultTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }

    [MessageContract(WrapperName="SaveTicketMessageEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SaveTicketMessageEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public TicketMessageEntity TicketMessageEntity;
        
        public SaveTicketMessageEntityRequest()
        {
        }

        public SaveTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the given message entity reference in the body field without checking it for
        /// null.
        /// </summary>
        public SaveTicketMessageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, TicketMessageEntity ticketMessageEntity) :
                base(soCredentials, timeZone)
        {
            this.TicketMessageEntity = ticketMessageEntity;
        }
    }

    [MessageContract(WrapperName="GetTicketEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as the only child of the GetTicketEntity wrapper. With the shorter constructors it
        /// stays 0; for example, new GetTicketEntityRequest(creds, tz) sends TicketEntityId 0.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TicketEntityId;
        
        public GetTicketEntityRequest()
        {
        }

        public GetTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
        
        public GetTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketEntityId) :
                base(soCredentials, timeZone)
        {
            this.TicketEntityId = ticketEntityId;
        }
    }

    /// <summary>
    /// Mirrors GetTicketEntityRequest field for field. A delete of ticket 42 and a get of ticket 42
    /// differ only in the wrapper element name.
    /// </summary>
    [MessageContract(WrapperName="DeleteTicketEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class DeleteTicketEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int TicketEntityId;
        
        public DeleteTicketEntityRequest()
        {
        }

        public DeleteTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Assigns the id as given, so zero or negative values pass through unchanged.
        /// </summary>
        public DeleteTicketEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int ticketEntityId) :
                base(soCredentials, timeZone)
        {
            this.TicketEntityId = ticketEntityId;
        }
    }
}
