/*
 * Declares a GetMyWindowPosSizes message with an empty body; unlike the OnPersonId and
 * OnAssociateId requests, it sends no id, only the headers passed to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetMyWindowPosSizes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetMyWindowPosSizesRequest : SoWcfAuthenticatedRequest
    {
        
        public GetMyWindowPosSizesRequest() { }
        
        public GetMyWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
