/*
 * Wrapped reply message returning one Appointment in its body. The value constructor stores it and
 * passes the time zone header to SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetNextMilestoneResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetNextMilestoneResponse : SoWcfResponse
	{
		/// <summary>
		/// Null when the message is built with the parameterless constructor.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ZenreTix.Services87.Appointment Response;

		public GetNextMilestoneResponse()
		{
		}

		public GetNextMilestoneResponse(SoTimeZoneHeader timeZone, Appointment response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
