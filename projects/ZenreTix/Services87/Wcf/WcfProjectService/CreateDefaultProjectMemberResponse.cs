/*
 * Wrapped reply message that returns one ProjectMember in its body, alongside the time zone header
 * that is passed to the SoWcfResponse base.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	using System.Xml.Serialization;

	[System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultProjectMemberResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultProjectMemberResponse : SoWcfResponse
	{
		/// <summary>
		/// IsNullable=true makes an XmlSerializer write a null Response as an element marked
		/// xsi:nil rather than leaving the element out.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public ZenreTix.Services87.ProjectMember Response;

		public CreateDefaultProjectMemberResponse()
		{
		}

		public CreateDefaultProjectMemberResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.ProjectMember response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
