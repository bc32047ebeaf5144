/*
 * Returns a SaleStakeholder array as the first and only body element of a
 * GetSaleStakeholderByIdResponse wrapper, and passes the time zone to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfSaleService
{
	[MessageContract(WrapperName="GetSaleStakeholderByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetSaleStakeholderByIdResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public SaleStakeholder[] Response;
		
		public GetSaleStakeholderByIdResponse()
		{
		}

		public GetSaleStakeholderByIdResponse(SoTimeZoneHeader timeZone, SaleStakeholder[] response)
			: base(timeZone)
		{
			// The array reference is kept as given, not copied, so the caller and the reply share
			// the same elements.
			Response = response;
		}
	}
}
