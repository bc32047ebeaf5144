/*
 * Returns a fetched report entity to the WCF client. The entity is the first and only body member
 * of a GetReportEntityResponse wrapper.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="GetReportEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetReportEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ReportEntity Response;
		/// <summary>
		/// The parameterless form leaves Response null and the time zone unset, so both must be
		/// filled in afterwards.
		/// </summary>
		public GetReportEntityResponse() : base(){}
		public GetReportEntityResponse(SoTimeZoneHeader timeZone, ReportEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
