/*
 * Returns the report entity after a save. It is wrapped in a SaveReportEntityResponse element, and
 * the time zone goes to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="SaveReportEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveReportEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// The caller should read this returned entity rather than assume its own copy matches what
		/// was stored.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ReportEntity Response;
		public SaveReportEntityResponse() : base(){}
		public SaveReportEntityResponse(SoTimeZoneHeader timeZone, ReportEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
