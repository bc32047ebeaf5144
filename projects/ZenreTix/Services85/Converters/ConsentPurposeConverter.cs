/*
 * Converts consent-purpose records between the CRM service type and the Services85 type, including
 * the nested UpdatedBy associate, which goes through its own converter. The two directions differ
 * in one field: going to Services85 the UpdatedDate loses its DateTimeKind, and coming back it is
 * copied as is. Single-item methods finish by passing source and target to a two-argument
 * overload, and the array methods apply the single-item methods per element.
 */
using System;

namespace ZenreTix.Services85.Converters
{
	public static class ConsentPurposeConverter
	{
		public static ConsentPurpose ToServices85(this ZenreTix.CRM.Services.ConsentPurpose source)
		{
			if (source == null) return null;

			// SpecifyKind keeps the ticks and only relabels the kind, so a Utc UpdatedDate of
			// 14:30 arrives as 14:30 with Kind Unspecified and no shift to local time. UpdatedBy
			// goes through the Associate overload of ToServices85 because the two sides use
			// different associate types.
			var target = new ConsentPurpose
			{
				ConsentPurposeId = source.ConsentPurposeId,		// System.Int32
				Name = source.Name,		// System.String
				ConsentText = source.ConsentText,		// System.String
				FormText = source.FormText,		// System.String
				Key = source.Key,		// System.String
				Tooltip = source.Tooltip,		// System.String
				Active = source.Active,		// System.Boolean
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),		// System.DateTime
				UpdatedBy = source.UpdatedBy.ToServices85(),		// ZenreTix.CRM.Services.Associate --> ZenreTix.Services.Versioned.Associate
				Deleted = source.Deleted,		// System.Boolean
				Rank = source.Rank,		// System.Int32
				PrivacyStatementDesc = source.PrivacyStatementDesc,		// System.String
				PrivacyStatementUrl = source.PrivacyStatementUrl,		// System.String
			};

			// Runs after every copy, including the converted UpdatedBy, so what it sets on target
			// wins.
			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.ConsentPurpose FromServices85(this ConsentPurpose source)
		{
			if (source == null) return null;

			// UpdatedDate gets no SpecifyKind on this path, so the value returns with whatever
			// Kind the Services85 object holds, not the Kind it had before ToServices85.
			var target = new ZenreTix.CRM.Services.ConsentPurpose
			{
				ConsentPurposeId = source.ConsentPurposeId,		// System.Int32
				Name = source.Name,		// System.String
				ConsentText = source.ConsentText,		// System.String
				FormText = source.FormText,		// System.String
				Key = source.Key,		// System.String
				Tooltip = source.Tooltip,		// System.String
				Active = source.Active,		// System.Boolean
				UpdatedDate = source.UpdatedDate,		// System.DateTime
				UpdatedBy = source.UpdatedBy.FromServices85(),		// ZenreTix.Services.Versioned.Associate --> ZenreTix.CRM.Services.Associate
				Deleted = source.Deleted,		// System.Boolean
				Rank = source.Rank,		// System.Int32
				PrivacyStatementDesc = source.PrivacyStatementDesc,		// System.String
				PrivacyStatementUrl = source.PrivacyStatementUrl,		// System.String
			};

			source.FromServices85(target);

			return target;
		}

		public static ConsentPurpose[] ToServices85(this ZenreTix.CRM.Services.ConsentPurpose[] source)
		{
			if (source == null) return null;

			var target = new ConsentPurpose[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.ConsentPurpose[] FromServices85(this ConsentPurpose[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.ConsentPurpose[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
