/*
 * Returns an array of CredentialType as the single member of a wrapped GetCredentialTypesResponse
 * element in the Services86 namespace. The time zone is passed on to the SoWcfResponse base.
 */
using System.ServiceModel;
using ZenreTix.Web.Services;

namespace ZenreTix.Services86.Wcf.WcfUserService
{	
	// <summary><c>Wcf</c> response for <see cref="ZenreTix.Services86.IUserService.GetCredentialTypes"/>.</summary>
    [MessageContract(WrapperName="GetCredentialTypesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
	public class GetCredentialTypesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public CredentialType[] Response;

		public GetCredentialTypesResponse() : base() { }
		/// <summary>
		/// Stores the caller's array reference directly. A null argument yields a reply whose
		/// Response is null.
		/// </summary>
		public GetCredentialTypesResponse(SoTimeZoneHeader timeZone, CredentialType[] response) : base (timeZone)
		{
			this.Response = response;
		}
	}
}
