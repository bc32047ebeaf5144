/*
 * Defines the wrapped GetHistoriesByNamesAndIds request message, whose body carries an array of
 * HistoryRequest items. The full constructor chains through the two-argument one to store the
 * headers, then keeps the array.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
	[MessageContractAttribute(WrapperName = "GetHistoriesByNamesAndIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetHistoriesByNamesAndIdsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public HistoryRequest[] Requests;

		/// <summary>
		/// Requests stays null until it is assigned.
		/// </summary>
		public GetHistoriesByNamesAndIdsRequest() : base()
		{

        }

		public GetHistoriesByNamesAndIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Keeps the caller's array reference as given, so later changes to that array before
		/// sending appear in the body.
		/// </summary>
		public GetHistoriesByNamesAndIdsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, HistoryRequest[] requests) : this(soCredentials, timeZone)
		{
			Requests = requests;
		}
	}

}
