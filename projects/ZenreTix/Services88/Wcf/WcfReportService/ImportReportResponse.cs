/*
 * Returns the integer result of a report import inside an ImportReportResponse wrapper, along with
 * the time zone passed to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="ImportReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class ImportReportResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int Response;
		/// <summary>
		/// Response defaults to 0 here, so 0 is what is sent if the field is never assigned.
		/// </summary>
		public ImportReportResponse() : base(){}
		public ImportReportResponse(SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
