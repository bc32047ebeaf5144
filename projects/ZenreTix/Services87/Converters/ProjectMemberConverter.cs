/*
 * Maps a project member between the CRM service model and the Services87 model, covering the
 * member link ids, contact and person details, e-mail and phone data and the member type. Both
 * directions assign the same twenty-one properties one to one, with no nested converter and no
 * altered value, so the two single-object methods mirror each other exactly. Each returns null for
 * null input, then passes its new result to the two-argument overload. The array methods run the
 * single-object method per element.
 */
using System.Linq;

namespace ZenreTix.Services87.Converters
{
	public static class ProjectMemberConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectMember to ZenreTix.Services87.ProjectMember
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectMember</returns>
		public static ProjectMember ToServices87(this ZenreTix.CRM.Services.ProjectMember source)
		{
			if (source == null) return null;

			// FullName and ContactName are assigned from the source like every other field rather
			// than rebuilt from Firstname, MiddleName and Lastname. They keep whatever the source
			// held even when the name parts differ.
			ProjectMember result = new ProjectMember
			{
				ProjectmemberId = source.ProjectmemberId,
				ContactId = source.ContactId,
				ProjectId = source.ProjectId,
				ContactName = source.ContactName,
				ContactDepartment = source.ContactDepartment,
				ProjectName = source.ProjectName,
				EmailId = source.EmailId,
				EmailAddress = source.EmailAddress,
				CountryId = source.CountryId,
				Firstname = source.Firstname,
				MiddleName = source.MiddleName,
				Lastname = source.Lastname,
				PersonId = source.PersonId,
				Mrmrs = source.Mrmrs,
				ProjectMemberTypeName = source.ProjectMemberTypeName,
				Phone = source.Phone,
				PhoneId = source.PhoneId,
				ProjectMemberTypeId = source.ProjectMemberTypeId,
				EmailAddressName = source.EmailAddressName,
				Comment = source.Comment,
				FullName = source.FullName,
			};
			// This runs after the initializer, so a value set here overrides the one copied above.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectMember to ZenreTix.CRM.Services.ProjectMember
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectMember</returns>
		public static ZenreTix.CRM.Services.ProjectMember FromServices87(this ProjectMember source)
		{
			if (source == null) return null;

			// A property added to the model has to be added to this initializer and to the one
			// above, because neither direction copies fields by itself.
			ZenreTix.CRM.Services.ProjectMember result = new ZenreTix.CRM.Services.ProjectMember
			{
				ProjectmemberId = source.ProjectmemberId,
				ContactId = source.ContactId,
				ProjectId = source.ProjectId,
				ContactName = source.ContactName,
				ContactDepartment = source.ContactDepartment,
				ProjectName = source.ProjectName,
				EmailId = source.EmailId,
				EmailAddress = source.EmailAddress,
				CountryId = source.CountryId,
				Firstname = source.Firstname,
				MiddleName = source.MiddleName,
				Lastname = source.Lastname,
				PersonId = source.PersonId,
				Mrmrs = source.Mrmrs,
				ProjectMemberTypeName = source.ProjectMemberTypeName,
				Phone = source.Phone,
				PhoneId = source.PhoneId,
				ProjectMemberTypeId = source.ProjectMemberTypeId,
				EmailAddressName = source.EmailAddressName,
				Comment = source.Comment,
				FullName = source.FullName,
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectMember[] to ZenreTix.Services87.ProjectMember[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectMember[]</returns>
		public static ProjectMember[] ToServices87(this ZenreTix.CRM.Services.ProjectMember[] source)
		{
			if (source == null) return null;
			// The result keeps the input length and order. A null element maps to null, and a null
			// array returns null.
			ProjectMember[] result = new ProjectMember[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectMember[] to ZenreTix.CRM.Services.ProjectMember[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectMember[]</returns>
		public static ZenreTix.CRM.Services.ProjectMember[] FromServices87(this ProjectMember[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ProjectMember[] result = new ZenreTix.CRM.Services.ProjectMember[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
