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
	}

	/// <summary>
	/// Appends log lines, each with its time and category, to a file.
	/// </summary>
	public class FileLogger : ILog
	{
		private readonly string _path;
		private readonly object _lock = new object();

		public FileLogger(string path)
		{
			_path = path;
		}

		public void Write(string category, string message)
		{
			lock (_lock)
			{
				File.AppendAllText(_path, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + category + "] " + message + System.Environment.NewLine);
			}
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
	}
}
