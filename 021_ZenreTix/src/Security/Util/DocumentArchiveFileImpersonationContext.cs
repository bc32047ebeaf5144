using ZenreTix.Configuration;
using ZenreTix.Factory;
using System;

namespace ZenreTix.Security.Util;

public sealed class DocumentArchiveFileImpersonationContext
{
	public void Execute(Action action)
	{
		// When the setting is off, the action runs under the process account.
		if (ConfigFile.Documents.ImpersonateUser)
			System.Security.Principal.WindowsIdentity.RunImpersonated(GetTokenHandleForDocumentArchiveWindowsLogin(), action);
		else
			action();
	}

	public T Execute<T>(Func<T> func)
	{
		if (ConfigFile.Documents.ImpersonateUser)
			return System.Security.Principal.WindowsIdentity.RunImpersonated(GetTokenHandleForDocumentArchiveWindowsLogin(), func);
		else
			return func();
	}

	/// <summary>
	/// A new login object is requested on every call, so nothing here caches the token.
	/// </summary>
	private Microsoft.Win32.SafeHandles.SafeAccessTokenHandle GetTokenHandleForDocumentArchiveWindowsLogin()
	{
		return ClassFactory.CreateRequired<IDocumentArchiveWindowsLogin>().GetWindowsIdentity().AccessToken;
	}
}
