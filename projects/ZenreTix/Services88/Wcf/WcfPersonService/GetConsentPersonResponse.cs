/*
 * Returns a ConsentPerson as the first and only body element inside a GetConsentPersonResponse
 * wrapper, with the time zone passed to the SoWcfResponse base by the filled-in constructor.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="GetConsentPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConsentPersonResponse : SoWcfResponse
	{
		/// <summary>
		/// No XmlElement nullability is set here, so under XmlSerializer a null Response is omitted
		/// rather than sent as xsi:nil.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ConsentPerson Response;
		
		public GetConsentPersonResponse()
		{
		}

		public GetConsentPersonResponse(SoTimeZoneHeader timeZone, ConsentPerson response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}
