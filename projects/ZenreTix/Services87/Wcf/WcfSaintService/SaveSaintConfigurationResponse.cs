/*
 * Wrapped SOAP reply that returns the SaintConfiguration after a save, alongside whatever the base
 * response class carries.
 */
using System.ServiceModel;


namespace ZenreTix.Services87.Wcf.WcfSaintService
{
	[MessageContract(WrapperName = "SaveSaintConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveSaintConfigurationResponse : SoWcfResponse
	{
		/// <summary>
		/// No IsNullable here, so under XmlSerializer a null Response is left out of the body
		/// rather than sent as nil.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public SaintConfiguration Response;
		public SaveSaintConfigurationResponse() : base()
	{
	}
	#region Optional constructor with all parameters
	/// <summary>
	/// The time zone header goes to the base class, and the configuration reference is stored
	/// unchanged.
	/// </summary>
	public SaveSaintConfigurationResponse(SoTimeZoneHeader timeZone, SaintConfiguration response) : base(timeZone)
	{
		this.Response = response;
	}
	#endregion
	}
}
