namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// Indicates the source of associated references (foreign keys) within an associate structure.
	/// </summary>
	public static class AssociateSourceTypeConverter
	{
		/// <summary>Converts enum value of ZenreTix.CRM.Services.Util.AssociateSourceType to ZenreTix.Services.Versioned.AssociateSourceType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AssociateSourceType value</returns>
		public static AssociateSourceType ToServices86(this ZenreTix.CRM.Services.Util.AssociateSourceType source)
		{
			// Cast through short. The internal enum in the Util namespace and the versioned one
			// must keep the same numbers.
			return (AssociateSourceType)(short)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.AssociateSourceType to ZenreTix.CRM.Services.Util.AssociateSourceType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.CRM.Services.Util.AssociateSourceType value</returns>
		public static ZenreTix.CRM.Services.Util.AssociateSourceType FromServices86(this AssociateSourceType source)
		{
			// Values are not checked against defined members before the cast.
			return (ZenreTix.CRM.Services.Util.AssociateSourceType)(short)source;
		}

		/// <summary>Converts an array of ZenreTix.CRM.Services.Util.AssociateSourceType to ZenreTix.Services.Versioned.AssociateSourceType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.AssociateSourceType value</returns>
		public static AssociateSourceType[] ToServices86(this ZenreTix.CRM.Services.Util.AssociateSourceType[] source)
		{
			// A null array throws NullReferenceException, and the order of the elements is kept.
			AssociateSourceType[] convertedArray = new AssociateSourceType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.AssociateSourceType to ZenreTix.CRM.Services.Util.AssociateSourceType</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.CRM.Services.Util.AssociateSourceType value</returns>
		public static ZenreTix.CRM.Services.Util.AssociateSourceType[] FromServices86(this AssociateSourceType[] source)
		{
			ZenreTix.CRM.Services.Util.AssociateSourceType[] convertedArray = new ZenreTix.CRM.Services.Util.AssociateSourceType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
