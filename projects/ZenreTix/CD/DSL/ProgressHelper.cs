namespace ZenreTix.CD.DSL
{
	/// <summary>
	/// Passes progress on to another notification, which may be null (then nothing is reported).
	/// A part of a larger task wraps the task's notification with <c>ownsTask</c> false: its steps,
	/// texts and failures go on, while Start, Estimate and Finish are left to the owner of the task,
	/// so the part counts on in the task's counter instead of restarting it.
	/// </summary>
	public class ProgressHelper : IProgressNotification
	{
		private readonly IProgressNotification _inner;
		private readonly bool _ownsTask;

		public ProgressHelper(IProgressNotification inner, bool ownsTask)
		{
			_inner = inner;
			_ownsTask = ownsTask;
		}

		/// <summary>The items stepped through this helper so far.</summary>
		public long Count { get; private set; }

		public void Step(long count)
		{
			Count += count;
			if (_inner != null)
				_inner.Step(count);
		}

		public void Fail(string message)
		{
			if (_inner != null)
				_inner.Fail(message);
		}

		public void Start(string name, long estimate)
		{
			if (_inner != null && _ownsTask)
				_inner.Start(name, estimate);
		}

		public void Estimate(long count)
		{
			if (_inner != null && _ownsTask)
				_inner.Estimate(count);
		}

		public void Text(string text)
		{
			if (_inner != null)
				_inner.Text(text);
		}

		public void Finish(string name)
		{
			if (_inner != null && _ownsTask)
				_inner.Finish(name);
		}
	}
}
