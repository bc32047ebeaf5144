/*
 * Returns a fetched report label layout entity as the only body member of a
 * GetReportLabelLayoutEntityResponse wrapper. The time zone goes to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="GetReportLabelLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetReportLabelLayoutEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 puts this member first in the wrapper, and it is the only body member.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ReportLabelLayoutEntity Response;
		public GetReportLabelLayoutEntityResponse() : base(){}
		public GetReportLabelLayoutEntityResponse(SoTimeZoneHeader timeZone, ReportLabelLayoutEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
