/*
 * Converts mail-layer address objects into service-level EMailAddress values, finds people whose
 * stored email rows match an address, and builds the sender's From string. GetFromAddress depends
 * on the cached sender person and on GetCleanAddress. GetCleanAddress reads the user's separator
 * preference through GetAddressDelimeter, so each formatted address opens a preference lookup.
 * Both person lookups share one query shape: matching email rows with a positive person id,
 * de-duplicated, then loaded one at a time.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Mail.Implementation;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.Security.Principal;

#endregion

namespace ZenreTix.CRM.Services.Implementation.BL {
    public class EMailAddressImplementation {
        public static EMailAddress CreateDefault() {
            return new EMailAddress();
        }

        /// <summary>
        /// Returns null for a null input; otherwise copies each field across and turns the
        /// duplicate person ids into an array.
        /// </summary>
        public static EMailAddress GetEMailAddress(MailAddress address) {
            EMailAddress email = null;

            if (address != null) {
                email = new EMailAddress();
                email.Address = address.Address;
                email.AssociateId = address.AssociateId;
                email.ContactId = address.ContactId;
                email.ContactName = address.ContactName;
                email.PersonId = address.PersonId;
                email.PersonName = address.PersonName;
                email.DuplicatePersonIds = address.DuplicatePersonIds.ToArray();
            }

            return email;
        }

        /// <summary>
        /// Keeps order and length: a null element yields a null entry, and a null array yields null
        /// rather than an empty array.
        /// </summary>
        public static EMailAddress[] GetEMailAddresses(MailAddress[] addresses) {
            EMailAddress[] emails = null;

            if (addresses != null) {
                List<EMailAddress> list = new List<EMailAddress>();

                foreach (MailAddress address in addresses) {
                    list.Add(GetEMailAddress(address));
                }

                emails = list.ToArray();
            }

            return emails;
        }

        /// <summary>
        /// Null or empty input gives null, and an address with no matching rows gives an empty
        /// array. Ids whose person cannot be loaded are dropped, so the result can be shorter than
        /// the id list.
        /// </summary>
        public static Person[] GetPersonsFromEmailAddress(string emailAddress) {
            if (string.IsNullOrEmpty(emailAddress)) {
                return null;
            }

            // Rows with a person id of 0 or below are excluded, and Distinct collapses several
            // email rows of one person, e.g. ids 5, 5, 9 become 5, 9.
            int[] ids =
                (from record in S.NewSelect((EmailTableInfo t) => t.EmailAddress.Equal(emailAddress).And(t.PersonId.GreaterThan(0)))
                         .Records(t => t.PersonId)
                 select record.Table.PersonId[record]).Distinct().ToArray();

            if (ids.Length == 0) {
                return new Person[0];
            }

            List<Person> list = new List<Person>();

            foreach (int id in ids) {
                Person person = PersonImplementation.GetPerson(id);

                if (person != null) {
                    list.Add(person);
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Same lookup as GetPersonsFromEmailAddress, but loads PersonEntity objects through a
        /// single PersonEntityImplementation instance.
        /// </summary>
        public static PersonEntity[] GetPersonEntitiesFromEmailAddress(string emailAddress) {
            if (String.IsNullOrEmpty(emailAddress)) {
                return null;
            }

            int[] personIdsFromEmail =
                (from record in S.NewSelect((EmailTableInfo t) => t.EmailAddress.Equal(emailAddress).And(t.PersonId.GreaterThan(0)))
                         .Records(t => t.PersonId)
                 select record.Table.PersonId[record]).Distinct().ToArray();

            if (personIdsFromEmail.Length == 0) {
                return new PersonEntity[0];
            }

            List<PersonEntity> list = new List<PersonEntity>();

            var personEntityImpl = new PersonEntityImplementation();
            foreach (int id in personIdsFromEmail) {
                PersonEntity person = personEntityImpl.GetFromId(id);

                if (person != null) {
                    list.Add(person);
                }
            }

            return list.ToArray();
        }

        /// <summary>
        /// Built once, then read from the current principal's cache under "emailsender". When the
        /// current mail account has an address, that address replaces the person's own Email.
        /// </summary>
        private static Person SenderPerson {
            get {
                Person person = SoContext.CurrentPrincipal.GetCachedItem<Person>("emailsender");

                if (person == null) {
                    using (PersonAgent personAgent = new PersonAgent()) {
                        person = personAgent.GetPerson(SoContext.CurrentPrincipal.PersonId);

                        using (EMailAgent agent = new EMailAgent()) {
                            EMailAccount account = agent.GetCurrentAccount();

                            if (account != null && !string.IsNullOrEmpty(account.EMailAddress)) {
                                person.Email = account.EMailAddress;
                            }
                        }

                        SoContext.CurrentPrincipal.SetCachedItem("emailsender", person, 0);
                    }
                }

                return person;
            }
        }

        /// <summary>
        /// Empty string unless a sender person exists and the current account has an address. The
        /// address is lowercased, and with onlyEmailAddress true the name is left out, so
        /// GetCleanAddress returns the bare address.
        /// </summary>
        public static string GetFromAddress(bool onlyEmailAddress) {
            EMailAccount fromAccount = EMailAccountImplementation.GetFromId(EMailAccountImplementation.GetCurrentAccountId());
            string address = string.Empty;

            if (SenderPerson != null && fromAccount != null && !string.IsNullOrEmpty(fromAccount.EMailAddress)) {
                address = GetCleanAddress(onlyEmailAddress
                                                  ? string.Empty
                                                  : SenderPerson.FullName, fromAccount.EMailAddress.ToLower());
            }

            return address;
        }

        public static EMailAddress GetAddressObject(string address) {
            EMailAddress mailAddress = CreateDefault();

            mailAddress.Address = address.Trim();

            return mailAddress;
        }

        public static string GetCleanAddress(string name, string address) {
            string addressOutput = string.Empty;

            if (!String.IsNullOrEmpty(name)) {
                // If exchange 2007 returns the correct address, then leave it
                if (address.IndexOf("CN=") != -1 && address.IndexOf("/O=") != -1) {
                    addressOutput = address;
                } else {
                    addressOutput = name + " <" + address + ">";
                }
            } else {
                // If the name is empty then just return the address
                addressOutput = address;
            }

            if (!String.IsNullOrEmpty(addressOutput)) {
                // Remove characters that are not allowed in the email addresses
                addressOutput = addressOutput.Replace(";", "");
                addressOutput = addressOutput.Replace(",", "");
                addressOutput = addressOutput.Replace(GetAddressDelimeter().ToString(), "");
            }

            return addressOutput;
        }

        /// <summary>
        /// Uses the first character of the individual Mail/AddressSeparator preference, e.g. ","
        /// gives ','. An empty value, or one starting with a space, keeps ';'.
        /// </summary>
        public static char GetAddressDelimeter() {
            char delimeter = ';';

            using (PreferenceAgent prefAgent = new PreferenceAgent()) {
                string rawValue = prefAgent.GetPreferenceByName("Mail", "AddressSeparator", PreferenceLevel.Individual).RawValue;

                if (!string.IsNullOrEmpty(rawValue)) {
                    if (rawValue[0] != ' '){
                        delimeter = rawValue[0];
                    }
                }
            }

            return delimeter;
        }

        /// <summary>
        /// True when the DNS lookup returns at least one MX record for the domain.
        /// </summary>
        public static bool HasMXRecord(string mailDomain) {
            return ZenreTix.CRM.Mail.Implementation.NetUtils.DnsMx.GetMXRecords(mailDomain, true).Length != 0;
        }
    }
}
