/*
 * Returns the report entity produced by creating a favorite. It is wrapped in a
 * CreateFavoriteResponse element, and the time zone goes to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="CreateFavoriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CreateFavoriteResponse : SoWcfResponse
	{
		/// <summary>
		/// This member has no IsNullable, so XmlSerializer leaves a null entity out of the body
		/// instead of marking it nil.
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public ReportEntity Response;
		public CreateFavoriteResponse() : base(){}
		public CreateFavoriteResponse(SoTimeZoneHeader timeZone, ReportEntity response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
