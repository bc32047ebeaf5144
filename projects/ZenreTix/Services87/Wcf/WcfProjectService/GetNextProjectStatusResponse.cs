/*
 * Wrapped reply message whose body is a single int, set alongside the time zone header or left at
 * its default.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "GetNextProjectStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetNextProjectStatusResponse : SoWcfResponse
	{
		/// <summary>
		/// Reads 0 when the parameterless constructor is used.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int Response;

		public GetNextProjectStatusResponse()
		{
		}

		public GetNextProjectStatusResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
