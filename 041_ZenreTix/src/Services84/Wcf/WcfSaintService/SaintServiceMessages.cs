
namespace ZenreTix.Services84.Wcf.WcfSaintService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultStatusMonitor", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class OnPrepareRequest : ZenreTix.Services84.Wcf.SoWcfAuthenticatedRequest
    {
    }
}
