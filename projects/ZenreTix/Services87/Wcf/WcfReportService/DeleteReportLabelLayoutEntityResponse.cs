/*
 * Wrapped SOAP reply for deleting a report label layout; it has no body members beyond what the
 * base response carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfReportService
{
	[MessageContract(WrapperName = "DeleteReportLabelLayoutEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteReportLabelLayoutEntityResponse : SoWcfResponse
	{
		public DeleteReportLabelLayoutEntityResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// Hands the time zone header to the base class and stores nothing else.
	/// </summary>
	public DeleteReportLabelLayoutEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
	{
	}
	#endregion
	}
}
