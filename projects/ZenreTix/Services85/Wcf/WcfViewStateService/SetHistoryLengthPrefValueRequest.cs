/*
 * Defines the wrapped SetHistoryLengthPrefValue request message, whose body carries a single
 * integer length. The full constructor chains through the two-argument one to store the headers,
 * then sets Length.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
	[MessageContractAttribute(WrapperName = "SetHistoryLengthPrefValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetHistoryLengthPrefValueRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public int Length;

		/// <summary>
		/// Length keeps its default of 0 here, and that 0 is sent unless it is assigned first.
		/// </summary>
		public SetHistoryLengthPrefValueRequest() : base()
		{

        }

		public SetHistoryLengthPrefValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Chains through this instead of base, so anything added to the two-argument constructor
		/// also runs here.
		/// </summary>
		public SetHistoryLengthPrefValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int length) : this(soCredentials, timeZone)
		{
			Length = length;
		}
	}

}
