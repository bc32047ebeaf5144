/*
 * Wrapped SOAP reply that returns the ReportEntity after a save, alongside whatever the base
 * response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfReportService
{
	[MessageContract(WrapperName = "SaveReportEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveReportEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// No IsNullable here, so under XmlSerializer a null Response is left out of the body
		/// rather than sent as nil.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ReportEntity Response;
		public SaveReportEntityResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the entity reference is stored unchanged.
	/// </summary>
	public SaveReportEntityResponse(SoTimeZoneHeader timeZone, ReportEntity response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
