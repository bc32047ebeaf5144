/*
 * Request message for the BatchUpdateNextDueDate operation with no body members, so the wrapper
 * element is sent empty. The only input is the credentials and time zone passed to the base
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "BatchUpdateNextDueDate",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class BatchUpdateNextDueDateRequest : SoWcfAuthenticatedRequest
    {
        public BatchUpdateNextDueDateRequest() : base()
        {

        }

        public BatchUpdateNextDueDateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
