namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// Command - deprecated, use CommandAction.
	/// </summary>
	public static class CommandActionConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.CommandAction to ZenreTix.Services.Versioned.CommandAction</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.CommandAction value</returns>
		public static CommandAction ToServices86(this ZenreTix.Data.CommandAction source)
		{
			// Cast through short, so both enums must keep the same numbers for each action.
			return (CommandAction)(short)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.CommandAction to ZenreTix.Data.CommandAction</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.CommandAction value</returns>
		public static ZenreTix.Data.CommandAction FromServices86(this CommandAction source)
		{
			// Undefined values pass through as raw numbers.
			return (ZenreTix.Data.CommandAction)(short)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.CommandAction to ZenreTix.Services.Versioned.CommandAction</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.CommandAction value</returns>
		public static CommandAction[] ToServices86(this ZenreTix.Data.CommandAction[] source)
		{
			// A null input throws NullReferenceException. An empty input gives an empty array.
			CommandAction[] convertedArray = new CommandAction[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.CommandAction to ZenreTix.Data.CommandAction</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.CommandAction value</returns>
		public static ZenreTix.Data.CommandAction[] FromServices86(this CommandAction[] source)
		{
			ZenreTix.Data.CommandAction[] convertedArray = new ZenreTix.Data.CommandAction[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
