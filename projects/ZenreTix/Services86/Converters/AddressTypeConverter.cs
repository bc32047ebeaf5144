namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// Different types of addresses.
	/// </summary>
	public static class AddressTypeConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.AddressType to ZenreTix.Services.Versioned.AddressType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AddressType value</returns>
		public static AddressType ToServices86(this ZenreTix.Data.AddressType source)
		{
			// A direct cast with no short step, so it relies on matching numeric values in both
			// enums. Unknown values pass through unchanged.
			return (AddressType)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.AddressType to ZenreTix.Data.AddressType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AddressType value</returns>
		public static ZenreTix.Data.AddressType FromServices86(this AddressType source)
		{
			return (ZenreTix.Data.AddressType)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.AddressType to ZenreTix.Services.Versioned.AddressType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AddressType value</returns>
		public static AddressType[] ToServices86(this ZenreTix.Data.AddressType[] source)
		{
			// A null input throws. The output has the same length and order as the input.
			AddressType[] convertedArray = new AddressType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.AddressType to ZenreTix.Data.AddressType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AddressType value</returns>
		public static ZenreTix.Data.AddressType[] FromServices86(this AddressType[] source)
		{
			ZenreTix.Data.AddressType[] convertedArray = new ZenreTix.Data.AddressType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
