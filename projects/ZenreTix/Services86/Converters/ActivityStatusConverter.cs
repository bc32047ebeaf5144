namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// An ActivityStatus represents the state of an Activity (Appointment or Sale).
	/// </summary>
	public static class ActivityStatusConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.ActivityStatus to ZenreTix.Services.Versioned.ActivityStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.ActivityStatus value</returns>
		public static ActivityStatus ToServices86(this ZenreTix.Data.ActivityStatus source)
		{
			// Goes through short, so the two enums must share numeric values. A value without a
			// named member is passed on unchecked.
			return (ActivityStatus)(short)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.ActivityStatus to ZenreTix.Data.ActivityStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.ActivityStatus value</returns>
		public static ZenreTix.Data.ActivityStatus FromServices86(this ActivityStatus source)
		{
			// No range check is made: any short from the wire becomes an ActivityStatus, even one
			// without a named member.
			return (ZenreTix.Data.ActivityStatus)(short)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.ActivityStatus to ZenreTix.Services.Versioned.ActivityStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.ActivityStatus value</returns>
		public static ActivityStatus[] ToServices86(this ZenreTix.Data.ActivityStatus[] source)
		{
			// A null array throws NullReferenceException, unlike the rights arrays, which return
			// null. An empty array gives an empty array.
			ActivityStatus[] convertedArray = new ActivityStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.ActivityStatus to ZenreTix.Data.ActivityStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.ActivityStatus value</returns>
		public static ZenreTix.Data.ActivityStatus[] FromServices86(this ActivityStatus[] source)
		{
			ZenreTix.Data.ActivityStatus[] convertedArray = new ZenreTix.Data.ActivityStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
