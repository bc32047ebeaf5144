/*
 * Carries the ForeignAppEntity produced when a default foreign app entity is created, as the
 * single body member of a CreateDefaultForeignAppEntityResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "CreateDefaultForeignAppEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultForeignAppEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// When XmlSerializer writes this member, a null entity is sent as an element marked
		/// xsi:nil instead of being left out.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		[XmlElement(IsNullable = true)]
		public ForeignAppEntity Response;

		public CreateDefaultForeignAppEntityResponse() { }

		public CreateDefaultForeignAppEntityResponse(
			SoTimeZoneHeader timeZone, ForeignAppEntity response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
