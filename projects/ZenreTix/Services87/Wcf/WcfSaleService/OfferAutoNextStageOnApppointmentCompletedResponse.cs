/*
 * WCF reply carrying one bool result in a wrapper element, with the time zone sent to
 * SoWcfResponse; the element name on the wire comes from WrapperName, so renaming the class leaves
 * the message unchanged.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "OfferAutoNextStageOnApppointmentCompletedResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class OfferAutoNextStageOnApppointmentCompletedResponse : SoWcfResponse
	{
		public OfferAutoNextStageOnApppointmentCompletedResponse()
		{
			// This constructor and all fields must be public.
		}

		public OfferAutoNextStageOnApppointmentCompletedResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// False unless set, since a value type cannot be null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool Response;
	}
}
