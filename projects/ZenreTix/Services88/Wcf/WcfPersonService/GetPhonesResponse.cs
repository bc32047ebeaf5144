/*
 * Returns an EntityElement array as the one body element of a GetPhonesResponse wrapper, with the
 * time zone going to SoWcfResponse.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="GetPhonesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetPhonesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public EntityElement[] Response;
		
		public GetPhonesResponse()
		{
		}

		public GetPhonesResponse(SoTimeZoneHeader timeZone, EntityElement[] response)
			: base(timeZone)
		{
			// The array is stored by reference, so later changes made by the caller to its items
			// appear in the reply.
			Response = response;
		}
	}
}
