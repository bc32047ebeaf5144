using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace Enterprise.Tests.Sales
{
    /// <summary>
    /// The sales jobs behind the licence check: a sale on a contact, and a quote on that sale.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class SaleJobTests
    {
        public SaleJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        // A contact made through the contact agent, and a sale on it saved through the sale agent.
        internal static SaleEntity SaveSaleOnANewContact(string heading)
        {
            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            ContactEntity contact = contacts.CreateDefaultContactEntity();
            contact.Name = "Havbris Fisk AS";
            contact = contacts.SaveContactEntity(contact);

            ISaleAgent sales = ClassFactory.Create<ISaleAgent>();
            SaleEntity sale = sales.CreateDefaultSaleEntity();
            sale.Contact = new Contact { ContactId = contact.ContactId };
            sale.Heading = heading;
            sale.Amount = 125000;
            return sales.SaveSaleEntity(sale);
        }

        [Fact]
        public void SaleOnAContactIsSavedAndReadBack()
        {
            BehindTheLicenceCheck.SignIn(9700, "salejob", "sale", "sale-cal");
            SaleEntity sale = SaveSaleOnANewContact("Ti tonn torsk");

            SaleEntity read = ClassFactory.Create<ISaleAgent>().GetSaleEntity(sale.SaleId);
            Assert.Equal(("Ti tonn torsk", 125000.0, sale.Contact.ContactId), (read.Heading, read.Amount, read.Contact.ContactId));
            Assert.NotEqual(0, read.Contact.ContactId);

            // A new sale saved with a person as its stakeholder, and that stakeholder in the history list.
            var (contact, person) = Data.ContactJobTests.SaveContactWithPerson("Havbris Fisk AS", "Kari", "Lund");
            ISaleAgent sales = ClassFactory.Create<ISaleAgent>();
            SaleEntity withStakeholder = sales.CreateDefaultSaleEntity();
            withStakeholder.Contact = new Contact { ContactId = contact.ContactId };
            withStakeholder.Heading = "Fem tonn sei";
            withStakeholder.SaleStakeholders = new[] { new SaleStakeholder { PersonId = person.PersonId, ContactId = contact.ContactId } };
            withStakeholder = sales.SaveSaleEntity(withStakeholder);
            SaleStakeholder stakeholder = Assert.Single(sales.GetSaleEntity(withStakeholder.SaleId).SaleStakeholders);
            Assert.Equal(person.PersonId, stakeholder.PersonId);
            History history = Assert.Single(ClassFactory.Create<IViewStateAgent>().GetHistoriesByNamesAndIds(
                new[] { new HistoryRequest { EntityName = "salestakeholder", EntityOrParentId = stakeholder.SaleStakeholderId } }));
            Assert.Equal("Kari Lund", history.Name);
        }

        // A sale saved with no sale type gets the one of the user's DefaultSaleType preference, not the first in the list.
        [Fact]
        public void SaleWithNoTypeGetsTheDefaultSaleTypeOfThePreference()
        {
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM SALETYPE WHERE SALETYPE_ID IN (9702, 9703); " +
                "INSERT INTO SALETYPE (SALETYPE_ID, NAME, `RANK`) VALUES (9702, 'salejob first', 1), (9703, 'salejob second', 2)", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            try
            {
                BehindTheLicenceCheck.SignIn(9702, "saletypejob", "sale", "sale-cal");
                ClassFactory.Create<IPreferenceAgent>().SavePreference(new Preference { Specification = new PreferenceSpec { Section = "Defaults", Key = "DefaultSaleType" }, RawValue = "9703" });

                ISaleAgent sales = ClassFactory.Create<ISaleAgent>();
                SaleEntity sale = sales.CreateDefaultSaleEntity();
                sale.Heading = "Sild";
                sale.SaleType = null;
                sale = sales.SaveSaleEntity(sale);

                Assert.Equal(9703, sales.GetSaleEntity(sale.SaleId).SaleType.Id);
            }
            finally
            {
                using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
                using (var command = new MySqlCommand("DELETE FROM SALETYPE WHERE SALETYPE_ID IN (9702, 9703)", connection))
                {
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
        }

        // A quote on a sale through a quote connection to an ERP's connector (which needs the integration licence, erp-sync):
        // its first version and alternative and a line of a product from the connector, read back.
        [Fact]
        public void QuoteWithAVersionAndALineIsSavedAndReadBack()
        {
            BehindTheLicenceCheck.SignIn(9701, "quotejob", "sale", "sale-cal", "quote", "quote-cal", "erp-sync");
            SaleEntity sale = SaveSaleOnANewContact("Fisk til kantina");
            // The ERP's quote connector plug-in, loaded as a <DynamicLoad> entry of the config loads it.
            ClassFactory.LoadAssembly("ErpQuoteConnector.dll");
            IQuoteAgent quotes = ClassFactory.Create<IQuoteAgent>();
            QuoteConnection connection = quotes.CreateConnectionFromConnectorName("ErpQuoteConnector");
            connection.DisplayName = "ERP";
            connection = quotes.SaveConnection(connection);

            QuoteEntity quote = quotes.CreateAndSaveQuote(sale.SaleId, connection.QuoteConnectionId, "Alternativ A");
            int alternativeId = quote.QuoteVersions[0].QuoteAlternatives[0].QuoteAlternativeId;
            QuoteLine line = quotes.CreateQuoteLine(alternativeId, "TORSK-10");
            line.Quantity = 3;
            quotes.SaveQuoteLine(line);

            QuoteEntity read = quotes.GetQuoteEntity(quote.QuoteId);
            Assert.Equal((sale.SaleId, connection.QuoteConnectionId), (read.SaleId, read.QuoteConnectionId));
            QuoteAlternative alternative = Assert.Single(Assert.Single(read.QuoteVersions).QuoteAlternatives);
            Assert.Equal("Alternativ A", alternative.Name);
            QuoteLine readLine = Assert.Single(quotes.GetQuoteLines(alternative.QuoteAlternativeId));
            Assert.Equal(("TORSK-10", 3.0, 1800.0), (readLine.ERPProductKey, readLine.Quantity, readLine.TotalPrice));
        }
    }
}
