using System;
using System.Linq;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace Enterprise.Tests.Archives
{
    /// <summary>
    /// The archive, find, free-text and preview jobs in local mode, behind the licence check, over contacts the test makes
    /// through the contact agent (with a word of this run in their names).
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class ArchiveJobTests
    {
        public ArchiveJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        static int AddContact(string name)
        {
            IContactAgent agent = ClassFactory.Create<IContactAgent>();
            ContactEntity contact = agent.CreateDefaultContactEntity();
            contact.Name = name;
            return agent.SaveContactEntity(contact).ContactId;
        }

        [Fact]
        public void ArchiveFindFreeTextAndPreviewListTheTestsContacts()
        {
            // The user's role may administer (the free-text index build asks it): the right and its link to the role.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                new MySqlCommand("DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = 10200; DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = 10200; " +
                    "INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES (10200, 'admin-all'); " +
                    "INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES (10200, 10200, 10200)", connection).ExecuteNonQuery();
            }
            BehindTheLicenceCheck.SignIn(10200, "archivejob");
            string word = "arc" + Guid.NewGuid().ToString("N").Substring(0, 12);
            int first = AddContact(word + " One");
            int second = AddContact(word + " Two");

            // The contact archive: both contacts with the asked columns, restricted to their keys.
            ArchiveListItem[] rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(FindContactProviderConstants.ProviderName,
                new[] { "contactId", "name" }, new[] { new ArchiveOrderByInfo("name") }, new[] { new ArchiveRestrictionInfo("contactId", "oneOf", first, second) },
                null, 0, 10);
            Assert.Equal(new[] { first, second }, rows.Select(r => r.PrimaryKey));
            Assert.Equal(word + " Two", rows[1].ColumnData["name"].DisplayValue);

            // Find by the whole name finds the one.
            FindResults found = ClassFactory.Create<IFindAgent>().FindFromRestrictionsColumns(new[] { new ArchiveRestrictionInfo("name", "is", word + " One") },
                FindContactProviderConstants.ProviderName, new[] { "contactId", "name" }, 10, 0);
            Assert.Equal(first, Assert.Single(found.ArchiveRows).PrimaryKey);

            // Free text finds both once the index is built.
            ClassFactory.Create<IFreeTextAgent>().RegenerateIndex(false);
            rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(FreetextContactResultProvider.ProviderName,
                new[] { "name" }, null, new[] { new ArchiveRestrictionInfo("searchwords", "is", word) }, null, 0, 10);
            Assert.Equal(new[] { first, second }, rows.Select(r => r.PrimaryKey).OrderBy(id => id));

            // A preview of the first.
            Assert.Contains(word + " One", ClassFactory.Create<IPreviewsAgent>().GetPreview("{contact_id=" + first + "}"));
        }
    }
}
