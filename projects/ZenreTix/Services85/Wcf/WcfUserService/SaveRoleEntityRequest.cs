/*
 * Defines the wrapped SaveRoleEntity request message, whose body carries a single RoleEntity.
 * Headers always go to the base, and only the three-argument constructor stores the entity.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfUserService
{
	[MessageContractAttribute(WrapperName = "SaveRoleEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveRoleEntityRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public RoleEntity RoleEntity;

		
		/// <summary>
		/// RoleEntity stays null until it is assigned.
		/// </summary>
		public SaveRoleEntityRequest() : base()
		{

        }

		public SaveRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public SaveRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RoleEntity roleEntity) : base(soCredentials, timeZone)
		{
			RoleEntity = roleEntity;
		}
	}

}
