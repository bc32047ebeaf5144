/*
 * Reply to deleting a report label layout. The DeleteReportLabelLayoutEntityResponse wrapper is
 * empty, and only the time zone reaches the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="DeleteReportLabelLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class DeleteReportLabelLayoutEntityResponse : SoWcfResponse
	{
		public DeleteReportLabelLayoutEntityResponse() : base(){}
		public DeleteReportLabelLayoutEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
