using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.Util
{
	// The entities, not the service carriers of the same names in ZenreTix.CRM.Services.
	using Contact = ZenreTix.CRM.Entities.Contact;
	using Person = ZenreTix.CRM.Entities.Person;
	using Appointment = ZenreTix.CRM.Entities.Appointment;

	/*
	 * Used by RFI to create new leads, appointments and generally handle contacts based on phone number and contact name.
	 */
	public class RFI
	{
		/// <summary>
		/// Private constructor, so the class is only used through its static members.
		/// </summary>
		private RFI() { }

		/*
		   1) add relation to kontaktpersonen
		   2) add sales lead on knytter person til (dersom ny person legges til)
		*/
		static public bool AddSalesLead(int leadPersonId, string leadDescription, string relation, int relationId, string creatorsContact, string creatorsFirstname, string creatorsLastname)
		{
			// Checked before any lookup or write, so a bad relation id leaves nothing half-saved.
			if (relationId <= 0)
				throw new SoException("Not allowed to add sales lead with illegal relation id", true);

			//  1. bruk personid på den som er innlogget eller personid på den som kunden har knyttet seg til ( basert på navn )
			int leadCreatorsPersonId;
			// A principal PersonId of 0 means the caller is not a logged-in employee.
			if (SoContext.CurrentPrincipal.PersonId != 0)
			{
				// innlogget som ansatt
				leadCreatorsPersonId = SoContext.CurrentPrincipal.PersonId;
			}
			else
			{
				// Not logged in as staff, so the creator is matched by contact and person name
				// only, with no e-mail or phone. The result may be -1, in which case no relation
				// is made but the follow-up is still added.
				leadCreatorsPersonId = FindContactPerson(creatorsContact, creatorsFirstname, creatorsLastname, "", "");
			}

			/*  2. Add relation between the new person and the old one */
			if (leadCreatorsPersonId > 0)
			{
				// Relates the lead person to the creator, with the relation text supplied by the
				// caller.
				Relation relationObj = new Relation();
				relationObj.AddPersonRelation(leadPersonId, leadCreatorsPersonId, relationId, relation);
			}

			//  3. opprett sales lead knyttet mot firmaets ansvarlige
			return AddFollowUp(leadDescription + "\r\n\r\n" + relation + "\r\n\r\n" + creatorsContact + "\r\n" + creatorsFirstname + " " + creatorsLastname, leadPersonId);
		}


		static public bool AddRFI(int contactPersonId, string channelText, string regarding)
		{
			// The follow-up text is the subject, a blank line, then the channel text.
			return AddFollowUp(regarding + "\r\n\r\n" + channelText, contactPersonId);
		}


		/*
		 * Given a contact(firma) name and/or a phone number, finds a matching contact(s)
		 * by the following rules:
		 * 
		 * Find contacts with matching phone number (and name, if a contact name is specified)
		 * - If any matches: return them
		 * Else find contacts with matching name
		 * - If any matches: return them
		 * - Else return empty ContactRows, ie the caller must add a new contact
		 */
		static public ContactRows FindContact(string contactName, string phoneNumber)
		{
			ContactRows contacts = null;

			// if a phone number, find contacts with phone numbers.
			if (phoneNumber != null && phoneNumber != string.Empty)
			{
				PhoneTableInfo phoneTableInfo = ZenreTix.Data.TablesInfo.GetPhoneTableInfo();
				// The phone is turned into its integer search form, so both queries compare
				// normalized numbers rather than the raw text.
				int searchPhoneNumber = ZenreTix.CRM.Services.Util.Search.GetSearchPhone(phoneNumber);

				// if also a contactname, find contacts with such phone numbers and name
				if (contactName != null && contactName != string.Empty)
				{
					ContactRows.CustomSearch search = new ContactRows.CustomSearch();
					// The name is a prefix match: "Nord" also finds "Nordvik". The contact must
					// also own a phone with a matching search number.
					search.Restriction = search.TableInfo.Name.Like(S.Parameter(contactName + "%"))
						                           .And(search.TableInfo.ContactId.Equal(phoneTableInfo.OwnerId))
						                           .And(phoneTableInfo.PtypeIdx.LessThan(S.Parameter(16384))
						                           .And(phoneTableInfo.SearchPhoneNumber.Like(S.Parameter(searchPhoneNumber))));
					contacts = ContactRows.GetFromCustomSearchAsync(search).GetAwaiter().GetResult();

					// A hit on name plus phone is returned at once. Otherwise the code falls
					// through to the name-only search below.
					if (contacts.Count > 0) return contacts;
				}
				else
				{
					/* contact name not given, search on phone number only */
					ContactRows.CustomSearch contactsByPhoneSearch = new ContactRows.CustomSearch();
					contactsByPhoneSearch.Restriction = contactsByPhoneSearch.TableInfo.ContactId.Equal(phoneTableInfo.OwnerId)
						                                           .And(phoneTableInfo.PtypeIdx.LessThan(S.Parameter(16384))
						                                           .And(phoneTableInfo.SearchPhoneNumber.Like(S.Parameter(searchPhoneNumber))));
					contacts = ContactRows.GetFromCustomSearchAsync(contactsByPhoneSearch).GetAwaiter().GetResult();

					// With no name given and no phone match, the name block below is skipped and
					// an empty set is returned.
					if (contacts.Count > 0) return contacts;
				}
			}

			// contactName given
			if (contactName != null && contactName != string.Empty)
			{
				ContactRows.CustomSearch search = new ContactRows.CustomSearch();
				search.Restriction = search.TableInfo.Name.Like(S.Parameter(contactName + "%"));
				contacts = ContactRows.GetFromCustomSearchAsync(search).GetAwaiter().GetResult();

				// If a contact found
				if (contacts.Count > 0) return contacts;
			}

			//  Nothing found, return new empty contact rows
			return ContactRows.CreateNew();
		}


		/// <summary>
		/// Finds the most approptiate contact person for use when add a relation between a new person and incoming person.
		/// Will first look at the value of email address then phone numbers and lastly complete values for the rest of parameters
		/// </summary>
		/// <param name="contactName"></param> 
		/// <param name="firstname"></param>
		/// <param name="lastname"></param>
		/// <param name="emailAddress"></param>
		/// <param name="phoneNumber"></param>
		/// <returns>PersonID to contact person that best fits the search criteria</returns>
		static public int FindContactPerson(string contactName, string firstname, string lastname, string emailAddress, string phoneNumber)
		{
			// if an email, check such existing email addresses
			if (emailAddress != null && emailAddress != string.Empty)
			{
				EmailRows.CustomSearch emails = new EmailRows.CustomSearch();
				// Rows with PersonId 0 are excluded, so only addresses tied to a person count. If
				// several match, the first row returned wins.
				emails.Restriction = emails.TableInfo.EmailAddress.Like(S.Parameter(emailAddress))
					                           .And(emails.TableInfo.PersonId.GreaterThan(S.Parameter(0)));
				EmailRows emailRows = emails;

				// if the email is already in use, return that person
				if (emailRows.Count > 0) return emailRows[0].PersonId;
			}

			// if a phone number, check such existing phone numbers
			if (phoneNumber != null && phoneNumber != string.Empty)
			{
				int searchPhoneNumber = ZenreTix.CRM.Services.Util.Search.GetSearchPhone(phoneNumber);

				PhoneRows.CustomSearch phones = new PhoneRows.CustomSearch();
				// The phone match is an exact equality on the search number, unlike the Like used
				// in FindContact.
				phones.Restriction = phones.TableInfo.PtypeIdx.GreaterThan(S.Parameter(16384))
					                           .And(phones.TableInfo.SearchPhoneNumber.Equal(S.Parameter(searchPhoneNumber)));
				PhoneRows phoneRows = PhoneRows.GetFromCustomSearchAsync(phones).GetAwaiter().GetResult();

				// if the phone number is already in use, return that person
				if (phoneRows.Count > 0) return phoneRows[0].OwnerId;
			}

			// else find contacts with matching name and/or phone numbers
			ContactRows contacts = FindContact(contactName, phoneNumber);
			if (contacts.Count > 0)
			{
				// get a list of all contact ids of the found contacts
				Argument[] contactIdArgs = new Argument[contacts.Count];
				// Builds one parameter per contact for the IN clause. This only runs when at least
				// one contact was found, so the list is never empty.
				for (int i = 0; i < contacts.Count; i++)
					contactIdArgs[i] = S.Parameter(contacts[i].ContactId);

				// find similar person name on all persons of given contacts;
				PersonRows.CustomSearch persons = new PersonRows.CustomSearch();
				persons.Restriction = persons.TableInfo.ContactId.In(contactIdArgs)
					                          .And(persons.TableInfo.Firstname.Like(S.Parameter(firstname)))
					                          .And(persons.TableInfo.Lastname.Like(S.Parameter(lastname)));
				PersonRows personRows = persons;

				// if any found, return the first persons
				if (personRows.Count > 0) return personRows[0].PersonId;
			}
			// -1 means no match, and callers test for a value greater than 0.
			return -1;
		}


		static private bool AddFollowUp(string text, int personId)
		{
			Person person = new Person.IdxPersonId(personId);
			// An unknown id gives a new, unsaved row. The method then returns false and writes
			// nothing.
			if (person.Row.IsNew)
				return false;

			// The follow-up is created on the person's contact and assigned to that contact's
			// responsible associate, not to the caller.
			Appointment followUp = person.Contact.GetAppointmentsAsync().GetAwaiter().GetResult().AddNew();
			followUp.Type = AppointmentType.inChecklist;
			followUp.AppointmentText.Text = text;
			followUp.Row.PersonId = person.PersonId;
			// Start, due and end dates are all set to now, so the task shows up as due
			// immediately.
			followUp.ActiveDate = System.DateTime.Now;
			followUp.Row.AssociateId = person.Contact.Row.AssociateId;
			followUp.DoBy = System.DateTime.Now;
			followUp.EndDate = System.DateTime.Now;
			followUp.Status = AppointmentStatus.NotStarted;

			followUp.Save();

			return true;
		}


		static public int AddContact(string contactName, int ownerIdForNewContact)
		{
			// The owner is checked first, so an empty name with a bad owner still throws instead
			// of returning -1.
			if (ownerIdForNewContact <= 0)
				throw new SoException("Cannot create a new contact without a valid owner id", true);

			// An empty or null name creates nothing and returns -1.
			if (contactName != null && contactName != string.Empty)
			{
				Contact contact = Contact.CreateNew();
				contact.Name = contactName;
				// The country comes from the owning associate, with a fallback when that associate
				// has none.
				contact.Row.CountryId = GetOwnersCountryId(ownerIdForNewContact);
				contact.Row.AssociateId = ownerIdForNewContact;
				contact.Save();
				return contact.ContactId;
			}

			return -1;
		}


		static public int AddPerson(int contactId, string firstname, string lastname, string phone, string email)
		{
			// Empty first or last names create nothing and return -1.
			if (contactId > 0 && firstname != string.Empty && lastname != string.Empty)
			{
				Person person = Person.CreateNew();
				person.Row.ContactId = contactId;
				person.Firstname = firstname;
				person.Lastname = lastname;
				// Saved before the e-mail and phone are added, so PersonId is assigned when the
				// child rows are linked to it.
				person.Save();

				AddEmail(person, email);
				AddPhone(person, phone);

				return person.PersonId;
			}
			return -1;
		}


		private static void AddEmail(Entities.Person person, string emailAddress)
		{
			// no email given or email already registered for this person is (cannot and should not handle merge of email rank)
			if (emailAddress == string.Empty || 
				emailAddress == null )
				return;

			foreach (EmailRow email in person.Emails)
			{
				// This is an exact, case-sensitive text compare, so an address that differs only
				// in case is added as a new row.
				if (email.EmailAddress == emailAddress)
				{
					return;  // email already registered
				}
			}

			// email does not exist, add
			EmailRow newmail = EmailRow.CreateNew();
			newmail.EmailAddress = emailAddress;
			newmail.PersonId = person.Row.PersonId;
			// New addresses always get rank 1, whatever ranks already exist for the person.
			newmail.Rank = 1;
			newmail.Save();
		}


		private static void AddPhone(Person person, string phoneNumber)
		{
			// no phone in, don't bother
			if (phoneNumber == string.Empty || 
				phoneNumber == null )
				return;

			foreach (PhoneRow phone in person.OfficePhones)
			{
				// Only office phones are checked, comparing raw text. The same number stored under
				// another type or format is added again.
				if (phone.Phone == phoneNumber)
				{
					return; // phone number already registered for this person (cannot and should not handle merge of phone types and ranks)
				}
			}

			// new phone number for this person, add as office phone
			PhoneRow newphone = PhoneRow.CreateNew();
			newphone.Phone = phoneNumber;
			newphone.OwnerId = person.Row.PersonId;
			// Numbers added here are always stored as office phones with rank 1.
			newphone.PtypeIdx = PhoneType.PersonDirectPhone;
			newphone.Rank = 1;
			newphone.Save();
		}


		private static bool PersonHasEmail(int personId, string emailAddress)
		{
			EmailRows.CustomSearch search = new EmailRows.CustomSearch();
			search.Restriction = search.TableInfo.PersonId.Equal(S.Parameter(personId))
				                           .And(search.TableInfo.EmailAddress.Like(S.Parameter(emailAddress)));
			EmailRows rows = search;
			return rows.Count > 0;
		}


		private static bool PersonHasPhone(int personId, string phoneNumber)
		{
			int searchPhoneNumber = ZenreTix.CRM.Services.Util.Search.GetSearchPhone(phoneNumber);

			PhoneRows.CustomSearch search = new PhoneRows.CustomSearch();
			search.Restriction = search.TableInfo.OwnerId.Equal(S.Parameter(personId))
				                           .And(search.TableInfo.PtypeIdx.GreaterThan(S.Parameter(16384)))
				                           .And(search.TableInfo.SearchPhoneNumber.Like(S.Parameter(searchPhoneNumber)));
			PhoneRows rows = PhoneRows.GetFromCustomSearchAsync(search).GetAwaiter().GetResult();
			return rows.Count > 0;
		}


		private static int GetOwnersCountryId(int ownerAssociateId)
		{
			int ownersCountryId = 0;
			var associateCache = ZenreTix.CRM.Cache.AssociateCache.GetCurrent();
			// Get owners country
			ownersCountryId = associateCache.GetAssociateCountry(ownerAssociateId);
			// 0 means the associate has no country, so the country found by the ISO code "NO" is used
			// instead.
			if (ownersCountryId == 0)
				ownersCountryId = ZenreTix.CRM.Globalization.CountryCache.GetCurrent().GetFromIso("NO").CountryId;
			return ownersCountryId;
		}
	}
}
