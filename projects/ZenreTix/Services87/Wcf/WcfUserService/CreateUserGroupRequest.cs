/*
 * Defines the wrapped CreateUserGroup request, which has no body members. Callers use either the
 * parameterless constructor or the one that forwards credentials and a time zone to
 * SoWcfAuthenticatedRequest.
 */
namespace ZenreTix.Services87.Wcf.WcfUserService
{
    using System.ServiceModel;
    using ZenreTix;

    [MessageContract(WrapperName = "CreateUserGroup",
        WrapperNamespace = 
        "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateUserGroupRequest : SoWcfAuthenticatedRequest
    {
        public CreateUserGroupRequest()
        {
        }

        public CreateUserGroupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
}
