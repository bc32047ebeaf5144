namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// CheckoutState enumerates the checkout state of a Document.
	/// </summary>
	public static class CheckoutStateConverter
	{
		/// <summary>Converts enum value of ZenreTix.CRM.Documents.CheckoutState to ZenreTix.Services.Versioned.CheckoutState</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.CheckoutState value</returns>
		public static CheckoutState ToServices86(this ZenreTix.CRM.Documents.CheckoutState source)
		{
			// Cast through short. The document-side enum and the versioned one must keep the same
			// numbers.
			return (CheckoutState)(short)source;
		}
		
		/// <summary>Converts enum value of ZenreTix.Services.Versioned.CheckoutState to ZenreTix.CRM.Documents.CheckoutState</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.CRM.Documents.CheckoutState value</returns>
		public static ZenreTix.CRM.Documents.CheckoutState FromServices86(this CheckoutState source)
		{
			// No check that the value is a defined checkout state.
			return (ZenreTix.CRM.Documents.CheckoutState)(short)source;
		}

		/// <summary>Converts an array of ZenreTix.CRM.Documents.CheckoutState to ZenreTix.Services.Versioned.CheckoutState</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.Services.Versioned.CheckoutState value</returns>
		public static CheckoutState[] ToServices86(this ZenreTix.CRM.Documents.CheckoutState[] source)
		{
			// There is no null guard. The result has the same length as the source.
			CheckoutState[] convertedArray = new CheckoutState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].ToServices86();
			}
			return convertedArray;
		}
		
		/// <summary>Converts an array of ZenreTix.Services.Versioned.CheckoutState to ZenreTix.CRM.Documents.CheckoutState</summary>
		/// <param name="source">The source value</param>
		/// <returns>The corresponding ZenreTix.CRM.Documents.CheckoutState value</returns>
		public static ZenreTix.CRM.Documents.CheckoutState[] FromServices86(this CheckoutState[] source)
		{
			ZenreTix.CRM.Documents.CheckoutState[] convertedArray = new ZenreTix.CRM.Documents.CheckoutState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				convertedArray[i] = source[i].FromServices86();
			}
			return convertedArray;
		}
	}
}
