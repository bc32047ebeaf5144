/*
 * Defines the wrapped SaveCurrents request message, whose body holds an array of History records.
 * The full constructor chains through the two-argument one for the headers and then stores the
 * array.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfViewStateService
{
	[MessageContractAttribute(WrapperName = "SaveCurrents", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveCurrentsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public History[] Currents;

		/// <summary>
		/// Currents stays null until it is set.
		/// </summary>
		public SaveCurrentsRequest() : base()
		{

        }

		public SaveCurrentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Stores the array reference as passed, without copying it.
		/// </summary>
		public SaveCurrentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, History[] currents) : this(soCredentials, timeZone)
		{
			Currents = currents;
		}
	}

}
