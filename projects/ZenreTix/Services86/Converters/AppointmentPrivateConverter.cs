namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// AppointmentPrivate denotes the privacy level of an Appointment entity.
	/// </summary>
	public static class AppointmentPrivateConverter
	{
		/// <summary>Converts enum value of ZenreTix.Data.AppointmentPrivate to ZenreTix.Services.Versioned.AppointmentPrivate</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AppointmentPrivate value</returns>
		public static AppointmentPrivate ToServices86(this ZenreTix.Data.AppointmentPrivate source)
		{
			// A direct numeric cast. Reordering or renumbering either enum would quietly change
			// the privacy level that is sent.
			return (AppointmentPrivate)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.AppointmentPrivate to ZenreTix.Data.AppointmentPrivate</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AppointmentPrivate value</returns>
		public static ZenreTix.Data.AppointmentPrivate FromServices86(this AppointmentPrivate source)
		{
			// Values outside the defined members are not rejected and reach the internal model as
			// is.
			return (ZenreTix.Data.AppointmentPrivate)source;
		}

		/// <summary>Converts an array of ZenreTix.Data.AppointmentPrivate to ZenreTix.Services.Versioned.AppointmentPrivate</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AppointmentPrivate value</returns>
		public static AppointmentPrivate[] ToServices86(this ZenreTix.Data.AppointmentPrivate[] source)
		{
			// There is no null guard, so the caller must pass an array, even an empty one.
			AppointmentPrivate[] convertedArray = new AppointmentPrivate[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.AppointmentPrivate to ZenreTix.Data.AppointmentPrivate</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Data.AppointmentPrivate value</returns>
		public static ZenreTix.Data.AppointmentPrivate[] FromServices86(this AppointmentPrivate[] source)
		{
			ZenreTix.Data.AppointmentPrivate[] convertedArray = new ZenreTix.Data.AppointmentPrivate[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
