/*
 * Defines the CreateDefaultMailMergeSettings request, which declares no body members, so its body
 * is only the empty wrapper element and all other content comes from the authenticated base class.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CreateDefaultMailMergeSettings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultMailMergeSettingsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        public CreateDefaultMailMergeSettingsRequest()
        {
        }

        /// <summary>
        /// Forwards the credential and time zone headers to the base and sets nothing else.
        /// </summary>
        public CreateDefaultMailMergeSettingsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}
