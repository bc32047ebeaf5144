/*
 * Converts document records between the CRM.Services type and the Services86 type, singly or as
 * arrays. Each direction assigns the same seventeen members directly, with no nested conversion.
 * These cover identifiers, names, references, template and published flag, and linked person,
 * contact, project and associate. After the initializer, the target goes through the source's
 * two-argument overload before being returned. The array methods convert element by element with
 * the same semantics.
 */
namespace ZenreTix.Services86.Converters
{
	public static class DocumentConverter
	{

		public static Document ToServices86(this global::ZenreTix.CRM.Services.Document source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Every member here is a direct assignment. Display values such as PersonFullName and
			// ContactName are copied from the source as they stand, not looked up from the
			// corresponding IDs.
			var target = new Document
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
				AssociateId = source.AssociateId
			};
	
			// Called after all seventeen assignments, so anything it sets takes precedence.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.Document FromServices86(this Document source)
		{
			if (source == null)
			{
				return null;
			}
	
			// The reverse direction lists the same seventeen members, so a round trip through both
			// methods carries each of them across unchanged.
			var target = new global::ZenreTix.CRM.Services.Document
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
				AssociateId = source.AssociateId
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static Document[] ToServices86(this global::ZenreTix.CRM.Services.Document[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// The output has the input's length and order. A null document stays null, and an
			// empty array gives an empty array.
			var target = new Document[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.Document[] FromServices86(this Document[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.Document[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
