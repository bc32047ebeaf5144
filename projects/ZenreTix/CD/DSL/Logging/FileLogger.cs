using System;
using System.IO;

namespace ZenreTix.CD.DSL.Logging
{
	/// <summary>
	/// Where the dictionary tools write what they do.
	/// </summary>
	public interface ILog
	{
		void Write(string category, string message);

		/// <summary>Writes an information line; the same as Write.</summary>
		void LogInformation(string category, string message);

		/// <summary>
		/// Writes <paramref name="message"/> and indents the lines written after it until the
		/// returned object is disposed, which writes the end of the section with its duration.
		/// </summary>
		IDisposable Indent(string category, string message);
	}

	/// <summary>
	/// The section an Indent call opened; disposing it closes the section once.
	/// </summary>
	internal sealed class LogIndentSection : IDisposable
	{
		private readonly Action<TimeSpan> _close;
		private readonly System.Diagnostics.Stopwatch _stopwatch = System.Diagnostics.Stopwatch.StartNew();
		private bool _closed;

		internal LogIndentSection(Action<TimeSpan> close)
		{
			_close = close;
		}

		public void Dispose()
		{
			if (_closed)
				return;
			_closed = true;
			_stopwatch.Stop();
			_close(_stopwatch.Elapsed);
		}
	}

	/// <summary>
	/// Appends log lines, each with its time and category, to a file.
	/// </summary>
	public class FileLogger : ILog
	{
		private readonly string _path;
		private readonly object _lock = new object();
		private int _indent;

		public FileLogger(string path)
		{
			_path = path;
		}

		public void Write(string category, string message)
		{
			lock (_lock)
			{
				File.AppendAllText(_path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + category + "] " + new string(' ', 2 * _indent) + message + System.Environment.NewLine);
			}
		}

		public void LogInformation(string category, string message)
		{
			Write(category, message);
		}

		public IDisposable Indent(string category, string message)
		{
			Write(category, message);
			lock (_lock)
			{
				_indent++;
			}
			return new LogIndentSection(elapsed =>
			{
				lock (_lock)
				{
					_indent = Math.Max(0, _indent - 1);
				}
				Write(category, "Done: " + message + " (" + elapsed.ToString(@"hh\:mm\:ss") + ")");
			});
		}
	}

	/// <summary>
	/// A log that keeps nothing, for callers that give none.
	/// </summary>
	internal class NullLog : ILog
	{
		public void Write(string category, string message)
		{
		}

		public void LogInformation(string category, string message)
		{
		}

		public IDisposable Indent(string category, string message)
		{
			return new LogIndentSection(elapsed => { });
		}
	}
}
