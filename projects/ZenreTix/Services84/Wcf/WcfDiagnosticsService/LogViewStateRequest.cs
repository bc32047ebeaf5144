/*
 * Defines the LogViewState message, which carries one string body member inside a LogViewState
 * wrapper, plus the credential and time-zone headers from the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "LogViewState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class LogViewStateRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0 )]
		public string ViewState;

		public LogViewStateRequest()
		{
		}

		public LogViewStateRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		/// <summary>
		/// Only this overload sets ViewState. The other two leave it null, which is the default for
		/// a string field.
		/// </summary>
		public LogViewStateRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string viewState ) : base( soCredentials, timeZone )
		{
			this.ViewState = viewState;
		}
	}
}
