namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// BookingType denotes the purpose of a particular booking.
	/// </summary>
	public static class BookingTypeConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.BookingType to ZenreTix.Services.Versioned.BookingType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.BookingType value</returns>
		public static BookingType ToServices86(this ZenreTix.Data.BookingType source)
		{
			// Cast through short, so both booking enums must share their numeric values.
			return (BookingType)(short)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.BookingType to ZenreTix.Data.BookingType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.BookingType value</returns>
		public static ZenreTix.Data.BookingType FromServices86(this BookingType source)
		{
			// Undefined values become unnamed BookingType numbers.
			return (ZenreTix.Data.BookingType)(short)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.BookingType to ZenreTix.Services.Versioned.BookingType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.BookingType value</returns>
		public static BookingType[] ToServices86(this ZenreTix.Data.BookingType[] source)
		{
			// A null array throws. The order is kept.
			BookingType[] convertedArray = new BookingType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.BookingType to ZenreTix.Data.BookingType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.BookingType value</returns>
		public static ZenreTix.Data.BookingType[] FromServices86(this BookingType[] source)
		{
			ZenreTix.Data.BookingType[] convertedArray = new ZenreTix.Data.BookingType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
