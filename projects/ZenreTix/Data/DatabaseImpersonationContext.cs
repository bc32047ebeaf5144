/*
 * Runs a delegate as the database's Windows login when the ImpersonateDatabaseUser setting is on,
 * and as the current identity otherwise; the setting is read on each call, so both overloads
 * follow its current value and share one token lookup.
 */
using Microsoft.Win32.SafeHandles;

using ZenreTix.Configuration;
using ZenreTix.Factory;

using System;
using System.Security.Principal;

namespace ZenreTix.Data
{
	internal sealed class DatabaseImpersonationContext
	{
		public void Execute(Action action)
		{
			if (ConfigFile.Data.Database.ImpersonateDatabaseUser)
			{
				WindowsIdentity.RunImpersonated(GetTokenHandleForDatabaseWindowsLogin(), action);
			}
			else
			{
				action.Invoke();
			}
		}

		public T Execute<T>(Func<T> func)
		{
			if (ConfigFile.Data.Database.ImpersonateDatabaseUser)
			{
				return WindowsIdentity.RunImpersonated(GetTokenHandleForDatabaseWindowsLogin(), func);
			}
			return func.Invoke();
		}

		private SafeAccessTokenHandle GetTokenHandleForDatabaseWindowsLogin()
		{
			return ClassFactory.Create<DatabaseWindowsLogin>().WindowsIdentity.AccessToken;
		}

	}
}
