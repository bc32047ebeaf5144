/*
 * Returns a default report label layout entity to the WCF client. The body holds one member inside
 * a CreateDefaultReportLabelLayoutEntityResponse wrapper, and the constructor passes the time zone
 * to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="CreateDefaultReportLabelLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateDefaultReportLabelLayoutEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// With IsNullable set, XmlSerializer sends a null layout as an element marked nil rather
		/// than dropping it.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		[XmlElement(IsNullable=true)]
		public ReportLabelLayoutEntity Response;
		public CreateDefaultReportLabelLayoutEntityResponse() : base(){}
		public CreateDefaultReportLabelLayoutEntityResponse(SoTimeZoneHeader timeZone, ReportLabelLayoutEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
