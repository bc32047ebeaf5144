/*
 * WCF message contract whose wrapped reply body is an array of email envelopes rather than full
 * email entities.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "GetNewMailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetNewMailResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public EMailEnvelope[] Response;

		public GetNewMailResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and keeps the array reference as given, so an
		/// empty or null array is sent as is.
		/// </summary>
		public GetNewMailResponse(SoTimeZoneHeader timeZone, EMailEnvelope[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
