/*
 * Maps a consent person link between the ZenreTix.CRM.Services shape and the unqualified shape in
 * both directions, singly or as arrays. Its ConsentSource, LegalBase and ConsentPurpose values are
 * not copied as they stand but passed through the ToServices84 or FromServices84 extension for
 * their own types. The ids and the comment are copied directly. CustomConverters is called with
 * the finished object, and the array forms convert each index in turn, keeping the length and any
 * null entries.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Provides conversion extension methods to convert from a later service version output type
    /// to a v84 type.
    /// </summary>
	public static class ConsentPersonConverter
	{
		public static ConsentPerson ToServices84(this ZenreTix.CRM.Services.ConsentPerson source)
		{
			if (source == null)
				return null;

			// The nested values are converted inside the initializer, so CustomConverters later
			// sees them already in the target shape.
			ConsentPerson returnValue = new ConsentPerson
			{
				ConsentPersonId = source.ConsentPersonId,
				ConsentSource = source.ConsentSource.ToServices84(),
				LegalBase = source.LegalBase.ToServices84(),
				PersonId = source.PersonId,
				ConsentPurpose = source.ConsentPurpose.ToServices84(),
				Comment = source.Comment
			};
			CustomConverters.ToServices84(source, returnValue);
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.ConsentPerson FromServices84(this ConsentPerson source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ConsentPerson returnValue = new ZenreTix.CRM.Services.ConsentPerson
			{
				ConsentPersonId = source.ConsentPersonId,
				ConsentSource = source.ConsentSource.FromServices84(),
				LegalBase = source.LegalBase.FromServices84(),
				PersonId = source.PersonId,
				ConsentPurpose = source.ConsentPurpose.FromServices84(),
				Comment = source.Comment
			};
			CustomConverters.FromServices84(source, returnValue);
			
			return returnValue;
		}

		public static ConsentPerson[] ToServices84 (this ZenreTix.CRM.Services.ConsentPerson[] source)
		{
			if (source == null)
				return null;

			// An empty input yields an empty array, not null; only a null array returns null.
			ConsentPerson[] returnValue = new ConsentPerson[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].ToServices84();
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.ConsentPerson[] FromServices84 (this ConsentPerson[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ConsentPerson[] returnValue = new ZenreTix.CRM.Services.ConsentPerson[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].FromServices84();
			
			return returnValue;
		}
	}
}
