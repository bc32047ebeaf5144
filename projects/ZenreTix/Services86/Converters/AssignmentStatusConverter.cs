namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// An AssignmentStatus represents the state of a particular agent
	/// instance subscribing to an Assignment (Appointment or Sale).
	/// </summary>
	public static class AssignmentStatusConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.AssignmentStatus to ZenreTix.Services.Versioned.AssignmentStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AssignmentStatus value</returns>
		public static AssignmentStatus ToServices86(this ZenreTix.Data.AssignmentStatus source)
		{
			// Cast through short, so matching numeric values in both enums are required. Undefined
			// values pass through unchanged.
			return (AssignmentStatus)(short)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.AssignmentStatus to ZenreTix.Data.AssignmentStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AssignmentStatus value</returns>
		public static ZenreTix.Data.AssignmentStatus FromServices86(this AssignmentStatus source)
		{
			// A wire value with no internal member is kept as a raw number.
			return (ZenreTix.Data.AssignmentStatus)(short)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.AssignmentStatus to ZenreTix.Services.Versioned.AssignmentStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AssignmentStatus value</returns>
		public static AssignmentStatus[] ToServices86(this ZenreTix.Data.AssignmentStatus[] source)
		{
			// A null array throws. An empty one returns an empty array.
			AssignmentStatus[] convertedArray = new AssignmentStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.AssignmentStatus to ZenreTix.Data.AssignmentStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AssignmentStatus value</returns>
		public static ZenreTix.Data.AssignmentStatus[] FromServices86(this AssignmentStatus[] source)
		{
			ZenreTix.Data.AssignmentStatus[] convertedArray = new ZenreTix.Data.AssignmentStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
