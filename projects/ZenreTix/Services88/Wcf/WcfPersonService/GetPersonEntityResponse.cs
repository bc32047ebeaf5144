/*
 * Delivers a PersonEntity as the single, first-ordered body member of a GetPersonEntityResponse
 * wrapper, taking the time zone through the SoWcfResponse constructor.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="GetPersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetPersonEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public PersonEntity Response;
		
		/// <summary>
		/// Leaves Response null; the base is set up by its own parameterless constructor.
		/// </summary>
		public GetPersonEntityResponse()
		{
		}

		public GetPersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}
