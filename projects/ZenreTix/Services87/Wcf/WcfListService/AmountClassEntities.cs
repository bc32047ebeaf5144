/*
 * Defines two wrapped request messages for amount class entities. One is wrapped as
 * CreateDefaultAmountClassEntity and has no body members. The other is wrapped as
 * SaveAmountClassEntity and carries one AmountClassEntity. Both hand their credentials and
 * time-zone headers to the authenticated base request, so the first message differs from other
 * empty requests only by its wrapper name.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using ZenreTix.Services87.Wcf.WcfListService;

namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="CreateDefaultAmountClassEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class CreateDefaultAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// With no body members, the message is just an empty wrapper element plus headers.
        /// </summary>
        public CreateDefaultAmountClassEntityRequest() : base()
        {
        }

        public CreateDefaultAmountClassEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }
    }
}
namespace ZenreTix.Services87.Wcf.WcfListService
{
    [MessageContract(
        WrapperName="SaveAmountClassEntity",
        WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87",
        IsWrapped=true )]
    public class SaveAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public AmountClassEntity AmountClassEntity;
        
        public SaveAmountClassEntityRequest() : base()
        {
        }

        public SaveAmountClassEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
        {
        }

        /// <summary>
        /// Stores the given entity reference as the single body element. The shorter overloads
        /// leave it null.
        /// </summary>
        public SaveAmountClassEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, AmountClassEntity amountClassEntity ) : base( soCredentials, timeZone )
        {
            this.AmountClassEntity = amountClassEntity;
        }
    }
}
