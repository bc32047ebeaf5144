/*
 * Returns a BatchTaskInfo after a counter regeneration is requested. It is wrapped in a
 * RegenerateCountersResponse element, and the time zone goes to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfSaintService
{
	[MessageContract (WrapperName="RegenerateCountersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RegenerateCountersResponse : SoWcfResponse
	{
		/// <summary>
		/// The body is a BatchTaskInfo rather than a direct result of the regeneration.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public BatchTaskInfo Response;
		public RegenerateCountersResponse() : base(){}
		public RegenerateCountersResponse(SoTimeZoneHeader timeZone, BatchTaskInfo response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
