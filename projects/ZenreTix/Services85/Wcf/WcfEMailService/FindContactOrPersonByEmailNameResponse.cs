/*
 * WCF message contract that returns an array of ContactOrPersonFromEmail items as its single
 * wrapped body member.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfEMailService
{
	[MessageContract(WrapperName = "FindContactOrPersonByEmailNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindContactOrPersonByEmailNameResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ContactOrPersonFromEmail[] Response;

		public FindContactOrPersonByEmailNameResponse()
		{
		}

		/// <summary>
		/// Passes timeZone to the base constructor and keeps the array reference rather than a
		/// copy, so later edits by the caller show in Response.
		/// </summary>
		public FindContactOrPersonByEmailNameResponse(SoTimeZoneHeader timeZone, ContactOrPersonFromEmail[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
