/*
 * Acknowledges a person-entity delete with an empty DeletePersonEntityResponse wrapper; the
 * constructor does nothing except forward a time zone to the SoWcfResponse base.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfPersonService
{
	[MessageContract(WrapperName="DeletePersonEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class DeletePersonEntityResponse : SoWcfResponse
	{
		public DeletePersonEntityResponse()
		{
		}

		public DeletePersonEntityResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}
