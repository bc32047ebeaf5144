/*
 * Static gateway to the signed-in principal, held by the INSPrincipalAccessor that is resolved
 * from ClassFactory on each use. Authenticate enters the database context resolved from the
 * identities, lets identity suppliers add to them, authenticates and signs the principal in, then
 * asks post-authentication plugins to accept it. Any plugin asking for a retry repeats the whole
 * attempt. Close and CloseCurrentSession both sign out; only Close also clears the user's cached
 * values.
 */
using System;
using System.Security.Claims;

using Microsoft.IdentityModel.Tokens;

using ZenreTix.CRM.Cache;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security;
using ZenreTix.Security.Claims;
using ZenreTix.Security.Principal;

namespace ZenreTix
{
	public sealed class SoContext
	{
		static SoContext()
		{
		}

        /// <summary>
        /// Null when nobody is signed in or when the accessor's user is not an SoClaimsPrincipal.
        /// </summary>
        public static SoClaimsPrincipal CurrentPrincipal
		{
			get { return ClassFactory.CreateRequired<INSPrincipalAccessor>().User as SoClaimsPrincipal; }
		}

		/// <summary>
		/// True when <paramref name="principal"/> is the one signed in now.
		/// </summary>
		internal static bool IsCurrentPrincipal(SoPrincipal principal)
			=> principal != null && ReferenceEquals(CurrentPrincipal?.Principal, principal);

		/// <summary>
		/// Signs the principal in on the current thread (null signs out); used by AsyncContext to
		/// carry the caller's principal to a worker thread.
		/// </summary>
		internal static SoPrincipal _currentPrincipal
		{
			set
			{
				if (value?.ClaimsPrincipal != null)
					ClassFactory.CreateRequired<INSPrincipalAccessor>().SignIn(value.ClaimsPrincipal);
				else
					ClassFactory.CreateRequired<INSPrincipalAccessor>().SignOut();
			}
		}

		[Obsolete("Get ClaimsIdentity through ZenreTix.SoContext.CurrentPrincipal.GetClaimsIdentity() instead.")]
		public static System.Security.Claims.ClaimsIdentity CurrentIdentity => CurrentPrincipal != null ? (System.Security.Claims.ClaimsIdentity)CurrentPrincipal.Identity : null;

		/// <summary>
		/// A null current principal gives false, because GetClaimsIdentity is an extension that
		/// tolerates null.
		/// </summary>
		public static bool IsAuthenticated => CurrentPrincipal.GetClaimsIdentity()?.IsAuthenticated == true;

		/// <summary>
		/// Starts the operation on a thread of its own, as ThreadManager.SpawnThread does.
		/// </summary>
		public static ZenreTix.Threading.AsyncContext<TArgument> SpawnThread<TArgument>(ZenreTix.Threading.AsyncOperation<TArgument> asyncOperation, TArgument argument, string threadName)
			=> ZenreTix.Threading.ThreadManager.SpawnThread(asyncOperation, argument, threadName);

		private static void SoEventManager_OnGlobalFlush()
		{
		}

		internal static SoSession Authenticate(params System.Security.Claims.ClaimsIdentity[] identities)
			=> Authenticate(new ClaimsIdentitiesBuilder(identities));

		internal static SoSession Authenticate(ClaimsIdentitiesBuilder identitiesBuilder)
		{
			using (ZenreTix.Diagnostics.SoTimer.Start(ZenreTix.Diagnostics.SoTimerType.MethodCall, nameof(SoContext), nameof(Authenticate)))
			{
				ClassFactory.Init();

				// If a context resolves, it is entered before any plugin or authenticator runs and
				// disposed in the finally block, so it spans all retries and is left however the
				// method exits.
				IDisposable dbContext = null;
				if (QuadaDorContext.TryResolveContext(out string contextIdentifier, identitiesBuilder.Identities))
				{
					dbContext = QuadaDorContext.EnterDatabaseContext(contextIdentifier);
				}

				try
				{
					// Post-authentication plugins are created once and reused across retries,
					// while implicit identity suppliers are created fresh on each attempt and may
					// add to the same builder.
					IPostAuthenticationPlugin[] postAuthenticationPlugins =
						PluginFactory.Create<IPostAuthenticationPlugin>(ClassFactory.ServiceProvider)
						?? throw new SoException("PluginFactory returned null", true);

					bool retry = false;

					while (true)
					{
						System.Security.Claims.ClaimsPrincipal principal = null;

						try
						{
							var implicitIdentitySuppliers = PluginFactory.Create<IImplicitIdentitySupplier>(ClassFactory.ServiceProvider);
							foreach (var supplier in implicitIdentitySuppliers)
								supplier.ProcessIdentities(identitiesBuilder);

							System.Security.Claims.ClaimsPrincipal cachedPrincipal = null;

							var ticketPrincipalCache = ClassFactory.CreateRequired<ITicketPrincipalCache>();
							foreach (var ticket in identitiesBuilder.GetClaimValues(SoClaimsConstants.ClaimTypeTicket))
							{
								if (ticketPrincipalCache?.TryGetCachedPrincipal(ticket, out cachedPrincipal) == true)
									break;
							}

							principal = ClassFactory.CreateRequired<INSAuthenticator>()
									   .Authenticate(identitiesBuilder.Identities);

							SoLogger.LogTrace<SoContext>("Authenticated principal for user {associate}/{usertype} - no cached found in {ticketPrincipalCache}", principal.GetAssociate(), principal.GetUserType(), ticketPrincipalCache.ToString());

							ClassFactory.CreateRequired<INSPrincipalAccessor>().SignIn(principal);
							// Every plugin is called even after one has asked to retry, since the
							// flag is OR-ed. A single false restarts the loop, which keeps going
							// until all plugins accept or an exception escapes.
							foreach (var postAuth in postAuthenticationPlugins)
								retry |= !postAuth.PostAuthenticateSuccess(principal, identitiesBuilder.Identities);

							if (retry)
							{
								// if Authentication failed (for us), do some attempt to correct the problem
								// and restart the authentication
								retry = false;
								continue;
							}

                            var principalSession = new SoSession(principal);

							return principalSession;
						}
						catch (SoSentryException ex)
						{
							try
							{
								SoLogger.LogError<SoContext>(ex, "Authenticate sentry error");
							}
							catch { }
							ClassFactory.CreateRequired<INSPrincipalAccessor>().SignOut();
							throw new SoSentryException(ex.Message, ex);
						}
						catch (Exception ex)
						{
							try
							{
								SoLogger.LogFailure(ex, "SoContext.Authenticate failure");
							}
							catch { }
							ClassFactory.CreateRequired<INSPrincipalAccessor>().SignOut();
							// principal is still null here when the failure came before the
							// authenticator returned; a plugin may request a retry, which re-runs
							// the attempt from the signed-out state.
							foreach (var postAuth in postAuthenticationPlugins)
								retry |= !postAuth.PostAuthenticateFail(principal, identitiesBuilder.Identities, ex);

							if (retry)
							{
								// if Authentication failed (for us), do some attempt to correct the problem
								// and restart the authentication
								retry = false;
								continue;
							}

							// Exceptions that are not retried are mapped here. Database access
							// errors pass through unchanged, and a wrapped WCF Method failed error
							// surfaces its innermost exception. Anything else becomes a
							// SoSessionException carrying the original.
							if (ex is SoDbAccessException)
								throw;

							if (ex is SoException && ex.InnerException?.Message == "WCF Method failed" && ex.InnerException.InnerException != null)
								throw ex.InnerException.InnerException;

							throw new SoSessionException("Authentication failed!", ex);
						}
					}
				}
				finally
				{
					dbContext?.Dispose();
				}
			}
		}

		internal static void Close(SoSession session)
		{
			// Only the session whose principal equals the current one may be closed; its cached
			// user values are cleared under the associate id before signing out.
			if (session.Principal != CurrentPrincipal)
				throw new SoSessionException("You can only close the current session", true);

			ClassFactory.CreateRequired<IUserValueCache>()
						.ClearValues(session.Principal.GetAssociateId());

			ClassFactory.CreateRequired<INSPrincipalAccessor>().SignOut();
		}

		/// <summary>
		/// Signs out without clearing the user value cache, unlike Close.
		/// </summary>
		public static void CloseCurrentSession()
		{
			ClassFactory.CreateRequired<INSPrincipalAccessor>().SignOut();
		}

		public override string ToString()
		{
			// Returns an empty string when no principal is signed in.
			System.Security.Claims.ClaimsPrincipal principal = CurrentPrincipal;

			if (principal == null)
				return string.Empty;

			return principal.ToString();
		}
	}
}
