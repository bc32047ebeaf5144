/*
 * Converts contact activity records between the two service models. Scalar members are copied
 * directly, Action goes through ContactActionConverter and Category through a CustomConverters
 * overload. ActionTime is re-tagged with Kind Unspecified only on the way into Services86. After
 * the initializer, the CustomConverters hook receives both objects, and the array overloads map
 * each element through the single-object methods.
 */
using System;
namespace ZenreTix.Services86.Converters
{
	public static class ContactActivityConverter
	{
		public static ContactActivity ToServices86(this ZenreTix.CRM.Services.ContactActivity source)
		{
			if (source is null)
				return null;
			// Action and Category are handed to their own converters rather than assigned, while
			// every other member is taken from source as it is.
			var result = new ContactActivity()
			{
				ContactId = source.ContactId,
				Department = source.Department,
				OrgNr = source.OrgNr,
				Name = source.Name,
				URL = source.URL,
				AssociateFullName = source.AssociateFullName,
				Action = ContactActionConverter.ToServices86(source.Action),
				ActionTime = DateTime.SpecifyKind(source.ActionTime, DateTimeKind.Unspecified),
				Category = CustomConverters.ToServices86(source.Category),
				ActivityPersonName = source.ActivityPersonName,
				ActionId = source.ActionId,
				PersonId = source.PersonId,
				ActivityPersonId = source.ActivityPersonId,
				AssociateId = source.AssociateId
			};
			CustomConverters.ToServices86(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.ContactActivity FromServices86(this ContactActivity source)
		{
			if (source is null)
				return null;
			// ActionTime is assigned without SpecifyKind here, so whatever Kind the Services86
			// value carries is kept.
			var result = new ZenreTix.CRM.Services.ContactActivity()
			{
				ContactId = source.ContactId,
				Department = source.Department,
				OrgNr = source.OrgNr,
				Name = source.Name,
				URL = source.URL,
				AssociateFullName = source.AssociateFullName,
				Action = ContactActionConverter.FromServices86(source.Action),
				ActionTime = source.ActionTime,
				Category = CustomConverters.FromServices86(source.Category),
				ActivityPersonName = source.ActivityPersonName,
				ActionId = source.ActionId,
				PersonId = source.PersonId,
				ActivityPersonId = source.ActivityPersonId,
				AssociateId = source.AssociateId
			};
			CustomConverters.FromServices86(source, result);
			return result;
		}
		public static ContactActivity[] ToServices86(this ZenreTix.CRM.Services.ContactActivity[] source)
		{
			if (source is null)
				return null;
			// The result keeps the same length and order as the input, and null elements become
			// null.
			var results = new ContactActivity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = ToServices86(source[i]);
			}
			return results;
		}
		public static ZenreTix.CRM.Services.ContactActivity[] FromServices86(this ContactActivity[] source)
		{
			if (source is null)
				return null;
			var results = new ZenreTix.CRM.Services.ContactActivity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				results[i] = FromServices86(source[i]);
			}
			return results;
		}
	}
}
