/*
 * Defines the CreateDefaultSaleStageEntity request message with an empty wrapped body. Its whole
 * content is the credentials and time-zone headers that the non-default constructor passes to the
 * authenticated base request.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services87.Wcf.WcfListService;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="CreateDefaultSaleStageEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class CreateDefaultSaleStageEntityRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultSaleStageEntityRequest() : base()
        {
        }

        public CreateDefaultSaleStageEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }
    }
}
