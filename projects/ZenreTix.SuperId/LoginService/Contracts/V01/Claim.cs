/*
 * Data contract for one claim returned by Authenticate: a name, its value and an access string.
 */
using System.Runtime.Serialization;
namespace ZenreTix.SuperId.LoginService.Contracts.V01 {
	[DataContract]
	public class Claim {
		[DataMember]
		public string Name { get; set; }
		[DataMember]
		public string Value { get; set; }
		[DataMember]
		public string Access { get; set; }
	}
}
