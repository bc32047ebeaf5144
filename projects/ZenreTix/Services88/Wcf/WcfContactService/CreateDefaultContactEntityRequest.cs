/*
 * Declares the wrapped WCF message contract for CreateDefaultContactEntity, which adds no body
 * members and only supplies constructors for its base type.
 */
namespace ZenreTix.Services88.Wcf.WcfContactService
{
	using System.ServiceModel;

	/// <summary>
	/// 	Represents the request body of the CreateDefaultContactEntity method.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultContactEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
	public class CreateDefaultContactEntityRequest : SoWcfAuthenticatedRequest
	{
		public CreateDefaultContactEntityRequest() {}

		/// <summary>
		/// Passes both headers straight to the base constructor and sets nothing else.
		/// </summary>
		public CreateDefaultContactEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}
	}
}
