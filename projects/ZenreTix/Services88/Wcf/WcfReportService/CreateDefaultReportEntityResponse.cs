/*
 * Returns a newly created default report entity to the WCF client. The single body member is
 * wrapped in a CreateDefaultReportEntityResponse element, and the time zone is passed to the base
 * response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="CreateDefaultReportEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateDefaultReportEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// With IsNullable, XmlSerializer writes a null entity as an explicit nil element instead
		/// of leaving it out.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		[XmlElement(IsNullable=true)]
		public ReportEntity Response;
		public CreateDefaultReportEntityResponse() : base(){}
		public CreateDefaultReportEntityResponse(SoTimeZoneHeader timeZone, ReportEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
