
namespace ZenreTix.Services87.Wcf.WcfEMailService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultEMailAddress", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class OnPrepareRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
    }
}
