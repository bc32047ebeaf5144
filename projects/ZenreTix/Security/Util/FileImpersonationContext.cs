using System.Security.Principal;

namespace ZenreTix.Security.Util;

/// <summary>
/// The Windows identity that file operations on the current thread run under, if any. An
/// <c>AsyncContext</c> takes the state of the thread that starts it to the thread it starts.
/// </summary>
public sealed class FileImpersonationContext : System.IDisposable
{
	private readonly FileImpersonationContextThreadState _previousState;
	private WindowsIdentity _identity;

	/// <summary>
	/// Logs on the given Windows user and makes file operations of the current thread (and of the
	/// threads it starts) run under that user until disposed.
	/// </summary>
	public FileImpersonationContext(string user, string domain, string password)
	{
		_previousState = ThreadState;
		_identity = WindowsIdentityHelper.LogonUser(user, domain, password);
		_threadState = new FileImpersonationContextThreadState(_identity);
	}

	/// <summary>
	/// Restores the impersonation the thread had before and releases the logged-on user.
	/// </summary>
	public void Dispose()
	{
		if (_identity == null)
			return;
		_threadState = _previousState;
		_identity.Dispose();
		_identity = null;
	}

	/// <summary>
	/// The impersonation of one thread.
	/// </summary>
	public sealed class FileImpersonationContextThreadState
	{
		internal FileImpersonationContextThreadState(WindowsIdentity identity)
		{
			Identity = identity;
		}

		/// <summary>
		/// The identity file operations run under; null for the process account.
		/// </summary>
		public WindowsIdentity Identity { get; }
	}

	[System.ThreadStatic]
	private static FileImpersonationContextThreadState _threadState;

	/// <summary>
	/// The impersonation of the current thread.
	/// </summary>
	public static FileImpersonationContextThreadState ThreadState => _threadState ?? (_threadState = new FileImpersonationContextThreadState(null));

	/// <summary>
	/// Makes the current thread run its file operations as the thread that <paramref name="state"/> was taken from.
	/// </summary>
	public static void InheritThreadState(FileImpersonationContextThreadState state)
	{
		_threadState = state;
	}
}
