/*
 * Returns the report entity after a favorite is updated, wrapped in an UpdateFavoriteResponse
 * element, with the time zone passed to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="UpdateFavoriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class UpdateFavoriteResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 puts this entity first in the body, and it is the only body member.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ReportEntity Response;
		public UpdateFavoriteResponse() : base(){}
		public UpdateFavoriteResponse(SoTimeZoneHeader timeZone, ReportEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
