using System;
using System.Threading;

namespace ZenreTix.Util
{
	/// <summary>
	/// Runs code while holding a reader or writer lock (see <see cref="Locking"/>).
	/// </summary>
	public static class ReaderWriterLockExtensions
	{
		public static void WithReaderLock(this ReaderWriterLock theLock, Action action)
		{
			using (new Locking.ReadContext(theLock))
				action();
		}

		public static T WithReaderLock<T>(this ReaderWriterLock theLock, Func<T> func)
		{
			using (new Locking.ReadContext(theLock))
				return func();
		}

		/// <summary>
		/// A thread that holds the reader lock is upgraded to the writer lock and back.
		/// </summary>
		public static void WithWriterLock(this ReaderWriterLock theLock, Action action)
		{
			using (new Locking.WriteContext(theLock))
				action();
		}

		public static T WithWriterLock<T>(this ReaderWriterLock theLock, Func<T> func)
		{
			using (new Locking.WriteContext(theLock))
				return func();
		}
	}
}
