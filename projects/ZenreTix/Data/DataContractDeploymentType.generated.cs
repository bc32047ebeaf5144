/*
 * Declares the deployment kinds used in data-contract serialization. Each member carries
 * EnumMember, so payloads use member names while the underlying integers stay fixed.
 */
namespace ZenreTix.Data {
	using System.Runtime.Serialization;

	using ZenreTix;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Data;
	using ZenreTix.SoAccess;

	//-----------------------------------------------------------------
	[DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/7.5.1000.0")]
	public enum DeploymentType : int {

		[EnumMember()]
		Onpremise = 0,
		[EnumMember()]
		OnlineStandard = 1,
		[EnumMember()]
		OnlineProfessional = 2,
	}
}
