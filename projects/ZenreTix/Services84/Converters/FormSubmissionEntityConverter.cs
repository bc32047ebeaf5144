/*
 * Maps form submissions between the ZenreTix.CRM.Services shape and the unqualified shape in both
 * directions, singly or as arrays. The only value altered on the way is WhenSubmitted, whose Kind
 * becomes Unspecified when converting toward the unqualified shape. Identifiers, the email address
 * and the response are copied as they stand. CustomConverters gets the final word on each
 * converted object.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Provides conversion extension methods to convert from a later service version output type
    /// to a v84 type.
    /// </summary>
	public static class FormSubmissionEntityConverter
	{
		public static FormSubmissionEntity ToServices84(this ZenreTix.CRM.Services.FormSubmissionEntity source)
		{
			if (source == null)
				return null;

			// WhenSubmitted keeps the same ticks, so 14:30 stays 14:30; only its Kind becomes
			// Unspecified.
			FormSubmissionEntity returnValue = new FormSubmissionEntity
			{
				FormSubmissionId = source.FormSubmissionId,
				FormId = source.FormId,
				WhenSubmitted = DateTime.SpecifyKind(source.WhenSubmitted, DateTimeKind.Unspecified),
				ContactId = source.ContactId,
				PersonId = source.PersonId,
				EmailAddress = source.EmailAddress,
				ResponseShipmentAddrId = source.ResponseShipmentAddrId,
				Response = source.Response
			};
			// Called after the initializer, so any value it assigns replaces the plain copy.
			CustomConverters.ToServices84(source, returnValue);
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.FormSubmissionEntity FromServices84(this FormSubmissionEntity source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.FormSubmissionEntity returnValue = new ZenreTix.CRM.Services.FormSubmissionEntity
			{
				FormSubmissionId = source.FormSubmissionId,
				FormId = source.FormId,
				WhenSubmitted = source.WhenSubmitted,
				ContactId = source.ContactId,
				PersonId = source.PersonId,
				EmailAddress = source.EmailAddress,
				ResponseShipmentAddrId = source.ResponseShipmentAddrId,
				Response = source.Response
			};
			CustomConverters.FromServices84(source, returnValue);
			
			return returnValue;
		}

		public static FormSubmissionEntity[] ToServices84 (this ZenreTix.CRM.Services.FormSubmissionEntity[] source)
		{
			if (source == null)
				return null;

			FormSubmissionEntity[] returnValue = new FormSubmissionEntity[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].ToServices84();
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.FormSubmissionEntity[] FromServices84 (this FormSubmissionEntity[] source)
		{
			if (source == null)
				return null;

			// Order is kept: element i of the result always comes from element i of the source.
			ZenreTix.CRM.Services.FormSubmissionEntity[] returnValue = new ZenreTix.CRM.Services.FormSubmissionEntity[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].FromServices84();
			
			return returnValue;
		}
	}
}
