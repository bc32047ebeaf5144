using System;
using System.Threading;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Security
{
	/// <summary>
	/// Ends the ignoring of sentry checks on the owning object when disposed.
	/// </summary>
	public sealed class IgnoreSentryCheck : IDisposable
	{
		private ISentryIgnorable _lookup;

		public IgnoreSentryCheck(ISentryIgnorable lookup)
		{
			_lookup = lookup;
		}

		public ISentryIgnorable Lookup
		{
			get { return _lookup; }
			set { _lookup = value; }
		}

		#region IDisposable Members

		public void Dispose()
		{
			// Each Dispose calls End again, so disposing the same token twice throws once the
			// count reaches zero.
			if (_lookup != null)
			{
				_lookup.EndIgnoreSentryCheck();
			}
		}

		#endregion

		public override string ToString()
		{
			return (_lookup != null && _lookup.IsSentryIgnored) ? "[ignore]" : String.Empty;
		}
	}

	public sealed class SentryIgnorableHelper : ISentryIgnorable
	{
		private long _ignoreThreads;

		/// <summary>
		/// Tells any lookup or plugin acting on behalf of this query to ignore the sentry checks. Remember
		/// to end this check as early as possible  by calling EndIgnoreSentry(). For correct object disposal you can simply
		/// wrap the call in a using block. Remember to check
		/// </summary>
		public IgnoreSentryCheck BeginIgnoreSentryCheck()
		{
			// Each Begin must be paired with exactly one End; disposing the returned token counts
			// as that End.
			Interlocked.Increment(ref _ignoreThreads);
			return new IgnoreSentryCheck(this);
		}

		/// <summary>
		/// Ends the ignoring of sentry rules on this query
		/// </summary>
		public void EndIgnoreSentryCheck()
		{
			// The test and the decrement are separate steps, so two ends racing on a count of one
			// can both pass the test and leave the count negative.
			if (IsSentryIgnored)
			{
				Interlocked.Decrement(ref _ignoreThreads);
			}
			else
			{
				// An End with no matching Begin throws instead of letting the count go below zero.
				throw new SoException("The Sentry is not ignored!", true);
			}
		}

		public bool IsSentryIgnored
		{
			get { return Interlocked.Read(ref _ignoreThreads) > 0; }
		}

		public override string ToString()
		{
			return (IsSentryIgnored) ? "[ignore]" : String.Empty;
		}
	}
}
