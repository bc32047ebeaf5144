using System;
using MySqlConnector;
using Xunit;
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;
using ZenreTix.Security.Principal;

namespace Enterprise.Tests.Users
{
    /// <summary>
    /// A new user and a resource, made as the admin client makes them, by a user whose role has admin-all.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class NewUserJobTests
    {
        public NewUserJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        static void SignInAsAdministrator(int associateId, string name, params string[] modules)
        {
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = @id; DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = @id; " +
                "INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES (@id, 'admin-all'); " +
                "INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES (@id, @id, @id)", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@id", associateId);
                command.ExecuteNonQuery();
            }
            BehindTheLicenceCheck.SignIn(associateId, name, modules);
        }

        // A user for a person, with a role, a group and a password, saved and read back by name; its login ends at the licence check.
        [Fact]
        public void NewUserForAPersonIsSavedAndItsLoginEndsAtTheLicenceRefusal()
        {
            // Behind the module licence of the Active Directory credential plug-in as well: the default user asks every credential
            // plug-in, and that one refuses to be made without its module.
            SignInAsAdministrator(11300, "newuserjob", "ad-auth");
            var (_, person) = Data.ContactJobTests.SaveContactWithPerson("Nybruker AS", "Nina", "Nybruker");
            IUserAgent users = ClassFactory.Create<IUserAgent>();
            UserGroup group = users.SaveUserGroup(new UserGroup { Value = "newuserjob group", Tooltip = "" });

            User user = users.CreateDefaultUserFromUserTypeAndPersonId(ZenreTix.License.UserType.Employee, person.PersonId);
            user.Name = "newuserjob1";
            user.Role = new Role { Id = 11300 }; // the signed-in user's role: saving a role flushes every cache, the licence state too
            user.UserGroup = new UserGroup { Id = group.Id };
            user = users.SaveUser(user);
            var password = new Credential { Type = new CredentialType { Type = UserNameIdentityResolver.DbCredentialType }, Value = "n3w-Secret" };
            Assert.True(users.SaveCredential(user.AssociateId, password));

            User read = users.GetUserFromName("newuserjob1");
            Assert.Equal(("newuserjob1", 11300, group.Id, person.PersonId), (read.Name, read.Role.Id, read.UserGroup.Id, read.Person.PersonId));
            var refusal = Assert.ThrowsAny<Exception>(() => SoSession.Authenticate("newuserjob1", "n3w-Secret"));
            Assert.Contains("Missing SERVER license", refusal.ToString());
        }

        // A role saved again from its rights grid keeps the right on binary objects, which the grid does not show.
        [Fact]
        public void RoleSavedFromItsGridKeepsItsHiddenRight()
        {
            SignInAsAdministrator(11302, "newuserjob3");
            IUserAgent users = ClassFactory.Create<IUserAgent>();
            RoleEntity role = users.CreateDefaultRoleEntityFromType(ZenreTix.Data.RoleType.Employee);
            role.Name = "newuserjob role " + Guid.NewGuid().ToString("N").Substring(0, 8);
            role = users.SaveRoleEntity(role);
            users.SetDataRight(role.RoleId, "binaryobject", ZenreTix.CRM.Services.Util.RoleRelationToOwner.RowOwner, "R");

            users.SaveRoleEntity(users.GetRoleEntity(role.RoleId));
            Assert.Equal("R", users.GetDataRight(role.RoleId, "binaryobject", ZenreTix.CRM.Services.Util.RoleRelationToOwner.RowOwner));
        }

        // A user candidate is found by its own secret key only, also when the key holds an underscore.
        [Fact]
        public void UserCandidateIsFoundByItsOwnSecretKeyOnly()
        {
            SignInAsAdministrator(11303, "newuserjob4");
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM USER_CANDIDATE WHERE ID IN (11303, 11304); " +
                "INSERT INTO USER_CANDIDATE (ID, PERSON_ID, SECRET_KEY, SECRET_VALUE) VALUES (11303, 0, 'newuserjob_key', ''), (11304, 0, 'newuserjobXkey', '')", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            var rows = ZenreTix.CRM.Rows.UserCandidateRows.GetFromIdxSecretKeyAsync("newuserjob_key").GetAwaiter().GetResult();
            Assert.Equal(11303, Assert.Single(rows.ToArray()).UserCandidateId);
        }

        // A meeting room saved through the list agent and read back by id.
        [Fact]
        public void ResourceIsSavedAndReadBack()
        {
            SignInAsAdministrator(11301, "newuserjob2");
            IListAgent lists = ClassFactory.Create<IListAgent>();
            ResourceEntity resource = lists.CreateDefaultResourceEntity();
            resource.Name = "Møterom Fjord";
            resource = lists.SaveResourceEntity(resource);
            Assert.Equal("Møterom Fjord", lists.GetResourceEntity(resource.ResourceId).Name);
        }
    }
}
