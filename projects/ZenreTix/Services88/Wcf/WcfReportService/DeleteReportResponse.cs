/*
 * Returns a single boolean for a report deletion, wrapped in a DeleteReportResponse element, along
 * with the time zone handed to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="DeleteReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class DeleteReportResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public bool Response;
		/// <summary>
		/// Response stays false until it is assigned, so an unfilled reply reads as false.
		/// </summary>
		public DeleteReportResponse() : base(){}
		public DeleteReportResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
