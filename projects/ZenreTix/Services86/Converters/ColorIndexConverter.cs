namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// AperoColor - An index into the color tables.
	/// </summary>
	public static class ColorIndexConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.ColorIndex to ZenreTix.Services.Versioned.ColorIndex</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.ColorIndex value</returns>
		public static ColorIndex ToServices86(this ZenreTix.Data.ColorIndex source)
		{
			// Colours from BlueAlt1 upward are folded in ranges onto a few older colours,
			// checked from the highest threshold down. The order matters, because each test relies
			// on the ones above it having failed. Only values below BlueAlt1 are cast through
			// unchanged.
			if (source >= ZenreTix.Data.ColorIndex.RedAlt1)
				return ColorIndex.LightRed;
			else if (source >= ZenreTix.Data.ColorIndex.YellowAlt1)
				return ColorIndex.LightYellow;
			else if (source >= ZenreTix.Data.ColorIndex.GreenAlt1)
				return ColorIndex.LightGreen;
			else if (source >= ZenreTix.Data.ColorIndex.GrayAlt1)
				return ColorIndex.LightGray;
			else if (source >= ZenreTix.Data.ColorIndex.BlueAlt1)
				return ColorIndex.DarkBlue;
			// Values below BlueAlt1 are assumed to share the same numbers in both enums.
			return (ColorIndex)(short)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.ColorIndex to ZenreTix.Data.ColorIndex</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.ColorIndex value</returns>
		public static ZenreTix.Data.ColorIndex FromServices86(this ColorIndex source)
		{
			// The reverse direction has no folding, so a colour that was folded on the way out
			// does not come back as the original value.
			return (ZenreTix.Data.ColorIndex)(short)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.ColorIndex to ZenreTix.Services.Versioned.ColorIndex</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.ColorIndex value</returns>
		public static ColorIndex[] ToServices86(this ZenreTix.Data.ColorIndex[] source)
		{
			// A null array throws. Each element goes through the folding above.
			ColorIndex[] convertedArray = new ColorIndex[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.ColorIndex to ZenreTix.Data.ColorIndex</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.ColorIndex value</returns>
		public static ZenreTix.Data.ColorIndex[] FromServices86(this ColorIndex[] source)
		{
			ZenreTix.Data.ColorIndex[] convertedArray = new ZenreTix.Data.ColorIndex[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
