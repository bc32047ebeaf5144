/*
 * Defines the CreateDefaultMailMergeTask request, which has no body members, so the wrapper
 * element stays empty and the authenticated base class supplies everything else.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "CreateDefaultMailMergeTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultMailMergeTaskRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {

        public CreateDefaultMailMergeTaskRequest()
        {
        }

        /// <summary>
        /// Only passes the headers on to the base constructor.
        /// </summary>
        public CreateDefaultMailMergeTaskRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }
    }
}
