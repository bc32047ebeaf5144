/*
 * Defines the wrapped WCF message contract for SaveRoleEntity, whose body carries one RoleEntity
 * object; the three-argument constructor sets it, and the other two leave it null.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "SaveRoleEntity",
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveRoleEntityRequest : SoWcfAuthenticatedRequest
    {
        public SaveRoleEntityRequest()
        {
        }

        public SaveRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
          : base(soCredentials, timeZone)
        {
        }

        public SaveRoleEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
            RoleEntity roleEntity)
          : base(soCredentials, timeZone)
        {
            RoleEntity = roleEntity;
        }

        /// <summary>
        /// The field holds the caller's reference rather than a copy, so changes made to that
        /// RoleEntity before sending are carried along; null is stored as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public RoleEntity RoleEntity;
    }
}
