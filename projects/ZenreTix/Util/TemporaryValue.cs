using System;

namespace ZenreTix.Util
{
	/// <summary>
	/// Changes a value to its supplied value. This value will be returned to its original value when disposed.
	/// <example>
	/// Set DebugLevel to 2 temporarily:
	/// <code>
	/// using (new TemporaryValue(()=&gt; DebugLevel, v=&gt; DebugLevel = v, 2))
	/// {
	///		DebugLevel = 1;
	///		Debug.Assert(DebugLevel == 2);
	/// }
	/// Debug.Assert(DebugLevel == 1);
	/// </code>
	///
	/// Set strings temporarily:
	/// <code>
	/// string oldTable;
	/// using (new TemporaryValue(()=&gt; mySearch.Table, v=&gt; mySearch.Table = v, "x"))
	/// using (new TemporaryValue(()=&gt; mySearch.Field, v=&gt; mySearch.Field = v, "x"))
	/// {
	///		// do searches
	/// }
	/// </code>
	/// </example>
	/// </summary>
	/// <typeparam name="T"> Type for parameter &amp; return value. Typically int, bool, string or double.</typeparam>
	public sealed class TemporaryValue<T> : IDisposable
	{
		private readonly Action<T> _setter;
		private readonly T _original;

		/// <summary>
		/// The getter is read only once, here. Dispose writes back this captured value even if
		/// something else changed it in the meantime, and it does so on every call.
		/// </summary>
		public TemporaryValue(Func<T> getter, Action<T> setter, T temporaryValue)
		{
			_setter = setter;
			_original = getter();
			setter(temporaryValue);
		}

		public void Dispose()
		{
			_setter(_original);
		}
	}
}
