/*
 * WCF reply carrying a single SaleSummary object rather than a list, wrapped in a
 * GetSummaryByAssociateResponse element; the time zone goes to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetSummaryByAssociateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSummaryByAssociateResponse : SoWcfResponse
	{
		public GetSummaryByAssociateResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetSummaryByAssociateResponse(SoTimeZoneHeader timeZone, SaleSummary response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// Null when built with the parameterless constructor; the other constructor stores the
		/// given reference.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public SaleSummary Response;
	}
}
