namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// An enumerated type that represents the distinct states of a
	/// BatchTask. It is referenced by <see cref="BatchTask"/> and
	/// provides various values in the <see cref="BatchTaskResultData"/> structure.
	/// </summary>
	public static class BatchTaskStateConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.BatchTaskState to ZenreTix.Services.Versioned.BatchTaskState</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.BatchTaskState value</returns>
		public static BatchTaskState ToServices86(this ZenreTix.Data.BatchTaskState source)
		{
			// Cast through short. Any state added on one side without the same number on the other
			// would arrive as a different or unnamed state.
			return (BatchTaskState)(short)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.BatchTaskState to ZenreTix.Data.BatchTaskState</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.BatchTaskState value</returns>
		public static ZenreTix.Data.BatchTaskState FromServices86(this BatchTaskState source)
		{
			// No range check is made on values coming from the wire.
			return (ZenreTix.Data.BatchTaskState)(short)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.BatchTaskState to ZenreTix.Services.Versioned.BatchTaskState</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.BatchTaskState value</returns>
		public static BatchTaskState[] ToServices86(this ZenreTix.Data.BatchTaskState[] source)
		{
			// There is no null guard. The output length equals the input length.
			BatchTaskState[] convertedArray = new BatchTaskState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.BatchTaskState to ZenreTix.Data.BatchTaskState</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.BatchTaskState value</returns>
		public static ZenreTix.Data.BatchTaskState[] FromServices86(this BatchTaskState[] source)
		{
			ZenreTix.Data.BatchTaskState[] convertedArray = new ZenreTix.Data.BatchTaskState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
