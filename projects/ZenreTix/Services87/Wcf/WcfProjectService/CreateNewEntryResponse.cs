/*
 * Wrapped reply message whose body holds a single int. It is built either empty or from a time
 * zone header plus that value.
 */
namespace ZenreTix.Services87.Wcf.WcfProjectService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName = "CreateNewEntryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class CreateNewEntryResponse : SoWcfResponse
	{
		/// <summary>
		/// Because int is a value type, Response reads 0 when the parameterless constructor is
		/// used.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int Response;

		public CreateNewEntryResponse()
		{
		}

		public CreateNewEntryResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int response) : base(timeZone)
		{
			this.Response = response;
		}
	}
}
