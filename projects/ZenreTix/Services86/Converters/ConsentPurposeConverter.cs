/*
 * Maps consent purpose records between the internal CRM service type and the Services86 type,
 * field by field, in either direction. Each single-item method builds a fresh target, copies the
 * fields, then runs the Carrier step. The array overloads loop over the single-item methods. Two
 * fields need more than a plain copy: UpdatedDate loses its DateTimeKind on the way out, and
 * UpdatedBy is passed through the associate converter.
 */
using System;
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// Converts consent purposes in both directions, including the nested associate in UpdatedBy.
	/// </summary>
	public static class ConsentPurposeConverter
	{
		public static ConsentPurpose ToServices86(this SOTypes.ConsentPurpose source)
		{
			if (source == null)
			{ return null; }

			// Only the clock value of UpdatedDate is kept. SpecifyKind leaves the ticks alone and
			// sets Kind to Unspecified, so a Utc 10:00 comes out as 10:00 with no zone attached.
			// UpdatedBy is converted as a nested associate through AssociateConverter and is not
			// assigned as it stands.
			var target = new ConsentPurpose()
			{
				ConsentPurposeId = source.ConsentPurposeId,
				Name = source.Name,
				ConsentText = source.ConsentText,
				FormText = source.FormText,
				Key = source.Key,
				Tooltip = source.Tooltip,
				Active = source.Active,
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				UpdatedBy = AssociateConverter.ToServices86(source.UpdatedBy), /* know type */
				Deleted = source.Deleted,
				Rank = source.Rank,
				PrivacyStatementDesc = source.PrivacyStatementDesc,
				PrivacyStatementUrl = source.PrivacyStatementUrl,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.ConsentPurpose FromServices86(this ConsentPurpose source)
		{
			if (source == null)
			{ return null; }

			// The reverse direction copies UpdatedDate unchanged, so whatever Kind the Services86
			// value carries is kept in the internal object.
			var target = new SOTypes.ConsentPurpose()
			{
				ConsentPurposeId = source.ConsentPurposeId,
				Name = source.Name,
				ConsentText = source.ConsentText,
				FormText = source.FormText,
				Key = source.Key,
				Tooltip = source.Tooltip,
				Active = source.Active,
				UpdatedDate = source.UpdatedDate,
				UpdatedBy = AssociateConverter.FromServices86(source.UpdatedBy), /* known type */
				Deleted = source.Deleted,
				Rank = source.Rank,
				PrivacyStatementDesc = source.PrivacyStatementDesc,
				PrivacyStatementUrl = source.PrivacyStatementUrl,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static ConsentPurpose[] ToServices86(this SOTypes.ConsentPurpose[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new ConsentPurpose[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				// Converts each element in order; a null element gives a null slot.
				target[index] = ((SOTypes.ConsentPurpose)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.ConsentPurpose[] FromServices86(this ConsentPurpose[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new SOTypes.ConsentPurpose[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((ConsentPurpose)source[index]).FromServices86();
			}

			return target;
		}
	}
}
