using ZenreTix.Configuration;
using ZenreTix.Factory;
using System;

namespace ZenreTix.Security.Util;

public sealed class DocumentArchiveFileImpersonationContext : IDisposable
{
	private System.Security.Principal.WindowsImpersonationContext _scope;

	/// <summary>
	/// Used in a using block: until disposed, the current thread runs as the document archive
	/// login when the setting is on. Execute ends this scope and impersonates only for its call.
	/// </summary>
	public DocumentArchiveFileImpersonationContext()
	{
		if (ConfigFile.Documents.ImpersonateUser)
			_scope = ClassFactory.CreateRequired<IDocumentArchiveWindowsLogin>().GetWindowsIdentity().Impersonate();
	}

	public void Dispose()
	{
		_scope?.Undo();
		_scope = null;
	}

	public void Execute(Action action)
	{
		Dispose();
		// When the setting is off, the action runs under the process account.
		if (ConfigFile.Documents.ImpersonateUser)
			System.Security.Principal.WindowsIdentity.RunImpersonated(GetTokenHandleForDocumentArchiveWindowsLogin(), action);
		else
			action();
	}

	public T Execute<T>(Func<T> func)
	{
		Dispose();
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
