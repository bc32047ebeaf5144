/*
 * Carries a start and an end DateTime as the body of the GetMySyncAppointments message, written in
 * that order inside the wrapper, alongside what the base request class holds.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfAppointmentService
{
    /// <summary>
    /// The request object containing the parameters required to execute the GetMySyncAppointments
    /// </summary>
    [MessageContract(WrapperName = "GetMySyncAppointments", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetMySyncAppointmentsRequest : SoWcfAuthenticatedRequest
    {
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public DateTime StartTime;
		/// <summary>
		/// Order 1 places EndTime after StartTime in the body.
		/// </summary>
		[MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public DateTime EndTime;
		
		public GetMySyncAppointmentsRequest()
			: base()
		{ }

		/// <summary>
		/// Both times remain default(DateTime) with this overload until assigned.
		/// </summary>
		public GetMySyncAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public GetMySyncAppointmentsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
			DateTime startTime, DateTime endTime)
			: base(soCredentials, timeZone)
		{
			StartTime = startTime;
			// No check that EndTime is later than StartTime, so a reversed or empty range is sent
			// exactly as given.
			EndTime = endTime;
		}	
    }
}
