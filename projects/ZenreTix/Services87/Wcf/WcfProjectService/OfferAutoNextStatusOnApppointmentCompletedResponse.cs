/*
 * Wrapped reply message carrying a single bool. WrapperName repeats the class name spelled with
 * three p's, and that exact string is the wrapper element name on the wire.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "OfferAutoNextStatusOnApppointmentCompletedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class OfferAutoNextStatusOnApppointmentCompletedResponse : SoWcfResponse
	{
		/// <summary>
		/// Reads false when the parameterless constructor is used.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;

		public OfferAutoNextStatusOnApppointmentCompletedResponse()
		{
		}

		public OfferAutoNextStatusOnApppointmentCompletedResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
