/*
 * Converts DocumentEntity objects between ZenreTix.CRM.Services and the Services86 model, one
 * object or a whole array at a time. Plain values are assigned directly. Each nested object, such
 * as the creator, template, person, contact, project, sale, links and user-defined or extra
 * fields, is passed to its own converter class, so the whole graph is rebuilt in the target types.
 * After the initializer, CustomConverters receives source and result for any extra mapping. The
 * array methods keep length and order.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class DocumentEntityConverter
	{
		
		public static DocumentEntity ToServices86(this ZenreTix.CRM.Services.DocumentEntity source)
		{
			if (source == null)
			{
				return null;
			}

			// CreatedDate, UpdatedDate and Date go through DateTime.SpecifyKind with
			// DateTimeKind.Unspecified. Their ticks and clock reading stay the same and only the
			// Kind flag is reset, so a value marked Utc or Local arrives marked Unspecified.
			// PublishEventDate, PublishTo and PublishFrom are assigned without that step.
			// UpdatedBy, CreatedBy and Associate all use AssociateConverter.
			var result = new DocumentEntity
			{
				DocumentId = source.DocumentId,
				UpdatedBy = AssociateConverter.ToServices86(source.UpdatedBy),
				CreatedBy = AssociateConverter.ToServices86(source.CreatedBy),
				Attention = source.Attention,
				Header = source.Header,
				Name = source.Name,
				OurRef = source.OurRef,
				YourRef = source.YourRef,
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				Description = source.Description,
				DocumentTemplate = DocumentTemplateConverter.ToServices86(source.DocumentTemplate),
				Person = PersonConverter.ToServices86(source.Person),
				Associate = AssociateConverter.ToServices86(source.Associate),
				Contact = ContactConverter.ToServices86(source.Contact),
				Project = ProjectConverter.ToServices86(source.Project),
				Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
				ExternalRef = source.ExternalRef,
				Completed = ActivityStatusConverter.ToServices86(source.Completed),
				ActiveLinks = source.ActiveLinks,
				Type = AppointmentTypeConverter.ToServices86(source.Type),
				Links = LinkConverter.ToServices86(source.Links),
				LockSemantics = DocumentLockSemanticsConverter.ToServices86(source.LockSemantics),
				Sale = SaleConverter.ToServices86(source.Sale),
				SuggestedDocumentId = source.SuggestedDocumentId,
				UserDefinedFields = CustomConverters.ToServices86(source.UserDefinedFields),
				ExtraFields = CustomConverters.ToServices86(source.ExtraFields),
				PublishEventDate = source.PublishEventDate,
				PublishTo = source.PublishTo,
				PublishFrom = source.PublishFrom,
				IsPublished = source.IsPublished,
				VisibleFor = VisibleForConverter.ToServices86(source.VisibleFor)
			};
			
			// Called last so the hook sees every mapped property already set; any property it
			// writes replaces the value from the initializer.
			CustomConverters.ToServices86(source, result);
			return result;
		}

		
		public static ZenreTix.CRM.Services.DocumentEntity FromServices86(this DocumentEntity source)
		{
			if (source == null)
			{
				return null;
			}

			// In this direction CreatedDate, UpdatedDate and Date are copied unchanged, with no
			// SpecifyKind step, so the Kind carried by the Services86 values passes through as it
			// is.
			var result = new ZenreTix.CRM.Services.DocumentEntity
			{
				DocumentId = source.DocumentId,
				UpdatedBy = AssociateConverter.FromServices86(source.UpdatedBy),
				CreatedBy = AssociateConverter.FromServices86(source.CreatedBy),
				Attention = source.Attention,
				Header = source.Header,
				Name = source.Name,
				OurRef = source.OurRef,
				YourRef = source.YourRef,
				CreatedDate = source.CreatedDate,
				UpdatedDate = source.UpdatedDate,
				Description = source.Description,
				DocumentTemplate = DocumentTemplateConverter.FromServices86(source.DocumentTemplate),
				Person = PersonConverter.FromServices86(source.Person),
				Associate = AssociateConverter.FromServices86(source.Associate),
				Contact = ContactConverter.FromServices86(source.Contact),
				Project = ProjectConverter.FromServices86(source.Project),
				Date = source.Date,
				ExternalRef = source.ExternalRef,
				Completed = ActivityStatusConverter.FromServices86(source.Completed),
				ActiveLinks = source.ActiveLinks,
				Type = AppointmentTypeConverter.FromServices86(source.Type),
				Links = LinkConverter.FromServices86(source.Links),
				LockSemantics = DocumentLockSemanticsConverter.FromServices86(source.LockSemantics),
				Sale = SaleConverter.FromServices86(source.Sale),
				SuggestedDocumentId = source.SuggestedDocumentId,
				UserDefinedFields = CustomConverters.FromServices86(source.UserDefinedFields),
				ExtraFields = CustomConverters.FromServices86(source.ExtraFields),
				PublishEventDate = source.PublishEventDate,
				PublishTo = source.PublishTo,
				PublishFrom = source.PublishFrom,
				IsPublished = source.IsPublished,
				VisibleFor = VisibleForConverter.FromServices86(source.VisibleFor)
			};
			
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static DocumentEntity[] ToServices86(this ZenreTix.CRM.Services.DocumentEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new DocumentEntity[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// Each element goes through the ToServices86 extension above, which returns null
				// for a null source. An input of {a, null, b} therefore yields a three-slot array
				// with index 1 null, and an empty input yields a new empty array.
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.DocumentEntity[] FromServices86(this DocumentEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.DocumentEntity[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
