/*
 * Wrapped SOAP reply for deleting several batch tasks; it has no body members beyond what the base
 * response carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfBatchService
{
	[MessageContract(WrapperName = "DeleteBatchTasksResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class DeleteBatchTasksResponse : SoWcfResponse
	{
		public DeleteBatchTasksResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// Hands the time zone header straight to the base class and stores nothing else.
	/// </summary>
	public DeleteBatchTasksResponse(SoTimeZoneHeader timeZone) : base(timeZone)
	{
	}
	#endregion
	}
}
