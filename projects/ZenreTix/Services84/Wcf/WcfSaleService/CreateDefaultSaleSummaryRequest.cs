/*
 * Request message for CreateDefaultSaleSummary with no body members, so the wrapper element goes
 * out empty.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    /// <summary>
    /// The blank line below does not separate this attribute from the class; it still applies.
    /// </summary>
    [MessageContract(
       WrapperName = "CreateDefaultSaleSummary",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]

    public class CreateDefaultSaleSummaryRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultSaleSummaryRequest() : base()
        {

        }

        public CreateDefaultSaleSummaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
