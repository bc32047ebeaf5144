/*
 * Wrapped SOAP reply that returns one SaintConfiguration from a create-default operation,
 * alongside whatever the base response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "CreateDefaultSaintConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultSaintConfigurationResponse : SoWcfResponse
	{
		/// <summary>
		/// With IsNullable set, XmlSerializer writes a null Response as an element marked xsi:nil
		/// instead of omitting the element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public SaintConfiguration Response;
		public CreateDefaultSaintConfigurationResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the configuration reference is stored
	/// unchanged.
	/// </summary>
	public CreateDefaultSaintConfigurationResponse(SoTimeZoneHeader timeZone, SaintConfiguration response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
