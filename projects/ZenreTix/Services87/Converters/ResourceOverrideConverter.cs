/*
 * Converts resource overrides between the CRM.Services and Services87 models, singly or as arrays.
 * ResourceName, ResourceValue, Culture and IsActive are copied directly in both directions. The
 * new object is then passed, with the source, to the Carrier extension through casts to Carrier.
 * The array methods call the single conversion once per element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class ResourceOverrideConverter
    {
		public static ZenreTix.Services87.ResourceOverride ToServices87(this ZenreTix.CRM.Services.ResourceOverride source)
		{
			if (source is null)
			{
				return null;
			}

			// All four members pass through unchanged. Culture is not parsed or checked here, so
			// any value, including null, is carried over as it is.
			var result = new ZenreTix.Services87.ResourceOverride
			{
				ResourceName = source.ResourceName, 
				ResourceValue = source.ResourceValue, 
				Culture = source.Culture, 
				IsActive = source.IsActive
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.ResourceOverride FromServices87(this ZenreTix.Services87.ResourceOverride source)
		{
			if (source is null)
			{
				return null;
			}

			// This mirrors ToServices87. The result must exist before the Carrier step that
			// follows, because that step takes it as its target.
			var result = new ZenreTix.CRM.Services.ResourceOverride
			{
				ResourceName = source.ResourceName, 
				ResourceValue = source.ResourceValue, 
				Culture = source.Culture, 
				IsActive = source.IsActive
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.ResourceOverride[] ToServices87(this ZenreTix.CRM.Services.ResourceOverride[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.ResourceOverride[source.Length];
			// Slot i of the result comes from slot i of the source. An empty input gives an empty
			// output, and a null element gives null.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.ResourceOverride[] FromServices87(this ZenreTix.Services87.ResourceOverride[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.ResourceOverride[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
