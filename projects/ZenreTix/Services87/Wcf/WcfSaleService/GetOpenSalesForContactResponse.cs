/*
 * WCF reply carrying a Sale array inside a GetOpenSalesForContactResponse wrapper, with the time
 * zone passed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetOpenSalesForContactResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetOpenSalesForContactResponse : SoWcfResponse
	{
		public GetOpenSalesForContactResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetOpenSalesForContactResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// The lone body member declared here, placed at Order 0 in the service namespace and
		/// stored by reference.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Sale[] Response;
	}
}
