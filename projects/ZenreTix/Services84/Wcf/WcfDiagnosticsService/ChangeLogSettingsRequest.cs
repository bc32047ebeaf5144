/*
 * Describes the ChangeLogSettings message: eight boolean body members inside a ChangeLogSettings
 * wrapper element, with the authentication and time-zone headers supplied through the base
 * request. The first four flags are named for kinds of log entries and the last four for
 * destinations. Each flag travels as its own element, and a receiver reads them by position and
 * name.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "ChangeLogSettings", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class ChangeLogSettingsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order values 0 to 7 fix the element sequence in the wrapped body, and both sides must
		/// use the same sequence. Renumbering a member changes the wire format.
		/// </summary>
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0 )]
		public bool LogWarning;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1 )]
		public bool LogInformation;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2 )]
		public bool LogSuccessAudit;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3 )]
		public bool LogFailureAudit;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 4 )]
		public bool LogToEventLog;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 5 )]
		public bool LogToZenreTix;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 6 )]
		public bool LogToFile;

		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 7 )]
		public bool LogToTrace;

		/// <summary>
		/// Leaves all eight flags false, because bool fields default to false in C#.
		/// </summary>
		public ChangeLogSettingsRequest()
		{
		}

		public ChangeLogSettingsRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		/// <summary>
		/// Arguments map one to one onto the fields, in the same sequence as their Order values. A
		/// call such as (creds, tz, true, false, …) sets LogWarning true and LogInformation false.
		/// Swapping two bool arguments still compiles, so the argument order must be checked by
		/// hand.
		/// </summary>
		public ChangeLogSettingsRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace ) : base( soCredentials, timeZone )
		{
			this.LogWarning = logWarning;
			this.LogInformation = logInformation;
			this.LogSuccessAudit = logSuccessAudit;
			this.LogFailureAudit = logFailureAudit;
			this.LogToEventLog = logToEventLog;
			this.LogToZenreTix = logToZenreTix;
			this.LogToFile = logToFile;
			this.LogToTrace = logToTrace;
		}
	}
}
