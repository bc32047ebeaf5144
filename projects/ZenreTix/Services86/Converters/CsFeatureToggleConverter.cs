/*
 * Converts feature toggles, a Name and a State, between the ZenreTix.CRM.Services and Services86
 * models. Each direction copies both members and then calls the CustomConverters hook with source
 * and result. Null input returns null, and the array overloads map element by element, keeping
 * length, order and null slots.
 */
namespace ZenreTix.Services86.Converters
{
	public static class CsFeatureToggleConverter
	{
		public static CsFeatureToggle ToServices86(this ZenreTix.CRM.Services.CsFeatureToggle source)
		{
			if (source is null)
				return null;
			var result = new CsFeatureToggle()
			{
				Name = source.Name,
				State = source.State
			};
			CustomConverters.ToServices86(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.CsFeatureToggle FromServices86(this CsFeatureToggle source)
		{
			if (source is null)
				return null;
			// No conversion step applies to State here, so only the hook afterwards could change
			// it.
			var result = new ZenreTix.CRM.Services.CsFeatureToggle()
			{
				Name = source.Name,
				State = source.State
			};
			CustomConverters.FromServices86(source, result);
			return result;
		}
		public static CsFeatureToggle[] ToServices86(this ZenreTix.CRM.Services.CsFeatureToggle[] source)
		{
			if (source is null)
				return null;
			var results = new CsFeatureToggle[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.CsFeatureToggle[] FromServices86(this CsFeatureToggle[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.CsFeatureToggle[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
