/*
 * Defines the wrapped GetRole request message, whose body carries one role id. The headers are
 * always passed to the base, and only the three-argument constructor sets RoleId.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "GetRole", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetRoleRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int RoleId;

		
		/// <summary>
		/// RoleId keeps its default of 0 until it is assigned.
		/// </summary>
		public GetRoleRequest() : base()
		{

        }

		public GetRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetRoleRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int roleId) : base(soCredentials, timeZone)
		{
			RoleId = roleId;
		}
	}

}
