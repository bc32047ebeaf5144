using System;
using MySqlConnector;
using Xunit;
using ZenreTix;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace Enterprise.Tests.Data
{
    /// <summary>
    /// The first agent job in local mode on MariaDB: login through the password credential plug-in up to the licence check
    /// that stands in the path, and the contacts job behind that check through the agents the factory hands out.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class ContactJobTests
    {
        public ContactJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        // The login with the right password runs to the licence check, which refuses: no licence exists here.
        [Fact]
        public void ContactJobRunsFromLoginUpToTheLicenceRefusal()
        {
            BehindTheLicenceCheck.AddUser(9001, "contactjob");

            var refusal = Assert.ThrowsAny<Exception>(() => SoSession.Authenticate("contactjob", BehindTheLicenceCheck.Password));
            Assert.Contains("Missing SERVER license", refusal.ToString());
        }

        // A contact with a name and a person on it, saved through the contact and person agents (the other jobs' tests use it).
        internal static (ContactEntity Contact, PersonEntity Person) SaveContactWithPerson(string name, string firstname, string lastname)
        {
            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            IPersonAgent persons = ClassFactory.Create<IPersonAgent>();
            ContactEntity contact = contacts.CreateDefaultContactEntity();
            contact.Name = name;
            contact = contacts.SaveContactEntity(contact);
            PersonEntity person = persons.CreateDefaultByContactId(contact.ContactId);
            person.Firstname = firstname;
            person.Lastname = lastname;
            return (contact, persons.SavePersonEntity(person));
        }

        // Behind the check: a contact with a name and a person on it is saved and read back by id.
        [Fact]
        public void ContactWithAPersonIsSavedAndReadBack()
        {
            BehindTheLicenceCheck.SignIn(9003, "contactjob3");
            var (contact, person) = SaveContactWithPerson("Fjellheim Bygg AS", "Kari", "Nordmann");

            Assert.Equal("Fjellheim Bygg AS", ClassFactory.Create<IContactAgent>().GetContactEntity(contact.ContactId).Name);
            PersonEntity read = ClassFactory.Create<IPersonAgent>().GetPersonEntity(person.PersonId);
            Assert.Equal(("Kari", "Nordmann", contact.ContactId), (read.Firstname, read.Lastname, read.Contact.ContactId));

            // The contact's info text is stored with its line breaks normalized to CR+LF.
            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            ContactEntity described = contacts.GetContactEntity(contact.ContactId);
            described.Description = "Bygg og anlegg\nsiden 1952";
            contacts.SaveContactEntity(described);
            Assert.Equal("Bygg og anlegg\r\nsiden 1952", contacts.GetContactEntity(contact.ContactId).Description);
        }

        // A main person retired and moved to another contact in one save is main of neither contact afterwards.
        [Fact]
        public void RetiredMainPersonMovedAwayLeavesTheOldContactWithoutThatMain()
        {
            BehindTheLicenceCheck.SignIn(9035, "contactjob35");
            var (from, leaving) = SaveContactWithPerson("Nordlys Regnskap AS", "Ola", "Hansen");
            var (to, staying) = SaveContactWithPerson("Vestkyst Trafikk AS", "Eva", "Lund");

            PersonRow row = PersonRow.GetFromIdxPersonId(leaving.PersonId);
            row.Retired = 1;
            row.ContactId = to.ContactId;
            row.Save();

            Assert.Equal(0, ContactRow.GetFromIdxContactId(from.ContactId).SupportPersonId);
            Assert.Equal(staying.PersonId, ContactRow.GetFromIdxContactId(to.ContactId).SupportPersonId);
        }

        // A person put first into a contact's persons through IList, as data binding inserts, lands first and takes the contact.
        [Fact]
        public void PersonInsertedFirstIntoAContactsPersonsTakesTheContact()
        {
            BehindTheLicenceCheck.SignIn(9004, "contactjob4");
            var (contact, _) = SaveContactWithPerson("Vik Trelast AS", "Ola", "Vik");
            PersonRows persons = new PersonRows.IdxContactId(contact.ContactId).ToPersonRows();
            PersonRow added = PersonRow.CreateNew();

            ((System.Collections.IList)persons).Insert(0, added);
            Assert.Equal((added, contact.ContactId), (persons[0], added.ContactId));
        }

        internal static void Query(string sql)
        {
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                new MySqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        // Country 94538, whose address layout has a contact postal format only (the documents job's tests use it too).
        internal static void AddCountryWithoutAPersonAddressFormat()
        {
            Query("DELETE FROM ADDRESSFORMAT WHERE ADDRESSFORMAT_ID = 94538; DELETE FROM COUNTRY WHERE COUNTRY_ID = 94538; " +
                "INSERT INTO ADDRESSFORMAT (ADDRESSFORMAT_ID, LAYOUT_ID, ATYPE_IDX, ADDRESS1_LINE, ADDRESS1_SUBPOS, ADDRESS1_LENGTH) VALUES (94538, 4538, 1, 1, 1, 40); " +
                "INSERT INTO COUNTRY (COUNTRY_ID, ENGLISH_NAME, ADDRESSLAYOUT, ADDRESSLAYOUTDOMESTIC, ADDRESSLAYOUTFOREIGN) VALUES (94538, 'Contactjob Personless', 4538, 4538, 4538)");
            var caches = ClassFactory.CreateRequired<ICacheManager>();
            caches.Flush<AddressFormatCache>();
            caches.Flush<CountryCache>();
        }

        // A person in a country whose address layout has no person format gets no address lines, as contacts and quotes do.
        [Fact]
        public void PersonInACountryWithoutAPersonAddressFormatIsFormattedEmpty()
        {
            BehindTheLicenceCheck.SignIn(94538, "contactjob38");
            AddCountryWithoutAPersonAddressFormat();
            PersonRow person = PersonRow.CreateNew();
            person.CountryId = 94538;
            AddressRow address = AddressRow.CreateNew();
            address.Address1 = "Storgata 1";

            Assert.Equal("", AddressFormatter.FormatPerson(person, address).ToString().Trim());
        }

        // A country is found by its own English name only, also when the name holds an underscore.
        [Fact]
        public void CountryIsFoundByItsOwnEnglishNameOnly()
        {
            BehindTheLicenceCheck.SignIn(94550, "contactjob50");
            Query("DELETE FROM COUNTRY WHERE COUNTRY_ID IN (94550, 94551); " +
                "INSERT INTO COUNTRY (COUNTRY_ID, ENGLISH_NAME) VALUES (94550, 'Contactjob_land'), (94551, 'ContactjobXland')");
            var rows = CountryRows.GetFromIdxEnglishNameAsync("Contactjob_land").GetAwaiter().GetResult();
            Assert.Equal(94550, Assert.Single(rows.ToArray()).CountryId);
        }

        [Fact]
        public void WrongPasswordIsRefusedBeforeTheLicenceCheck()
        {
            BehindTheLicenceCheck.AddUser(9002, "contactjob2");

            var refusal = Assert.ThrowsAny<Exception>(() => SoSession.Authenticate("contactjob2", "wrong"));
            Assert.Contains("No associate with user name contactjob2 and matching password found", refusal.ToString());
            Assert.DoesNotContain("license", refusal.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void MySqlDialectWritesTheSelectThatLoadsAContact()
        {
            // The select that ContactRow.GetFromIdxContactId runs to read a contact back.
            JalvoLorParameter generated = new MySqlCommon().GenerateSql(new ContactRow.IdxContactId(42));

            string sql = DataLayerTests.Internal<string>(generated, "Sql");
            Assert.StartsWith("SELECT T0.`CONTACT_ID`", sql);
            Assert.EndsWith("FROM crm7.`CONTACT` T0 WHERE T0.`CONTACT_ID` = @P0", sql);
            var parameter = Assert.IsType<Parameter>(Assert.Single(DataLayerTests.Internal<System.Collections.ArrayList>(generated, "ParameterCollection")));
            Assert.Equal(42, parameter.Value);
        }
    }
}
