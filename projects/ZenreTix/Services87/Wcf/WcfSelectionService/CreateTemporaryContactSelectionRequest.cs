using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    /// <summary>
    /// No body members are declared, so the wrapper element is sent empty; the request's data comes
    /// only from the base class.
    /// </summary>
    [MessageContract(WrapperName = "CreateTemporaryContactSelection", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateTemporaryContactSelectionRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        public CreateTemporaryContactSelectionRequest()
        {
        }

        public CreateTemporaryContactSelectionRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}
