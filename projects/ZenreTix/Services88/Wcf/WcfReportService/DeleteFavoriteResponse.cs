/*
 * Reply to a favorite deletion. Its wrapped body has no members, so it carries only what the base
 * response takes from the time zone.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfReportService
{
	[MessageContract (WrapperName="DeleteFavoriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class DeleteFavoriteResponse : SoWcfResponse
	{
		public DeleteFavoriteResponse() : base(){}
		public DeleteFavoriteResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
