using System;

using System.Diagnostics;
using System.Collections.Generic;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// A class to time how long it takes from one lap to the next.
	/// </summary>
	internal class NamedLappingTimer
	{
		/// <summary>
		/// Started at construction, so the first lap measures from when the timer was created.
		/// </summary>
		Stopwatch _sw = Stopwatch.StartNew();
		
		public NamedLappingTimer()
		{ }

		internal void Lap(string name)
		{
			// Records the time since the previous lap, then restarts, so each entry holds a single
			// interval rather than a running total.
			Timings.Add((name, _sw.Elapsed));
			_sw.Restart();
		}

		internal List<(string Name, TimeSpan ElapsedTime)> Timings 
		{ 
			get; 
			private set; 
		} = new List<(string Name, TimeSpan ElapsedTime)>();
	}
}
