/*
 * Converts owner-relation values between the CRM.Services and Services87 models, singly or as
 * arrays. Id, Value and Tooltip are copied in both directions without change. The source and
 * result, both cast to Carrier, are then passed to the Carrier extension. The array methods use
 * the single conversion for each slot.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class RelationToOwnerConverter
    {
		public static ZenreTix.Services87.RelationToOwner ToServices87(this ZenreTix.CRM.Services.RelationToOwner source)
		{
			if (source is null)
			{
				return null;
			}

			// Build the result first so the Carrier step after this initializer has a target. The
			// cast to Carrier picks the overload that takes that target.
			var result = new ZenreTix.Services87.RelationToOwner
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.RelationToOwner FromServices87(this ZenreTix.Services87.RelationToOwner source)
		{
			if (source is null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.RelationToOwner
			{
				Id = source.Id, 
				Value = source.Value, 
				Tooltip = source.Tooltip
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.RelationToOwner[] ToServices87(this ZenreTix.CRM.Services.RelationToOwner[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.RelationToOwner[source.Length];
			// The result has the same length and order as the source. A null element maps to null
			// through the single-object null check.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.RelationToOwner[] FromServices87(this ZenreTix.Services87.RelationToOwner[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.RelationToOwner[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
