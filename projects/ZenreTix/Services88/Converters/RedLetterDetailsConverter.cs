/*
 * Converts red-letter day details between the CRM and Services88 models, singly and as arrays.
 * Each single-object method sets OwnCountryDayTexts and OtherCountryDayTexts in an initializer,
 * then passes the source and the new target to the two-argument overload of the same name before
 * returning the target.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RedLetterDetailsConverter
	{
		public static RedLetterDetails ToServices88(this ZenreTix.CRM.Services.RedLetterDetails source)
		{
			if (source == null) return null;

			RedLetterDetails target = new RedLetterDetails
			{
				OwnCountryDayTexts = source.OwnCountryDayTexts,
				OtherCountryDayTexts = source.OtherCountryDayTexts
			};

			// This call comes after the initializer, so that overload sees the copied text
			// properties, and the same target object it receives is the one returned.
			source.ToServices88(target);

			return target;
		}

		public static ZenreTix.CRM.Services.RedLetterDetails FromServices88(this RedLetterDetails source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RedLetterDetails target = new ZenreTix.CRM.Services.RedLetterDetails
			{
				OwnCountryDayTexts = source.OwnCountryDayTexts,
				OtherCountryDayTexts = source.OtherCountryDayTexts
			};

			// The inbound direction keeps the same two-step order: initializer first, then the
			// overload on the Services88 source.
			source.FromServices88(target);

			return target;
		}

		public static RedLetterDetails[] ToServices88(this ZenreTix.CRM.Services.RedLetterDetails[] source)
		{
			if (source == null) return null;

			// Null array gives null; each element maps to the slot with the same index.
			RedLetterDetails[] target = new RedLetterDetails[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RedLetterDetails[] FromServices88(this RedLetterDetails[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RedLetterDetails[] target = new ZenreTix.CRM.Services.RedLetterDetails[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
