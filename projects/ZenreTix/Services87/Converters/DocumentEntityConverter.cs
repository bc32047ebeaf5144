/*
 * Converts a full document record between the CRM services and Services87 models. Plain fields are
 * copied directly. Related records go through their own type converters: the creating, updating
 * and owning associates, the person, contact, project, sale, template, links and visibility.
 * UserDefinedFields, ExtraFields and CustomFields go through the one-argument CustomConverters
 * overloads. After the initializer, the two-argument CustomConverters call receives both objects,
 * and the array methods reuse the single-record methods.
 */
namespace ZenreTix.Services87.Converters
{
	using System;

	public static class DocumentEntityConverter
	{
		/// <summary>
		/// In this direction, SpecifyKind sets CreatedDate, UpdatedDate and Date to
		/// DateTimeKind.Unspecified. Their ticks do not change, so a Utc value keeps the same clock
		/// time but is no longer marked Utc.
		/// </summary>
		public static DocumentEntity ToServices87(this ZenreTix.CRM.Services.DocumentEntity source)
		{
			if(source == null)
				return null;

			// UpdatedBy, CreatedBy and Associate each take a separate AssociateConverter call.
			// Completed, Type and LockSemantics are passed through their own converters instead of
			// being assigned. The three field collections use CustomConverters overloads that
			// return a value rather than the two-argument hook below.
			var destination = new DocumentEntity
			{
				DocumentId = source.DocumentId,
				UpdatedBy = AssociateConverter.ToServices87(source.UpdatedBy),
				CreatedBy = AssociateConverter.ToServices87(source.CreatedBy),
				Attention = source.Attention,
				Header = source.Header,
				Name = source.Name,
				OurRef = source.OurRef,
				YourRef = source.YourRef,
				CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
				UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
				Description = source.Description,
				DocumentTemplate = DocumentTemplateConverter.ToServices87(source.DocumentTemplate),
				Person = PersonConverter.ToServices87(source.Person),
				Associate = AssociateConverter.ToServices87(source.Associate),
				Contact = ContactConverter.ToServices87(source.Contact),
				Project = ProjectConverter.ToServices87(source.Project),
				Date = System.DateTime.SpecifyKind(source.Date, System.DateTimeKind.Unspecified),
				ExternalRef = source.ExternalRef,
				Completed = ActivityStatusConverter.ToServices87(source.Completed),
				ActiveLinks = source.ActiveLinks,
				Type = AppointmentTypeConverter.ToServices87(source.Type),
				Links = LinkConverter.ToServices87(source.Links),
				LockSemantics = DocumentLockSemanticsConverter.ToServices87(source.LockSemantics),
				Sale = SaleConverter.ToServices87(source.Sale),
				SuggestedDocumentId = source.SuggestedDocumentId,
				Snum = source.Snum,
				UserDefinedFields = CustomConverters.ToServices87(source.UserDefinedFields),
				ExtraFields = CustomConverters.ToServices87(source.ExtraFields),
				CustomFields = CustomConverters.ToServices87(source.CustomFields),
				PublishEventDate = source.PublishEventDate,
				PublishTo = source.PublishTo,
				PublishFrom = source.PublishFrom,
				IsPublished = source.IsPublished,
				VisibleFor = VisibleForConverter.ToServices87(source.VisibleFor)
			};
			// This runs last, after every nested conversion above has finished, so it sees the
			// complete converted record.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// The reverse direction copies all three dates without touching their Kind. A value that
		/// left with Unspecified therefore comes back Unspecified.
		/// </summary>
		public static ZenreTix.CRM.Services.DocumentEntity FromServices87(this DocumentEntity source)
		{
			if(source == null)
				return null;

			// This mirrors the ToServices87 initializer field for field, using each nested
			// converter's FromServices87 overload.
			var destination = new ZenreTix.CRM.Services.DocumentEntity
			{
				DocumentId = source.DocumentId,
				UpdatedBy = AssociateConverter.FromServices87(source.UpdatedBy),
				CreatedBy = AssociateConverter.FromServices87(source.CreatedBy),
				Attention = source.Attention,
				Header = source.Header,
				Name = source.Name,
				OurRef = source.OurRef,
				YourRef = source.YourRef,
				CreatedDate = source.CreatedDate,
				UpdatedDate = source.UpdatedDate,
				Description = source.Description,
				DocumentTemplate = DocumentTemplateConverter.FromServices87(source.DocumentTemplate),
				Person = PersonConverter.FromServices87(source.Person),
				Associate = AssociateConverter.FromServices87(source.Associate),
				Contact = ContactConverter.FromServices87(source.Contact),
				Project = ProjectConverter.FromServices87(source.Project),
				Date = source.Date,
				ExternalRef = source.ExternalRef,
				Completed = ActivityStatusConverter.FromServices87(source.Completed),
				ActiveLinks = source.ActiveLinks,
				Type = AppointmentTypeConverter.FromServices87(source.Type),
				Links = LinkConverter.FromServices87(source.Links),
				LockSemantics = DocumentLockSemanticsConverter.FromServices87(source.LockSemantics),
				Sale = SaleConverter.FromServices87(source.Sale),
				SuggestedDocumentId = source.SuggestedDocumentId,
				Snum = source.Snum,
				UserDefinedFields = CustomConverters.FromServices87(source.UserDefinedFields),
				ExtraFields = CustomConverters.FromServices87(source.ExtraFields),
				CustomFields = CustomConverters.FromServices87(source.CustomFields),
				PublishEventDate = source.PublishEventDate,
				PublishTo = source.PublishTo,
				PublishFrom = source.PublishFrom,
				IsPublished = source.IsPublished,
				VisibleFor = VisibleForConverter.FromServices87(source.VisibleFor)
			};
			// This runs after the reverse initializer, just as the forward hook does.
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null. Otherwise each record is converted at the same index, so order
		/// and length are kept and null entries stay null.
		/// </summary>
		public static DocumentEntity[] ToServices87(this ZenreTix.CRM.Services.DocumentEntity[] source)
		{
			if(source == null)
				return null;

			var destination = new DocumentEntity[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.DocumentEntity[] FromServices87(this DocumentEntity[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.DocumentEntity[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
