namespace ZenreTix.SuperId.WinClient.Contracts {
	/// <summary>
	/// What a client asks a federated login with: its application id, the title of the login window and
	/// the customer context of the site.
	/// </summary>
	public class AuthenticationRequest {
		public string ApplicationId { get; set; }
		public string ApplicationTitle { get; set; }
		public string CustomerContext { get; set; }
	}
}
