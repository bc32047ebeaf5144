/*
 * Returns the saved ForeignAppEntity as the single body member of a SaveForeignAppEntityResponse
 * wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "SaveForeignAppEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveForeignAppEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike the CreateDefaultForeignAppEntityResponse member, this one has no XmlElement
		/// nullability setting.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ForeignAppEntity Response;

		public SaveForeignAppEntityResponse() { }

		public SaveForeignAppEntityResponse(
			SoTimeZoneHeader timeZone, ForeignAppEntity response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
