/*
 * Reformats phone numbers from one country's conventions to another's, changing the given elements
 * in place. Each number is first normalized to database form using the source country. It is then
 * rendered for the target country as both a display value and a stripped value.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.Globalization
{
	public class PhoneLocalizer
	{
		public PhoneLocalizer()
		{
		}

		public static EntityElement[] UpdatePhones(int fromCountryId, int toCountryId, EntityElement[] phones)
		{
			// phones must be non-null. The same array is returned after each element is changed in
			// place.
			EntityElement[] entityElementArray = phones;
			for (int i = 0; i < (int)entityElementArray.Length; i++)
			{
				PhoneLocalizer.UpdatePhoneNumber(fromCountryId, toCountryId, entityElementArray[i]);
			}
			return phones;
		}

		public static EntityElement UpdatePhone(int fromCountryId, int toCountryId, EntityElement phone)
		{
			PhoneLocalizer.UpdatePhoneNumber(fromCountryId, toCountryId, phone);
			return phone;
		}

		public static void UpdatePhoneNumber(int fromCountryId, int toCountryId, EntityElement phone)
		{
			// The description is passed through, but only Value and StrippedValue are written back
			// to the caller's element.
			EntityElement phoneNumber = PhoneLocalizer.GetPhoneNumber(toCountryId, PhoneFormatter.FormatNumberForDatabase(fromCountryId, phone.Value), phone.Description);
			phone.Value = phoneNumber.Value;
			phone.StrippedValue = phoneNumber.StrippedValue;
		}

		public static EntityElement GetPhoneNumber(int toCountryId, string dbPhone, string description)
		{
			EntityElement entityElement = new EntityElement()
			{
				StrippedValue = PhoneFormatter.GetEntityElementStrippedValue(toCountryId, dbPhone),
				Value = PhoneFormatter.GetEntityElementValue(toCountryId, dbPhone),
				Description = description
			};
			return entityElement;
		}
	}
}
