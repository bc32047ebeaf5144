/*
 * Returns a BatchTaskInfo from regenerating the index as the single body member of a
 * RegenerateIndexResponse wrapper element.
 */
namespace ZenreTix.Services85.Wcf.WcfFreeTextService
{
	using System.ServiceModel;

	using ZenreTix.Services85.Wcf;

	[MessageContract(WrapperName = "RegenerateIndexResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RegenerateIndexResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public BatchTaskInfo Response;

		public RegenerateIndexResponse() { }

		/// <summary>
		/// Hands timeZone to the SoWcfResponse constructor and stores response as given, with no
		/// null check.
		/// </summary>
		public RegenerateIndexResponse(
			SoTimeZoneHeader timeZone, BatchTaskInfo response
		) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
