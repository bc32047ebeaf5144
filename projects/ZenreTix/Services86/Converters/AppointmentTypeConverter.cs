namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// AppointmentType denotes the fundamental type of an Appointment entity. Every
	/// type has some inherent values, such as type-specific icons and selectible
	/// background colors.
	/// </summary>
	public static class AppointmentTypeConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.AppointmentType to ZenreTix.Services.Versioned.AppointmentType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AppointmentType value</returns>
		public static AppointmentType ToServices86(this ZenreTix.Data.AppointmentType source)
		{
			// A direct cast. Type numbers must match on both sides, or an appointment is sent with
			// the wrong type.
			return (AppointmentType)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.AppointmentType to ZenreTix.Data.AppointmentType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AppointmentType value</returns>
		public static ZenreTix.Data.AppointmentType FromServices86(this AppointmentType source)
		{
			// No validation is done: an undefined number becomes an unnamed AppointmentType.
			return (ZenreTix.Data.AppointmentType)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.AppointmentType to ZenreTix.Services.Versioned.AppointmentType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AppointmentType value</returns>
		public static AppointmentType[] ToServices86(this ZenreTix.Data.AppointmentType[] source)
		{
			// There is no null check. The result has the same length as the source.
			AppointmentType[] convertedArray = new AppointmentType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.AppointmentType to ZenreTix.Data.AppointmentType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AppointmentType value</returns>
		public static ZenreTix.Data.AppointmentType[] FromServices86(this AppointmentType[] source)
		{
			ZenreTix.Data.AppointmentType[] convertedArray = new ZenreTix.Data.AppointmentType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
