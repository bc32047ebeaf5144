/*
 * Runs code under another Windows account: the constructor logs the account on and starts
 * impersonating, and Dispose reverts it, so it belongs in a using block. If all credentials are
 * empty or any step throws, nothing is impersonated and the caller's identity stays.
 */
using System;
using System.Security.Principal;
using ZenreTix.Security.Util;

namespace ZenreTix.Utilities.Configurator
{
	internal class ConfigImpersonationContext : IDisposable
	{
		private WindowsImpersonationContext _impersonationContext = null;

		/// <summary>
		/// Impersonates user.
		/// </summary>
		/// <param name="domain">Domain or server</param>
		/// <param name="username">Account name</param>
		/// <param name="password">Account password</param>
		public ConfigImpersonationContext(string domain, string username, string password)
		{
			try
			{
				// The concatenation is empty only when all three values are null or empty.
				if (!string.IsNullOrEmpty(domain + username + password))
				{
                    WindowsIdentity identity = ZenreTix.Security.Util.WindowsIdentityHelper.LogonUser(
						username,
                        domain, password, WindowsIdentityHelper.LogonType.Interactive, WindowsIdentityHelper.LogonProvider.Default);

					_impersonationContext = identity.Impersonate();
				}
				else
					_impersonationContext = null;					
			}
			catch (Exception )
			{
				_impersonationContext = null;
			}
		}

		public void Dispose()
		{
			if (_impersonationContext != null)
			{			
				_impersonationContext.Undo();
				// Clearing the field makes a second Dispose call a no-op instead of undoing twice.
				_impersonationContext = null;
			}
		}
	}
}
