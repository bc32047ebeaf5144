using System;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using MySqlConnector;
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Security.Principal;

namespace Enterprise.Tests
{
    /// <summary>
    /// Starts a job behind the CRM's licence check: no licence is made
    /// and the licence manager is not called; the state the login leaves once the check has passed is made instead.
    /// Use, in a test of the NetServer collection with an associate id from your test-row range:
    /// <c>BehindTheLicenceCheck.SignIn(9010, "myjob");</c> then take the agents from <c>ClassFactory.Create&lt;I…Agent&gt;()</c>;
    /// they run as that user (an employee whose role has every data right) until the next SignIn.
    /// A job behind a module's licence check as well names the module: <c>SignIn(9010, "myjob", "sale", "quote")</c> gives the
    /// carrier those granted modules in memory, as the check would find them once it has passed; nothing is stored.
    /// </summary>
    public static class BehindTheLicenceCheck
    {
        public const string Password = "s3cret";

        static string TablePrefix => NetServerSetup.Settings["ZenreTix:Data:Database:TablePrefix"];

        /// <summary>
        /// A user as the admin client stores one: the associate, its role and user-role link, its password credential (whose
        /// secret the program derives from the password) and a data right of the role; all with the id <paramref name="associateId"/>.
        /// </summary>
        public static void AddUser(int associateId, string name, string password = Password)
        {
            string secret = AssociateResolver.SecretFromPassword(associateId, password);
            using (var connection = new MySqlConnection($"Server=127.0.0.1;Database={TablePrefix};User ID=crm;Password=crm"))
            {
                connection.Open();
                foreach (var table in new[] { "CREDENTIALS", "ASSOCIATE", "USERROLELINK", "ROLE", "DATARIGHT" })
                    Execute(connection, $"DELETE FROM {table} WHERE {table}_ID = @id", associateId);
                Execute(connection, "INSERT INTO ASSOCIATE (ASSOCIATE_ID, NAME, DELETED, TYPE, PERSON_ID) VALUES (@id, @name, 0, @type, 0)",
                    associateId, ("@name", name), ("@type", (int)ZenreTix.Data.AssociateType.Employee));
                Execute(connection, "INSERT INTO ROLE (ROLE_ID, NAME, DELETED, ROLETYPE) VALUES (@id, @name, 0, @type)",
                    associateId, ("@name", name), ("@type", (int)ZenreTix.Data.RoleType.Employee));
                Execute(connection, "INSERT INTO USERROLELINK (USERROLELINK_ID, ASSOCIATE_ID, ROLE_ID) VALUES (@id, @id, @id)", associateId);
                Execute(connection, "INSERT INTO CREDENTIALS (CREDENTIALS_ID, ASSOCIATEID, CREDENTIALTYPE, SEARCHNAME, SECRET, VALIDFROM, VALIDTO, ISACTIVE) " +
                    "VALUES (@id, @id, @type, @name, @secret, @from, @to, 1)",
                    associateId, ("@type", UserNameIdentityResolver.DbCredentialType), ("@name", name), ("@secret", secret),
                    ("@from", DateTime.UtcNow.AddDays(-1)), ("@to", DateTime.UtcNow.AddYears(1)));
                // Without a data right the sentry does not know the role ("Role not defined."). Create, read, update and delete
                // on contacts whatever their owner (the relation the others fall back to): what a table without rows gives.
                Execute(connection, "INSERT INTO DATARIGHT (DATARIGHT_ID, ROLEID, TABLEID, FIELDID, RELATIONTOOWNER, CRUD) VALUES (@id, @id, @table, 0, @relation, 'CRUD')",
                    associateId, ("@table", QuadaDor.GetCurrent().Dictionary["contact"].TableNumber), ("@relation", (int)ZenreTix.CRM.Security.EOwnershipIndex.Anonymous));
            }
            // The caches loaded before these rows came (data rights, users, groups) are made again.
            var caches = ClassFactory.CreateRequired<ICacheManager>();
            caches.Flush(caches.GetAllCachesInContext().ToArray());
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

        /// <summary>
        /// Adds the user and signs it in as the login would once the licence check has passed; returns the signed-in principal.
        /// </summary>
        public static SoClaimsPrincipal SignIn(int associateId, string name, params string[] modules)
        {
            ClassFactory.Init();
            AddUser(associateId, name);

            // The carrier as the authorize step fills it from the user's rows, with no licence.
            var carrier = new SoPrincipalCarrier
            {
                DatabaseContextIdentifier = QuadaDorContext.GetCurrent().ContextIdentifier,
                Associate = name, AssociateId = associateId, UserType = UserType.Employee, IsPerson = true, UserName = "",
                RoleId = associateId, RoleName = name, RoleDescription = "", RoleType = ZenreTix.CRM.Services.RoleType.Employee,
                Licenses = modules.Select(module => new GrantedModuleLicense { OwnerName = "zenretix", Name = module }).ToArray(),
            };

            // The password identity that UserNameIdentityResolver gives, and the principal of local mode over it.
            ClaimsIdentity identity = new NSIdentityClaimValues { AssociateId = associateId, Associate = name }
                .GetClaimsIdentity(UserNameIdentityResolver.DbCredentialType, new Claim(ShortClaimNames.CredentialsId, associateId.ToString()));
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            var principal = (SoLocalPrincipal)typeof(SoLocalPrincipal)
                .GetConstructor(Any, null, new[] { typeof(System.Collections.Generic.IEnumerable<ClaimsIdentity>) }, null)
                .Invoke(new object[] { new[] { identity } });
            var soIdentity = new ClaimsSoIdentity(identity);
            typeof(SoLocalPrincipal).GetField("_identity", Any).SetValue(principal, soIdentity);
            carrier.ProvidedCredentials = soIdentity.ProvidedCredentials;
            principal.SetPrincipalCarrier(carrier);
            typeof(SoPrincipal).GetProperty(nameof(SoPrincipal.State)).SetValue(principal, AuthorizationState.Authorized);

            var signedIn = new SoClaimsPrincipal(principal, identity);
            ClassFactory.CreateRequired<INSPrincipalAccessor>().SignIn(signedIn);

            // The authorize step's work after the check: secondary groups, home country, function rights, access level.
            carrier.SecondaryGroups = ZenreTix.CRM.Security.UserGroupCache.GetCurrent().GetSecondaryGroupsForAssociate(associateId).ToArray();
            carrier.HomeCountryId = SoPreference.GetInt("System", "OwnCountry", 0);
            if (carrier.HomeCountryId == 0)
                carrier.HomeCountryId = QuadaDor.GetCurrent().DatabaseCountryId;
            carrier.CountryId = ZenreTix.CRM.Globalization.CountryCache.GetCurrent()
                .GetFromIso(ZenreTix.Configuration.ConfigFile.Globalization.ApplicationCountryCode)?.CountryId ?? carrier.HomeCountryId;
            carrier.FunctionRights = ZenreTix.CRM.Security.FunctionRightCache.GetCurrent().GetFunctionRights();
            Array.Sort(carrier.FunctionRights);
            carrier.EjAccessLevel = (int)typeof(SoLocalPrincipal).GetMethod("CalculateAccessLevel", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { carrier.FunctionRights });
            // The database's licence state once its check has passed (without a licence QuadaDor.Init marks it expired and the
            // sentry lets nothing be written).
            typeof(QuadaDor).GetMethod("SetHasExpiredBeyondGracePeriod", Any).Invoke(QuadaDor.GetCurrent(), new object[] { false });
            return signedIn;
        }
    }
}
