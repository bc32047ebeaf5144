using System.IdentityModel.Claims;

namespace ZenreTix.SuperId.WinClient.Contracts {
	/// <summary>
	/// The outcome of a login: the user's claims when it succeeded, or that it was cancelled, or why it
	/// failed.
	/// </summary>
	public class AuthenticationResponse {
		public bool IsSuccessful { get; set; }
		public bool IsCancelled { get; set; }
		public Claim[] Claims { get; set; }
		public string ErrorMessage { get; set; }
	}
}
