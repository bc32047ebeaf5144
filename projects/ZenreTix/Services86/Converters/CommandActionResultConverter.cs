namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// CommandResult - deprecated, use CommandActionResult
	/// </summary>
	public static class CommandActionResultConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.CommandActionResult to ZenreTix.Services.Versioned.CommandActionResult</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.CommandActionResult value</returns>
		public static CommandActionResult ToServices86(this ZenreTix.Data.CommandActionResult source)
		{
			// Cast through short. Result codes must keep the same numbers on both sides.
			return (CommandActionResult)(short)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.CommandActionResult to ZenreTix.Data.CommandActionResult</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.CommandActionResult value</returns>
		public static ZenreTix.Data.CommandActionResult FromServices86(this CommandActionResult source)
		{
			// No validation is done on results coming from the wire.
			return (ZenreTix.Data.CommandActionResult)(short)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.CommandActionResult to ZenreTix.Services.Versioned.CommandActionResult</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.CommandActionResult value</returns>
		public static CommandActionResult[] ToServices86(this ZenreTix.Data.CommandActionResult[] source)
		{
			// There is no null guard. The order and length are kept.
			CommandActionResult[] convertedArray = new CommandActionResult[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.CommandActionResult to ZenreTix.Data.CommandActionResult</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.CommandActionResult value</returns>
		public static ZenreTix.Data.CommandActionResult[] FromServices86(this CommandActionResult[] source)
		{
			ZenreTix.Data.CommandActionResult[] convertedArray = new ZenreTix.Data.CommandActionResult[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
