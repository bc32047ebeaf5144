/*
 * Wrapped SOAP reply that returns one ReportLabelLayoutEntity from a create-default operation,
 * alongside whatever the base response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfReportService
{
	[MessageContract(WrapperName = "CreateDefaultReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateDefaultReportLabelLayoutEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// With IsNullable set, XmlSerializer writes a null Response as an element marked xsi:nil
		/// instead of omitting the element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		[global::System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public ReportLabelLayoutEntity Response;
		public CreateDefaultReportLabelLayoutEntityResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the layout reference is stored unchanged.
	/// </summary>
	public CreateDefaultReportLabelLayoutEntityResponse(SoTimeZoneHeader timeZone, ReportLabelLayoutEntity response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
