/*
 * Returns the report label layout entity after a save, as the sole body member of a
 * SaveReportLabelLayoutEntityResponse wrapper, with the time zone passed to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="SaveReportLabelLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class SaveReportLabelLayoutEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Without IsNullable, XmlSerializer omits a null layout from the body instead of writing a
		/// nil element.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ReportLabelLayoutEntity Response;
		public SaveReportLabelLayoutEntityResponse() : base(){}
		public SaveReportLabelLayoutEntityResponse(SoTimeZoneHeader timeZone, ReportLabelLayoutEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
