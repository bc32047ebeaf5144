/*
 * Wrapped SOAP reply that returns the ReportLabelLayoutEntity after a save, alongside whatever the
 * base response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfReportService
{
	[MessageContract(WrapperName = "SaveReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveReportLabelLayoutEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// No IsNullable here, so under XmlSerializer a null Response is omitted from the body
		/// rather than sent as nil.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ReportLabelLayoutEntity Response;
		public SaveReportLabelLayoutEntityResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the layout reference is stored unchanged.
	/// </summary>
	public SaveReportLabelLayoutEntityResponse(SoTimeZoneHeader timeZone, ReportLabelLayoutEntity response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
