/*
 * Turns incoming lead and request-for-info data into CRM records under a security override. It
 * first looks for a matching contact person; otherwise it adds a new person to a single matching
 * contact or to a newly created contact. It then records the lead or RFI through RFI and reports
 * the outcome as a SalesActivity. When several contacts match, nothing is recorded and the
 * candidate contacts are returned so one can be picked by hand.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class SalesActivityImplementation
    {
        public static SalesActivity GenerateLead(int ownerIdForNewContact, string leadDescription, string relation, int relationId, string leadContact,
            string leadPersonFirstname, string leadPersonLastname, string leadPersonEmail, string leadPhoneNumber,
            string creatorsContact, string creatorsFirstname, string creatorsLastname)
        {
            // Every lookup and creation runs inside this override, which is disposed when the
            // method returns, including on the early return.
            using (Implementation.Util.ECRMSecurityHelper.BeginOverrideSecurity())
            {
                int fromPersonId = -1;
                fromPersonId = RFI.FindContactPerson(leadContact, leadPersonFirstname, leadPersonLastname, leadPersonEmail, leadPhoneNumber);

                // -1 means no existing person matched, so contacts are searched by name and phone
                // instead.
                if (fromPersonId == -1)
                {
                    ContactRows contactRows = RFI.FindContact(leadContact, leadPhoneNumber);
                    if (contactRows.Count == 1)
                    {
                        fromPersonId = RFI.AddPerson(contactRows[0].ContactId, leadPersonFirstname, leadPersonLastname, leadPhoneNumber, leadPersonEmail);
                    }
                    else if (contactRows.Count > 1)
                    {
                        // Several candidate contacts: no person or lead is created.
                        return PopulateSalesActivity(contactRows);
                    }
                    else if (contactRows.Count == 0)
                    {
                        // No contact matched: a contact owned by ownerIdForNewContact is created
                        // first, and its id is used for the new person.
                        fromPersonId = RFI.AddPerson(RFI.AddContact(leadContact, ownerIdForNewContact), leadPersonFirstname, leadPersonLastname, leadPhoneNumber, leadPersonEmail);
                    }
                }

                // The lead is recorded only for a positive person id; otherwise the returned
                // activity carries no person data.
                if (fromPersonId > 0)
                {
                    RFI.AddSalesLead(fromPersonId, leadDescription, relation, relationId,
                    creatorsContact, creatorsFirstname, creatorsLastname);
                }

                return PopulateSalesActivity(fromPersonId);
            }
        }

        public static SalesActivity RequestForInfo(int ownerIdForNewContact, string channel, string regarding, string contactName,
            string personFirstname, string personLastname, string emailAddress, string phoneNumber)
        {

            using (Implementation.Util.ECRMSecurityHelper.BeginOverrideSecurity())
            {


                int personId = -1;
                // Falls back to the logged-in user's person when ownerIdForNewContact is <= 0, or
                // when name, email and phone are all empty. Null name parts count as empty in the
                // concatenation, but email and phone must equal string.Empty. If the principal's
                // PersonId is 0, personId stays -1 and no RFI is added.
                if (ownerIdForNewContact <= 0 || (contactName + personFirstname + personLastname == string.Empty && emailAddress == string.Empty && phoneNumber == string.Empty))
                {
                    if (SoContext.CurrentPrincipal.PersonId != 0)
                    {
                        personId = SoContext.CurrentPrincipal.PersonId;
                    }
                }
                else
                {
                    personId = RFI.FindContactPerson(contactName, personFirstname, personLastname, emailAddress, phoneNumber);

                    if (personId == -1)
                    {
                        ContactRows contactRows = RFI.FindContact(contactName, phoneNumber);
                        if (contactRows.Count == 1)
                        {
                            personId = RFI.AddPerson(contactRows[0].ContactId, personFirstname, personLastname, phoneNumber, emailAddress);
                            if (personId == -1)
                            {
                                // The addPerson of the new RFI failed returning many contactPerson., The RFI should be added manually to one of them
                                return PopulateSalesActivity(contactRows);
                            }
                        }
                        else if (contactRows.Count > 1)
                        {
                            // Several contacts found containig the phoneNumber or Name, the RFI should be added manually
                            return PopulateSalesActivity(contactRows);
                        }
                        else if (contactRows.Count == 0)
                        {
                            personId = RFI.AddPerson(RFI.AddContact(contactName, ownerIdForNewContact), personFirstname, personLastname, phoneNumber, emailAddress);
                        }
                    }
                }

                // Only a positive id gets the RFI; for -1 an empty activity is returned.
                if (personId > 0)
                {
                    RFI.AddRFI(personId, channel, regarding);
                }

                return PopulateSalesActivity(personId);
            }
        }

        /// <summary>
        /// For a non-positive id the activity comes back empty. Otherwise it holds the person, a
        /// one-element array with that person's contact, and as SalesRep the person of that
        /// contact's associate.
        /// </summary>
        private static SalesActivity PopulateSalesActivity(int personId)
        {
            SalesActivity salesActivity = new SalesActivity();

            if (personId > 0)
            {
                Entities.Person person = new Entities.Person.IdxPersonId(personId);

                salesActivity.RequestedPerson = PersonImplementation.GetPerson(personId);

                salesActivity.RequestedContacts = new Contact[1];
                salesActivity.RequestedContacts[0] = ContactImplementation.GetContact(person.Row.ContactId);

                salesActivity.SalesRep = PersonImplementation.GetPerson(person.Contact.Associate.PersonId);
            }

            return salesActivity;
        }

        /// <summary>
        /// One contact fills SalesRep and a one-element contact array, with no RequestedPerson.
        /// Several contacts fill only RequestedContacts, through a single list lookup of their ids.
        /// Zero contacts leave the activity empty.
        /// </summary>
        private static SalesActivity PopulateSalesActivity(ContactRows contactRows)
        {
            SalesActivity salesActivity = new SalesActivity();

            if (contactRows.Count == 1)
            {
                Entities.Contact contact = new Entities.Contact.IdxContactId(contactRows[0].ContactId);
                salesActivity.SalesRep = PersonImplementation.GetPerson(contact.Associate.PersonId);

                salesActivity.RequestedContacts = new Contact[1];
                salesActivity.RequestedContacts[0] = ContactImplementation.GetContact(contact.ContactId);
            }
            else if (contactRows.Count > 0)
            {
                int[] ids = new int[contactRows.Count];
                for (int i = 0; i < contactRows.Count; i++)
                {
                    ids[i] = contactRows[i].ContactId;
                }

                salesActivity.RequestedContacts = ContactListImplementation.GetContactList(ids);
            }

            return salesActivity;
        }
    }
}
