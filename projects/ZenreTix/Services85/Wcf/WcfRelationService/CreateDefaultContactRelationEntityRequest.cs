
/*
 * Defines the wrapped message contract for the CreateDefaultContactRelationEntity operation. It
 * has no body members, so only the wrapper element is sent, plus whatever the base request
 * carries.
 */
namespace ZenreTix.Services85.Wcf.WcfRelationService
{

    #region CreateDefaultContactRelationEntity
    [System.ServiceModel.MessageContract(WrapperName = "CreateDefaultContactRelationEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultContactRelationEntityRequest : SoWcfAuthenticatedRequest
    {

        /// <summary>
        /// Leaves everything at its defaults. Credentials and time zone are not passed to the base
        /// request, so the caller must supply them some other way.
        /// </summary>
        public CreateDefaultContactRelationEntityRequest()
        {
        }

        public CreateDefaultContactRelationEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }
    }
    #endregion
}
