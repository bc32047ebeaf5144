#region Using Directives

using System;
using System.Linq;
using System.Threading;

#endregion Using

namespace ZenreTix.Util
{
	/// <summary>
	/// Locking provides methods and classes for reader/writer locks (<see cref="System.Threading.ReaderWriterLock">ReaderWriterLock</see>). 
	/// The common use of a reader/writer lock is like this:
	/// 
	/// <code>
	///		ReaderWriterLock readerWriterLock = new ReaderWriterLock();
	///		readerWriterLock.AcquireReaderLock(-1);
	///			// Read something
	///		readerWriterLock.ReleaseReaderLock();
	/// </code>
	/// or taking a write lock:
	/// <code>
	///		ReaderWriterLock readerWriterLock = new ReaderWriterLock();
	///		readerWriterLock.AcquireWriterLock(-1);
	///			// Write something
	///		readerWriterLock.ReleaseWriterLock();
	/// </code>
	/// 
	/// This is a very simple piece of code where it is possible to be certain that all paths from the read/write lock
	/// will unlock the lock. If the code is using try-blocks, the ReleaseXXXLock-calls will often be some place else
	/// and it might be hard to guarantee that all paths will unlock the lock. Locking provides
	/// support for writing clean code with read/write locks.
	/// 
	/// Usage of Locking:
	/// <code>
	///		using (Locking.EnterReadContext(readerWriterLock))
	///		{
	///			// Read something
	///		}
	/// </code>
	/// or:
	/// <code>
	///		using (Locking.EnterWriteContext(readerWriterLock))
	///		{
	///			// Write something
	///		}
	/// </code>
	/// 
	/// </summary>
	public static class Locking
	{
		#region EnterReadContext

		/// <summary>
		/// Enters a read locking context.
		/// </summary>
		/// <param name="theLock">The lock to enter a read locking context</param>
		/// <returns>An object that can be used for controlling the context</returns>
		[Obsolete("Please use the .WithReaderLock() extension method on the lock object instead")]
		public static ReadContext EnterReadContext (ReaderWriterLock theLock)
		{
			return new ReadContext (theLock);
		}

		/// <summary>
		/// Read locking context class.
		/// </summary>
		public class ReadContext : IDisposable
		{
			/// <summary>
			/// Construct and enter read locking context.
			/// </summary>
			/// <param name="readerWriterLock">The lock to enter a read locking context</param>
			public ReadContext (ReaderWriterLock readerWriterLock)
			{
				// Acquiring with -1 waits without timeout; Dispose assumes the reader lock was
				// actually taken, so construct this only inside a using statement.
				_readerWriterLock = readerWriterLock;
				readerWriterLock.AcquireReaderLock (-1);
			}

			/// <summary>
			/// Leave read locking context.
			/// </summary>
			public void Dispose ()
			{
				// Releases exactly one reader lock, matching the single acquire in the
				// constructor.
				_readerWriterLock.ReleaseReaderLock ();
			}
			private ReaderWriterLock _readerWriterLock;
		}

		#endregion EnterReadContext

		#region EnterWriteContext

		/// <summary>
		/// Enters a write locking context.
		/// </summary>
		/// <param name="theLock">The lock to enter a write locking context</param>
		/// <returns>An object that can be used for controlling the context</returns>
		[Obsolete("Please use the .WithWriterLock() extension method on the lock object instead")]
		public static WriteContext EnterWriteContext (ReaderWriterLock theLock)
		{
			return new WriteContext (theLock);
		}

		/// <summary>
		/// Write locking context class.
		/// </summary>
		public class WriteContext : IDisposable
		{
			/// <summary>
			/// Construct and enter write locking context.
			/// </summary>
			/// <param name="readerWriterLock">The lock to enter a write locking context</param>
			public WriteContext (ReaderWriterLock readerWriterLock)
			{
				_readerWriterLock = readerWriterLock;
				// A thread already holding a reader lock must upgrade rather than acquire, since
				// AcquireWriterLock would wait on its own reader lock.
				if (readerWriterLock.IsReaderLockHeld)
				{
					// The cookie is kept so Dispose can restore the reader lock this thread held
					// before.
					_lockCookie = readerWriterLock.UpgradeToWriterLock (-1);
					_isUpgraded = true;
				}
				else
				{
					readerWriterLock.AcquireWriterLock (-1);
				}
				// Set only after a lock is held, so Dispose releases nothing if acquiring threw.
				_isLocked = true;
			}

			/// <summary>
			/// Leave write locking context.
			/// </summary>
			public void Dispose ()
			{
				if (_isLocked)
				{
					if (_isUpgraded)
					{
						// Downgrading returns the thread to its earlier reader lock instead of
						// dropping all locks.
						_readerWriterLock.DowngradeFromWriterLock (ref _lockCookie);
					}
					else
					{
						_readerWriterLock.ReleaseWriterLock ();
					}
				}
			}
			private ReaderWriterLock _readerWriterLock;
			private bool _isLocked;
			private bool _isUpgraded;
			private LockCookie _lockCookie;
		}
		#endregion EnterWriteContext
	}
}
