/*
 * Wrapped GetOwnerCompanysCurrency message with no body members. Only what the base class builds
 * from the credentials and time zone given to its constructor is sent.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetOwnerCompanysCurrency",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetOwnerCompanysCurrencyRequest : SoWcfAuthenticatedRequest
    {
        public GetOwnerCompanysCurrencyRequest() 
	{
	}

	public GetOwnerCompanysCurrencyRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

    }
}
