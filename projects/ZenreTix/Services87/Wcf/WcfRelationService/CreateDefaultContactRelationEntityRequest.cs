/*
 * Builds the CreateDefaultContactRelationEntity message, which declares no body members. Only the
 * credentials and time zone headers held by the SoWcfAuthenticatedRequest base accompany the empty
 * wrapper element.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the CreateDefaultContactRelationEntity WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfRelationService
{
    [MessageContract(WrapperName = "CreateDefaultContactRelationEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultContactRelationEntityRequest: SoWcfAuthenticatedRequest
    {
        public CreateDefaultContactRelationEntityRequest()
        {
        }

        /// <summary>
        /// Needs no other arguments, since there are no body fields to fill.
        /// </summary>
        public CreateDefaultContactRelationEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }
}
