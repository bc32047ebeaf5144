/*
 * Defines three wrapped request messages for list entities: CreateDefaultListEntity with an empty
 * body, SaveListEntity carrying a whole ListEntity, and DeleteListEntity carrying only an integer
 * ListEntityId. All three share the same service namespace and wrapper style. Each forwards
 * credentials and time-zone headers to the authenticated base request, so only the wrapper name
 * and body distinguish them on the wire.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services87.Wcf.WcfListService;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="CreateDefaultListEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class CreateDefaultListEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Leaves the body empty. The parameterless form also sets no headers through its
        /// constructor.
        /// </summary>
        public CreateDefaultListEntityRequest() : base()
        {
        }

        public CreateDefaultListEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="SaveListEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class SaveListEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ListEntity ListEntity;
        
        public SaveListEntityRequest() : base()
        {
        }

        public SaveListEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        /// <summary>
        /// Sets the entity as body element Order 0. The other overloads leave ListEntity null.
        /// </summary>
        public SaveListEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ListEntity listEntity ) : base( soCredentials, timeZone )
        {
            this.ListEntity = listEntity;
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="DeleteListEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class DeleteListEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The id is an int, so a request built without the three-argument constructor carries 0
        /// here.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ListEntityId;
        
        public DeleteListEntityRequest() : base()
        {
        }

        public DeleteListEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        /// <summary>
        /// Example: passing 17 sends ListEntityId 17 inside the DeleteListEntity wrapper, along
        /// with the forwarded headers.
        /// </summary>
        public DeleteListEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int listEntityId ) : base( soCredentials, timeZone )
        {
            ListEntityId = listEntityId;
        }
    }
}
