/*
 * Defines two wrapped request messages for currency entities. CreateDefaultCurrencyEntity has an
 * empty body. SaveCurrencyEntity carries one CurrencyEntity as body element Order 0. Both pass
 * credentials and time-zone headers to the authenticated base request rather than holding them
 * here.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services87.Wcf.WcfListService;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="CreateDefaultCurrencyEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class CreateDefaultCurrencyEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// No fields are declared, so every constructor produces the same empty-bodied wrapper.
        /// </summary>
        public CreateDefaultCurrencyEntityRequest() : base()
        {
        }

        public CreateDefaultCurrencyEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="SaveCurrencyEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class SaveCurrencyEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public CurrencyEntity CurrencyEntity;
        
        public SaveCurrencyEntityRequest() : base()
        {
        }

        public SaveCurrencyEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        /// <summary>
        /// Puts the given entity into the body. Under the default and two-argument constructors
        /// CurrencyEntity remains null.
        /// </summary>
        public SaveCurrencyEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, CurrencyEntity currencyEntity ) : base( soCredentials, timeZone )
        {
            this.CurrencyEntity = currencyEntity;
        }
    }
}
