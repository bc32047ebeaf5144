/*
 * Tests what a signed-in user in local mode can do with its user, role, group, preferences, table
 * rights, licence info and webhooks, and its read-only right on a published workflow. Each test
 * first writes its fixture rows straight into the crm7 MariaDB database with MySqlConnector. It
 * then signs in through BehindTheLicenceCheck.SignIn and calls agents from ClassFactory.Create.
 * Every insert is preceded by a delete of the same id, so a test can run again on the same
 * database. The first test uses 10300 for the associate, role, group, function right and link, and
 * the second uses 10301.
 */
using System;
using System.Linq;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Users
{
    /// <summary>
    /// Users, security, preferences, licence info and webhooks behind the licence check.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class UserJobTests
    {
        public UserJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void UserRightsPreferenceLicenceAndWebhookOfTheSignedInUser()
        {
            // A user group, and the function right of a webhook administrator for the role, as the admin client stores them.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM USERGROUP WHERE USERGROUP_ID = 10300; INSERT INTO USERGROUP (USERGROUP_ID, NAME, TOOLTIP) VALUES (10300, 'userjob group', ''); " +
                "DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = 10300; INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES (10300, 'admin-webhooks'); " +
                "DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = 10300; INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES (10300, 10300, 10300)", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            // The sign-in comes after the inserts, so role 10300, which the link row names,
            // already carries admin-webhooks when the user is set up.
            BehindTheLicenceCheck.SignIn(10300, "userjob");
            IUserAgent users = ClassFactory.Create<IUserAgent>();

            User user = users.GetUserFromName("userjob");
            // The role is expected to carry the signed-in user's name, so one tuple checks
            // associate id, role id and role name together.
            Assert.Equal((10300, 10300, "userjob"), (user.AssociateId, user.Role.Id, user.Role.Value));
            Assert.Equal("userjob", ClassFactory.Create<IAssociateAgent>().GetAssociate(10300).Name);

            Assert.Equal("userjob group", users.GetUserGroup(10300).Value);
            Assert.Equal("userjob", users.GetRole(10300).Value);

            IPreferenceAgent preferences = ClassFactory.Create<IPreferenceAgent>();
            // A fresh value keeps a preference left by an earlier run from passing the check. It
            // is reused below as the associate's tooltip, so that save is a real change.
            string value = Guid.NewGuid().ToString("N");
            preferences.SavePreference(new Preference { Specification = new PreferenceSpec { Section = "userjob", Key = "key" }, RawValue = value });
            Assert.Equal(value, preferences.GetPreferenceByName("userjob", "key", PreferenceLevel.Individual).RawValue);
            // With display values (the preference has no description): listed once, with its value.
            Assert.Equal(value, Assert.Single(preferences.GetPreferencesWithDisplayValues(new[] { new PreferenceSpec { Section = "userjob", Key = "key" } })).DisplayValue);

            // The role's one data right: contacts, whatever their owner.
            ZenreTix.CRM.Security.TableRight contact = ClassFactory.Create<ISentryAgent>().GetNewTableRight("contact");
            Assert.True(contact.HasInsert);

            // No licence exists.
            Assert.Empty(ClassFactory.Create<ILicenseAgent>().GetLicenseForAllOwnersFromDB());
            Assert.Empty(ClassFactory.Create<ILicenseAgent>().GetUserLicenses(10300).SelectMany(o => o.RestrictedModuleLicenses.Concat(o.UnrestrictedModuleLicenses)));

            IWebhookAgent webhooks = ClassFactory.Create<IWebhookAgent>();
            Webhook webhook = webhooks.CreateDefaultWebhook();
            webhook.Name = "userjob hook";
            webhook.Events = new[] { "contact.created" };
            webhook.TargetUrl = "https://127.0.0.1:9/userjob";
            // Saved stopped, so this save makes no call to the unreachable target.
            webhook.State = WebhookState.Stopped;
            webhook = webhooks.SaveWebhook(webhook);
            Webhook read = webhooks.GetWebhook(webhook.WebhookId);
            Assert.Equal(("userjob hook", "contact.created", "https://127.0.0.1:9/userjob"), (read.Name, read.Events.Single(), read.TargetUrl));
            // Listening to associate changes, and made active in its table (a save as active first calls the target, which is not there): one change of the user's own associate is sent once.
            read.Events = new[] { "associate.changed" };
            webhooks.SaveWebhook(read);
            // Setting STATE in the table avoids the call to the target that a save as active would
            // make.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("UPDATE WEBHOOK SET STATE = 1 WHERE WEBHOOK_ID = @id", connection))
            {
                command.Parameters.AddWithValue("@id", webhook.WebhookId);
                connection.Open();
                command.ExecuteNonQuery();
            }
            // The state was changed behind the webhook manager, so its cache is reloaded before
            // the save that should fire the hook.
            ZenreTix.CRM.Webhooks.WebhookManager.GetCurrent().RefreshCache();
            ZenreTix.CRM.Administration.SoUser self = ZenreTix.CRM.Administration.SoUser.ManageUser(10300);
            self.Tooltip = value;
            self.Save();
            // The wait lets the usage row record the send before TOTAL_CALLS is read.
            ZenreTix.CRM.Webhooks.WebhookManager.WaitForWebhooksToComplete();
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("SELECT TOTAL_CALLS FROM WEBHOOK_USAGE WHERE WEBHOOK_USAGE_ID = @id", connection))
            {
                command.Parameters.AddWithValue("@id", webhook.WebhookId);
                connection.Open();
                // One save of the user's own associate gives exactly one associate.changed call,
                // so the count is 1.
                Assert.Equal(1, Convert.ToInt32(command.ExecuteScalar()));
            }
            // A call bound to an application's token may not take over the webhook saved without one.
            read.Name = "userjob taken";
            // Stopped again, so any refusal comes from the application check and not from a call
            // to the target.
            read.State = WebhookState.Stopped;
            // Inside this context the save is made on behalf of the named application rather than
            // with no application.
            using (ZenreTix.SoOperationContext.EnterOperationContext("userjob app", ZenreTix.OperationContextType.None, "userjob"))
            {
                Assert.Contains("other applications", Assert.ThrowsAny<Exception>(() => webhooks.SaveWebhook(read)).ToString());
            }
            // The unchanged name shows the refused save wrote nothing. The webhook is deleted
            // afterwards so it cannot fire in later tests.
            Assert.Equal("userjob hook", webhooks.GetWebhook(webhook.WebhookId).Name);
            webhooks.DeleteWebhook(webhook.WebhookId);
        }

        // A user with neither an e-mail flow right nor admin-all may only read a published (running) workflow.
        [Fact]
        public void PublishedWorkflowMayOnlyBeReadWithoutAnEmailFlowRight()
        {
            // The workflow row is written before signing in. No function right row is given to
            // 10301, so the user has neither an e-mail flow right nor admin-all.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM WORKFLOW WHERE WORKFLOW_ID = 10301; INSERT INTO WORKFLOW (WORKFLOW_ID, NAME, STATUS) VALUES (10301, 'userjob flow', 3)", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            BehindTheLicenceCheck.SignIn(10301, "userjob2");
            ZenreTix.CRM.Security.TableRight right = ZenreTix.CRM.Rows.WorkflowRow.GetFromIdxWorkflowIdAsync(10301).GetAwaiter().GetResult().GetTableRight();
            // Only read is granted; update and insert are both refused for the published workflow.
            Assert.Equal((true, false, false), (right.HasRead, right.HasUpdate, right.HasInsert));
        }
    }
}
