/*
 * Defines three wrapped request messages for resource entities. CreateDefaultResourceEntity has an
 * empty body. SaveResourceEntity carries a full ResourceEntity. DeleteResourceEntity carries just
 * an integer ResourceEntityId. Every constructor that takes credentials and a time zone forwards
 * them to the authenticated base request, so the three messages differ only in wrapper name and
 * body.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services87.Wcf.WcfListService;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="CreateDefaultResourceEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class CreateDefaultResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No body fields, so the message consists of the wrapper element and headers only.
        /// </summary>
        public CreateDefaultResourceEntityRequest() : base()
        {
        }

        public CreateDefaultResourceEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="SaveResourceEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class SaveResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ResourceEntity ResourceEntity;
        
        public SaveResourceEntityRequest() : base()
        {
        }

        public SaveResourceEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        /// <summary>
        /// Puts the entity into the single body element. The other overloads leave ResourceEntity
        /// null.
        /// </summary>
        public SaveResourceEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ResourceEntity resourceEntity ) : base( soCredentials, timeZone )
        {
            this.ResourceEntity = resourceEntity;
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="DeleteResourceEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class DeleteResourceEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Sent as body element Order 0 inside the DeleteResourceEntity wrapper. As an int it
        /// defaults to 0 when unset.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int ResourceEntityId;
        
        public DeleteResourceEntityRequest() : base()
        {
        }

        public DeleteResourceEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        public DeleteResourceEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int resourceEntityId ) : base( soCredentials, timeZone )
        {
            // Example: passing 9 sets ResourceEntityId to 9. The two-argument constructor would
            // leave it at 0.
            ResourceEntityId = resourceEntityId;
        }
    }
}
