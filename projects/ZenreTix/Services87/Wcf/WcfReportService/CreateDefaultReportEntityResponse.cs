/*
 * Wrapped SOAP reply that returns one ReportEntity from a create-default operation, alongside
 * whatever the base response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfReportService
{
	[MessageContract(WrapperName = "CreateDefaultReportEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultReportEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// With IsNullable set, XmlSerializer writes a null Response as an element marked xsi:nil
		/// instead of leaving the element out.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public ReportEntity Response;
		public CreateDefaultReportEntityResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the entity reference is stored unchanged.
	/// </summary>
	public CreateDefaultReportEntityResponse(SoTimeZoneHeader timeZone, ReportEntity response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
