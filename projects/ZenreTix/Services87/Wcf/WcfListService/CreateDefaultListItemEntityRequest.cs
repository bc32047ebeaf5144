/*
 * Defines the CreateDefaultListItemEntity request message, which has no body members. Its wrapper
 * element is empty, and the only data it carries is the credentials and time-zone headers given to
 * the authenticated base request.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services87.Wcf.WcfListService;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="CreateDefaultListItemEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class CreateDefaultListItemEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultListItemEntityRequest() : base()
        {
        }

        public CreateDefaultListItemEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }
    }
}
