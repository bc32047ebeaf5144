/*
 * Claim name constants for the ticket, context identifier and associate id claims.
 */
namespace ZenreTix.SuperId.LoginService.Contracts.V01 {
	public class ClaimNames {
		public const string Ticket = "ticket";
		public const string ContextIdentifier = "ctx";
		public const string AssociateId = "associateid";
	}
}
