/*
 * Returns a ForeignAppEntity as the single body member of a GetForeignAppEntityResponse wrapper
 * element.
 */
namespace ZenreTix.Services85.Wcf.WcfForeignSystemService
{
	using System.Xml.Serialization;
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "GetForeignAppEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetForeignAppEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Unlike the CreateDefaultForeignAppEntityResponse member, this one has no XmlElement
		/// nullability setting.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ForeignAppEntity Response;

		public GetForeignAppEntityResponse() { }

		public GetForeignAppEntityResponse(
			SoTimeZoneHeader timeZone, ForeignAppEntity response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
