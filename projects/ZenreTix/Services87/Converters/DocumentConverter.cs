/*
 * Converts document summaries between the CRM services and Services87 types in both directions.
 * Every field is a straight property copy, with no nested converters and no date handling. Each
 * single-item method is a field list followed by a CustomConverters call, and the array methods
 * loop over it.
 */
namespace ZenreTix.Services87.Converters
{
	public static class DocumentConverter
	{
		public static Document ToServices87(this ZenreTix.CRM.Services.Document source)
		{
			if(source == null)
				return null;

			// Each assignment compiles only if the property exists on both types with an
			// assignable type. A property present on both types but missing from this list is not
			// copied here.
			var destination = new Document
			{
				DocumentId = source.DocumentId,
				Attention = source.Attention,
				Header = source.Header,
				Name = source.Name,
				OurRef = source.OurRef,
				YourRef = source.YourRef,
				Description = source.Description,
				DocumentTemplate = source.DocumentTemplate,
				IsPublished = source.IsPublished,
				PersonId = source.PersonId,
				PersonFullName = source.PersonFullName,
				AssociateFullName = source.AssociateFullName,
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				ProjectId = source.ProjectId,
				ProjectName = source.ProjectName,
				AssociateId = source.AssociateId,
				Snum = source.Snum
			};
			// This gets the filled destination after all eighteen fields are copied, so any value
			// it writes takes precedence.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.Document FromServices87(this Document source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.Document
			{
				DocumentId = source.DocumentId,
				Attention = source.Attention,
				Header = source.Header,
				Name = source.Name,
				OurRef = source.OurRef,
				YourRef = source.YourRef,
				Description = source.Description,
				DocumentTemplate = source.DocumentTemplate,
				IsPublished = source.IsPublished,
				PersonId = source.PersonId,
				PersonFullName = source.PersonFullName,
				AssociateFullName = source.AssociateFullName,
				ContactId = source.ContactId,
				ContactName = source.ContactName,
				ProjectId = source.ProjectId,
				ProjectName = source.ProjectName,
				AssociateId = source.AssociateId,
				Snum = source.Snum
			};
			// This is the reverse hook: it runs after the field list, just as in ToServices87.
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		public static Document[] ToServices87(this ZenreTix.CRM.Services.Document[] source)
		{
			if(source == null)
				return null;

			var destination = new Document[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		/// <summary>
		/// The result keeps the source's length and order. A null element maps to null through the
		/// single-item method, and a null array returns null.
		/// </summary>
		public static ZenreTix.CRM.Services.Document[] FromServices87(this Document[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.Document[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
