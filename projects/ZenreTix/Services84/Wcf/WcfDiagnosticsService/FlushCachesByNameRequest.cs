/*
 * Defines the FlushCachesByName message, whose wrapped body carries a single string array of cache
 * names next to the base request's credential and time-zone headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDiagnosticsService
{
	[MessageContract( WrapperName = "FlushCachesByName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true )]
	public class FlushCachesByNameRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember( Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0 )]
		public string[] CacheNames;

		public FlushCachesByNameRequest()
		{
		}

		public FlushCachesByNameRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone )
		{
		}

		/// <summary>
		/// Keeps the caller's array reference rather than a copy. With the other constructors
		/// CacheNames stays null unless it is set afterwards.
		/// </summary>
		public FlushCachesByNameRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string[] cacheNames ) : base( soCredentials, timeZone )
		{
			this.CacheNames = cacheNames;
		}
	}
}
