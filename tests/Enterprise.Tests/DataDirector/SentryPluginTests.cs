using LorvoNo.DataDirector.Core.SO;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.DataDirector
{
    /// <summary>
    /// The DataDirector Sentry plug-in in NetServer, loaded as a &lt;DynamicLoad&gt; entry loads it: the CRM's sentry of a
    /// contact asks it for the field rights, and a user enabled in DataDirector gets what the rules of the user's roles
    /// leave. Once loaded the plug-in stays for the process; the user is disabled again at the end.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class SentryPluginTests
    {
        [Fact]
        public void EnabledUsersRuleTakesAwayTheRightToChangeAContactName()
        {
            _ = NetServerSetup.Provider;
            ClassFactory.LoadAssembly("LorvoNo.DataDirector.Sentries.NS.dll");
            BehindTheLicenceCheck.SignIn(9414, "ddfree");
            var name = TablesInfo.GetContactTableInfo().Name.Definition;
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                var command = new MySqlCommand("DELETE FROM CONTACT WHERE CONTACT_ID = @id; INSERT INTO CONTACT (CONTACT_ID, NAME) VALUES (@id, 'Sentry plug-in AS'); " +
                    "DELETE FROM IBDD3USER WHERE IBDD3USER_ID = @id; DELETE FROM IBDD3USRO WHERE IBDD3USRO_ID = @id; " +
                    "DELETE FROM IBDD3ROLE WHERE IBDD3ROLE_ID = @id; DELETE FROM IBDD3RULE WHERE IBDD3RULE_ID = @id; DELETE FROM IBDD3REST WHERE IBDD3REST_ID = @id; " +
                    "INSERT INTO IBDD3USER (IBDD3USER_ID, ASSOCIATE_ID, MASK) VALUES (@id, @id, 2047); INSERT INTO IBDD3USRO (IBDD3USRO_ID, IBDD3USER_ID, IBDD3ROLE_ID) VALUES (@id, @id, @id); " +
                    "INSERT INTO IBDD3ROLE (IBDD3ROLE_ID, NAME) VALUES (@id, 'Sentry plug-in'); INSERT INTO IBDD3RULE (IBDD3RULE_ID, IBDD3ROLE_ID, TYPE) VALUES (@id, @id, 1); " +
                    "INSERT INTO IBDD3REST (IBDD3REST_ID, IBDD3RULE_ID, MASK, TYPE, TABLEID, TABLENAME, FIELDID, FIELDNAME) VALUES (@id, @id, 2, 7, @table, 'contact', @field, 'name')", connection);
                command.Parameters.AddWithValue("@id", 9413);
                command.Parameters.AddWithValue("@table", name.Table.TableNumber);
                command.Parameters.AddWithValue("@field", name.FieldNumber);
                command.ExecuteNonQuery();
            }
            Assert.Equal(EFieldRight.Read | EFieldRight.Update, NameRight(9413));

            // The user of the rule: a contact's name may be read, not changed (a result on the field, read only).
            BehindTheLicenceCheck.SignIn(9413, "ddsentry");
            var slc = SessionLogicControllerSO.GetInstance();
            slc.SetUserEnabled(9413, true);
            slc.ClearCaches();
            try
            {
                Assert.Equal(EFieldRight.Read, NameRight(9413));
            }
            finally
            {
                slc.SetUserEnabled(9413, false);
                slc.ClearCaches();
            }
        }

        static EFieldRight NameRight(int contactId)
        {
            var contact = ContactRow.GetFromIdxContactId(contactId);
            return contact.Sentries.FieldRight(contact.ContactTableInfo.Name).Mask & (EFieldRight.Read | EFieldRight.Update);
        }
    }
}
