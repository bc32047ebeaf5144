using System;
using MySqlConnector;
using Xunit;
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Security.Principal;

namespace Enterprise.Tests.Data
{
    /// <summary>
    /// The first agent job in local mode on MariaDB: login through the password credential plug-in, the licence check
    /// that stands in the path, and the contact agent the factory hands out.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class ContactJobTests
    {
        public ContactJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        // A user as the admin client stores one: the associate row and its password credential, whose secret the
        // program derives from the password.
        internal static void AddUser(int associateId, string name, string password)
        {
            string secret = AssociateResolver.SecretFromPassword(associateId, password);
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                Execute(connection, "DELETE FROM CREDENTIALS WHERE CREDENTIALS_ID = @id", associateId);
                Execute(connection, "DELETE FROM ASSOCIATE WHERE ASSOCIATE_ID = @id", associateId);
                Execute(connection, "INSERT INTO ASSOCIATE (ASSOCIATE_ID, NAME, DELETED, TYPE, PERSON_ID) VALUES (@id, @name, 0, @type, 0)",
                    associateId, ("@name", name), ("@type", (int)ZenreTix.Data.AssociateType.Employee));
                Execute(connection, "DELETE FROM USERROLELINK WHERE USERROLELINK_ID = @id", associateId);
                Execute(connection, "DELETE FROM ROLE WHERE ROLE_ID = @id", associateId);
                Execute(connection, "INSERT INTO ROLE (ROLE_ID, NAME, DELETED, ROLETYPE) VALUES (@id, @name, 0, @type)",
                    associateId, ("@name", name), ("@type", (int)ZenreTix.Data.RoleType.Employee));
                Execute(connection, "INSERT INTO USERROLELINK (USERROLELINK_ID, ASSOCIATE_ID, ROLE_ID) VALUES (@id, @id, @id)", associateId);
                Execute(connection, "INSERT INTO CREDENTIALS (CREDENTIALS_ID, ASSOCIATEID, CREDENTIALTYPE, SEARCHNAME, SECRET, VALIDFROM, VALIDTO, ISACTIVE) " +
                    "VALUES (@id, @id, 'CRM5/PASSWORD', @name, @secret, @from, @to, 1)",
                    associateId, ("@name", name), ("@secret", secret), ("@from", DateTime.UtcNow.AddDays(-1)), ("@to", DateTime.UtcNow.AddYears(1)));
            }
        }

        static void Execute(MySqlConnection connection, string sql, int id, params (string Name, object Value)[] values)
        {
            using (var command = new MySqlCommand(sql, connection))
            {
                command.Parameters.AddWithValue("@id", id);
                foreach (var (name, value) in values)
                    command.Parameters.AddWithValue(name, value);
                command.ExecuteNonQuery();
            }
        }

        // The login now passes the password and the role and gets the licence cache from the CacheManager (ICacheManager);
        // the cache's SoftTrigger then fails: the webhook soft trigger plugin can only be made through the service provider,
        // with an IWebhookManager that this version's WebhookManager does not implement yet.
        [Fact(Skip = "The licence cache's SoftTrigger needs the webhook soft trigger plugin made with an IWebhookManager (WebhookManager does not implement it yet)")]
        public void ContactJobRunsFromLoginUpToTheLicenceRefusal()
        {
            AddUser(9001, "contactjob", "s3cret");

            var refusal = Assert.ThrowsAny<Exception>(() => SoSession.Authenticate("contactjob", "s3cret"));
            Assert.Contains("Missing SERVER license", refusal.ToString());

            // Without a session the contact agent of local mode does not create the contact either.
            IContactAgent agent = ClassFactory.Create<IContactAgent>();
            Assert.IsType<ZenreTix.CRM.Services.Implementation.ContactAgentLocal>(agent);
            Assert.ThrowsAny<Exception>(() => agent.CreateDefaultContactEntity());
        }

        [Fact]
        public void WrongPasswordIsRefusedBeforeTheLicenceCheck()
        {
            AddUser(9002, "contactjob2", "s3cret");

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
