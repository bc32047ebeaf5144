/*
 * Defines two wrapped request messages for project type entities. CreateDefaultProjectTypeEntity
 * has no body members. SaveProjectTypeEntity carries one ProjectTypeEntity as body element Order
 * 0. Both hand credentials and time-zone headers to the authenticated base request, so neither
 * class stores them itself.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services87.Wcf.WcfListService;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="CreateDefaultProjectTypeEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class CreateDefaultProjectTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultProjectTypeEntityRequest() : base()
        {
        }

        /// <summary>
        /// Only passes headers to the base, because there is no body to fill.
        /// </summary>
        public CreateDefaultProjectTypeEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="SaveProjectTypeEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class SaveProjectTypeEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The element name comes from the field name, ProjectTypeEntity, within the shared service
        /// namespace.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ProjectTypeEntity ProjectTypeEntity;
        
        public SaveProjectTypeEntityRequest() : base()
        {
        }

        public SaveProjectTypeEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        public SaveProjectTypeEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ProjectTypeEntity projectTypeEntity ) : base( soCredentials, timeZone )
        {
            // Stores the passed entity reference. It stays null under the two shorter
            // constructors.
            this.ProjectTypeEntity = projectTypeEntity;
        }
    }
}
