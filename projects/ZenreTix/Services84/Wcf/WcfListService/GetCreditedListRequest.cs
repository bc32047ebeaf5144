/*
 * Asks for several credited entries by id. The int array is the only body member of a wrapped
 * GetCreditedList message, and the credentials and time zone pass to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCreditedList",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCreditedListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int[] CreditedIds;
        
	public GetCreditedListRequest() 
	{
	}

	/// <summary>
	/// CreditedIds stays null with this constructor.
	/// </summary>
	public GetCreditedListRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	/// <summary>
	/// Stores the array reference unchanged, with no check for null or empty input.
	/// </summary>
	public GetCreditedListRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int[] creditedIds ) : base( soCredentials, timeZone ) 
	{
		CreditedIds = creditedIds;
	}

    }
}
