namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// BlobLinkType denotes how a Blob (binary data) is stored within the database.
	/// </summary>
	public static class BlobLinkTypeConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.BlobLinkType to ZenreTix.Services.Versioned.BlobLinkType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.BlobLinkType value</returns>
		public static BlobLinkType ToServices86(this ZenreTix.Data.BlobLinkType source)
		{
			// A direct numeric cast, relying on the same numbers for each storage kind on both
			// sides.
			return (BlobLinkType)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.BlobLinkType to ZenreTix.Data.BlobLinkType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.BlobLinkType value</returns>
		public static ZenreTix.Data.BlobLinkType FromServices86(this BlobLinkType source)
		{
			// An unknown number is passed through, not rejected.
			return (ZenreTix.Data.BlobLinkType)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.BlobLinkType to ZenreTix.Services.Versioned.BlobLinkType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.BlobLinkType value</returns>
		public static BlobLinkType[] ToServices86(this ZenreTix.Data.BlobLinkType[] source)
		{
			// A null input throws. An empty input gives an empty array.
			BlobLinkType[] convertedArray = new BlobLinkType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.BlobLinkType to ZenreTix.Data.BlobLinkType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.BlobLinkType value</returns>
		public static ZenreTix.Data.BlobLinkType[] FromServices86(this BlobLinkType[] source)
		{
			ZenreTix.Data.BlobLinkType[] convertedArray = new ZenreTix.Data.BlobLinkType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
