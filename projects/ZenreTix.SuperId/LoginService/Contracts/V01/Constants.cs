/*
 * Holds the XML namespace used by the V01 service contract and its message wrappers.
 */
namespace ZenreTix.SuperId.LoginService.Contracts.V01 {
	public class Constants {
		public const string Namespace = "http://www.zenretix.com/superid/loginservice/0.1";
	}
}
