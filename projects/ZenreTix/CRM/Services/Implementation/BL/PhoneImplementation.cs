/*
 * Copies the id, name, phone, email, fax, pager, tooltip and unique-id fields of a PersonContact
 * into a new PhoneListItem for the phone list.
 */
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Util.PhoneList;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Summary description for PhoneImplementation.
    /// </summary>
    internal class PhoneImplementation
    {
        public static PhoneListItem PopulateFromPersonContact(PersonContact personContact)
        {
            PhoneListItem result = new PhoneListItem();

            result.Id									= personContact.Id;
            result.Name									= personContact.Name;
            // The contact's mobile phone value is mapped to the item's cell phone field.
            result.PersonCellPhone				        = personContact.PersonMobilePhone;
            result.PersonDirectPhone					= personContact.PersonDirectPhone;
            result.PersonEmail							= personContact.PersonEmail;
            result.PersonFaxNumber						= personContact.PersonFaxNumber;
            result.PersonPagerNumber					= personContact.PersonPagerNumber;
            result.PersonPrivatePhone					= personContact.PersonPrivatePhone;
            result.Tooltip								= personContact.Tooltip;
            result.UniqueId								= personContact.UniqueId;
				
            return result;
        }

    }
}
