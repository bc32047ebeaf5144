/*
 * Wraps one History object as the body of a SaveCurrent call, in a SaveCurrent element. The base
 * request type carries the credential and time-zone headers.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services86.Wcf.WcfViewStateService
{
	/// <summary>
	/// ViewStateService::SaveCurrent()
	/// </summary>
	[MessageContract(WrapperName = "SaveCurrent", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class SaveCurrentRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
		public History Current;

		/// <summary>
		/// Current stays null until assigned.
		/// </summary>
		public SaveCurrentRequest() {}

		public SaveCurrentRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone) {}

		/// <summary>
		/// Sets the headers and the History to send in one call.
		/// </summary>
		public SaveCurrentRequest(
			SoCredentialsHeader soCredentials, 
			SoTimeZoneHeader timeZone, 
			History current) :
                base(soCredentials, timeZone)
		{
			this.Current = current;
		}
}

}
