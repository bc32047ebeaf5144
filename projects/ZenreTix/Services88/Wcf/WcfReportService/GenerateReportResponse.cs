/*
 * Returns the string result of generating a report inside a GenerateReportResponse wrapper. The
 * time zone goes to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="GenerateReportResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GenerateReportResponse : SoWcfResponse
	{
		/// <summary>
		/// A null string is valid here, and XmlSerializer omits the element when the string is
		/// null.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public string Response;
		public GenerateReportResponse() : base(){}
		public GenerateReportResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
