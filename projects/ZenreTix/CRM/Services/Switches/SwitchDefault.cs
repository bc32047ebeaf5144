namespace ZenreTix.CRM.Services.Switches
{
	/// <summary>
	/// This describes how a switch will behave if it is not configured.
	/// </summary>
	public enum SwitchDefault
	{
		/// <summary>
		/// Default to run the service implementation locally in your own process
		/// </summary>
		Local = 0,

		/// <summary>
		/// Default: Run the service in the web service
		/// </summary>
		Remote = 1
	}
}
