using System;
using System.Threading;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Cache
{
	///<summary>
	/// Use this class to inhibit associate autoflushing.
	/// Note that this has nothing to do with logging in or anything - just avoiding unnecessary flushing of the associate cache.
	/// This is typically used either in generic (k_ouni,s_nbtask) stuff, or core stuff like associate cache that avoid this autoflushing by design
	/// or core handling / associates UI that must avoid loop (and is ok with potential stale-ness)
	/// 
	/// To use:
	/// <code>
	/// using ( InhibitAssociateAutoflush.BeginInhibit () )
	/// {
	///         // do work here
	///  }
	///</code>
	///This will inhibit all Associate flushing until the disposable object falls out of scope - view .Net documentation for 'using' statement for more info. 
	/// </summary>
	[SoInject("Database")]
    public class InhibitAssociateAutoflush
	{
		/// <summary>
		/// A shared counter of how many inhibit scopes are open. It is changed only with
		/// Interlocked so that nesting and threads stay consistent.
		/// </summary>
		public int InhibitStatus;

		public static InhibitAssociateAutoflushDisposable BeginInhibit ()
		{
			return new InhibitAssociateAutoflushDisposable();
		}

		public  class InhibitAssociateAutoflushDisposable : IDisposable
		{
			public InhibitAssociateAutoflushDisposable ()
			{
				Interlocked.Increment (ref ClassFactory.Create<InhibitAssociateAutoflush> ().InhibitStatus);
			}

			public void Dispose ()
			{
				// Only the last scope to close flushes the associate cache, so nested scopes cause
				// one flush. Disposing twice would lower the count twice.
				if ( Interlocked.Decrement (ref ClassFactory.Create<InhibitAssociateAutoflush> ().InhibitStatus) == 0 ) ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager> ().Flush<AssociateCache> ();
			}
		}
	}
}
