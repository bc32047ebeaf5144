/*
 * Reuses the contact-plus-person search of its base class and changes only how rows become items.
 * Person rows still produce Contact items carrying the contact id and a contact tooltip, while the
 * text shows "person name (contact name)". Choosing a person therefore yields the person's
 * contact. Duplicate marking by consecutive SoundEx works as in the base class.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("locateContact")]
    internal class LocateContactProviderOrg : ContactListWithPersonSearchProviderOrg
    {
        #region Constants
        public const string ProviderName = "locateContact";
        #endregion Constants

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // Rows without read rights on the contact id, name or department produce no item.
            if (!reader.Sentries.CanFieldDo(_contactTableInfo.ContactId, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_contactTableInfo.Name, EFieldRight.Read) ||
                !reader.Sentries.CanFieldDo(_contactTableInfo.Department, EFieldRight.Read))
                return null;

            const bool IsFavorite = false; // not supported for Contacts
            int color = 0;
            string addInfo = string.Empty;

            string type;
            int id;

            string name = reader.GetString(_contactTableInfo.Name);
            string department = reader.GetString(_contactTableInfo.Department);
            string describedItem = ContactNameFormatter.GetFullName(name, department);
            int contactId = reader.GetInt32(_contactTableInfo.ContactId);
            string tooltip = null;

            // Person with Contacts option in search
            if (_bFetchingPersons)
            {
                // The person's name is needed only for the text. Without read rights on any name
                // part, the row is dropped.
                if (!reader.Sentries.CanFieldDo(_personTableInfo.Firstname, EFieldRight.Read) ||
                    !reader.Sentries.CanFieldDo(_personTableInfo.MiddleName, EFieldRight.Read) ||
                    !reader.Sentries.CanFieldDo(_personTableInfo.Lastname, EFieldRight.Read))
                    return null;

                string firstName = reader.GetString(_personTableInfo.Firstname);
                string middleName = reader.GetString(_personTableInfo.MiddleName);
                string lastName = reader.GetString(_personTableInfo.Lastname);

                describedItem = string.Format("{0} ({1})", PersonNameFormatter.GetFullName(firstName, middleName, lastName), describedItem);
            }

            // Normal Contacts option
            type = "Contact";
            // Both passes end here, so the id and tooltip always point at the contact, never at
            // the person.
            id = contactId;
            tooltip = TooltipProvider.MakeTooltipHint("contact_id", id);

            string newHeading = reader.GetInt32(_contactTableInfo.ContactId).ToString();
            string duplicateState = string.Empty;

            // Uses the same consecutive-SoundEx check as the base class, and shares its
            // _lastSoundex field.
            if (_counterValueTableInfo != null)
            {
                string s = reader.GetString(_contactTableInfo.SoundEx);
                if (s == _lastSoundex && s != string.Empty)
                    duplicateState = "duplicate";

                _lastSoundex = s;
            }

            // The rank is read position + 1. The style carries the duplicate marker.
            return new SoListItem(
                id, describedItem, tooltip, (short)(lastRank + 1), IsFavorite,
                type, color, addInfo, duplicateState,
                newHeading, ""
            );
        }
    }
}
