namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// AppointmentStatus denotes the state of an Appointment entity.
	/// </summary>
	public static class AppointmentStatusConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.AppointmentStatus to ZenreTix.Services.Versioned.AppointmentStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AppointmentStatus value</returns>
		public static AppointmentStatus ToServices86(this ZenreTix.Data.AppointmentStatus source)
		{
			// A direct numeric cast, so both enums must keep the same numbers for each status.
			return (AppointmentStatus)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.AppointmentStatus to ZenreTix.Data.AppointmentStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AppointmentStatus value</returns>
		public static ZenreTix.Data.AppointmentStatus FromServices86(this AppointmentStatus source)
		{
			// Unknown wire values are kept as numbers and not mapped to any default status.
			return (ZenreTix.Data.AppointmentStatus)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.AppointmentStatus to ZenreTix.Services.Versioned.AppointmentStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AppointmentStatus value</returns>
		public static AppointmentStatus[] ToServices86(this ZenreTix.Data.AppointmentStatus[] source)
		{
			// A null input throws NullReferenceException. Elements are converted one by one in
			// order.
			AppointmentStatus[] convertedArray = new AppointmentStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.AppointmentStatus to ZenreTix.Data.AppointmentStatus</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AppointmentStatus value</returns>
		public static ZenreTix.Data.AppointmentStatus[] FromServices86(this AppointmentStatus[] source)
		{
			ZenreTix.Data.AppointmentStatus[] convertedArray = new ZenreTix.Data.AppointmentStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
