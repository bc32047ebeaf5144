using System;

namespace ZenreTix.SuperId.WinClient.Contracts {
	/// <summary>
	/// How a site wants its users to log in: through SuperIdLoginUrl when federated login is required,
	/// else with user name and password.
	/// </summary>
	public class AuthenticationRequirements {
		public bool IsFederatedLoginRequired { get; set; }
		public Uri SuperIdLoginUrl { get; set; }
		public string CustomerContext { get; set; }
	}
}
