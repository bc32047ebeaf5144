/*
 * Drives the dashboard, target and status monitor agents as one signed-in associate, after a
 * function right has been granted directly in the database. A board with its own theme is saved,
 * shared and given tiles, and a web panel tile is read through the dashboard contract. A monthly
 * sales target group is saved and read back. Finally a status monitor limited to one new contact
 * is regenerated and found on that contact. The entity returned by each save supplies the ids that
 * the later reads use.
 */
using System;
using System.Linq;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Dashboards
{
    /// <summary>
    /// Dashboards, targets and status monitors behind the licence check.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class DashboardJobTests
    {
        public DashboardJobTests()
        {
            // The value is discarded; only the read of NetServerSetup.Provider before the test
            // body matters.
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void DashboardTargetGroupAndStatusMonitorOfTheSignedInUser()
        {
            // The function right of a status monitor administrator for the role, as the admin client stores it.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = 10310; INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES (10310, 'admin-saint-definition'); " +
                "DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = 10310; INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES (10310, 10310, 10310)", connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            BehindTheLicenceCheck.SignIn(10310, "dashjob");

            IDashAgent dashes = ClassFactory.Create<IDashAgent>();
            Dash dash = dashes.CreateDefaultDash();
            dash.Name = "dashjob board";
            // This database has no dashboard theme yet (CreateDefaultDash takes the first): one is made.
            DashTheme theme = dashes.CreateDefaultDashTheme();
            theme.Name = "dashjob theme";
            // The board takes the stored theme returned by SaveDashTheme, and it is saved before
            // sharing so that it has a DashboardId.
            dash.Theme = dashes.SaveDashTheme(theme);
            dash = dashes.SaveDash(dash);
            // Its owner, no admin, shares the saved board with two associates.
            dash.VisibleForAssociates = new[] { 10310, 10300 };
            dashes.SaveDash(dash);
            // The exact array is expected back, so the shared associates and their order must
            // survive the save.
            Assert.Equal(new[] { 10310, 10300 }, dashes.GetDash(dash.DashboardId).VisibleForAssociates);
            DashTileDefinition definition = dashes.CreateDefaultTileForEntity("contact").DashTileDefinition;
            definition.Name = "dashjob contacts";
            dashes.AddNewTileToDashboard(dash.DashboardId, definition);
            Assert.Equal(("dashjob board", "dashjob theme"), (dashes.GetDash(dash.DashboardId).Name, dashes.GetDash(dash.DashboardId).Theme.Name));
            // Single fails unless the board holds exactly the one tile added above.
            DashTileDefinition tile = dashes.GetDashTiles(dash.DashboardId).Single().DashTileDefinition;
            Assert.Equal(("dashjob contacts", "contact"), (tile.Name, tile.EntityName));
            // A tile saved with a new definition keeps it.
            DashTile newTile = dashes.CreateDefaultTileForEntity("contact");
            newTile.DashboardId = dash.DashboardId;
            newTile.DashTileDefinition.Name = "dashjob saved tile";
            newTile = dashes.SaveDashTile(newTile);
            // With two tiles on the board now, the new one is picked out by the id that
            // SaveDashTile returned.
            Assert.Equal("dashjob saved tile", dashes.GetDashTiles(dash.DashboardId).Single(t => t.DashboardTileId == newTile.DashboardTileId).DashTileDefinition.Name);
            // A web panel tile of the dashboard contract answers its one url row.
            IDashboardAgent boards = ClassFactory.Create<IDashboardAgent>();
            DashboardTile web = boards.CreateDefaultDashboardTile();
            web.Caption = "dashjob web";
            web.Type = DashboardTileType.Web;
            web.EntityType = DashboardTileEntityType.WebPanel;
            web.Config = "{}";
            // GetData must return exactly one row whose only column is named 'url'; the empty
            // second argument is passed as is.
            Assert.Equal("url", Assert.Single(boards.GetData(boards.SaveDashboardTile(web).DashboardTileId, "")).Columns.Single().Name);

            ITargetsAgent targets = ClassFactory.Create<ITargetsAgent>();
            TargetGroup group = targets.CreateDefaultTargetGroup();
            group.EntityType = TargetEntityType.Sale;
            group.PeriodType = TargetPeriodType.Month;
            TargetAssignment assignment = targets.CreateDefaultTargetAssignment();
            assignment.TargetAssociate = ClassFactory.Create<IAssociateAgent>().GetAssociate(10310);
            // Values 1 through 12 give a length of 12 and a sum of 1+2+…+12 = 78, and both are
            // checked after the round trip.
            assignment.Values = Enumerable.Range(1, 12).ToArray();
            group.TargetAssignments = new[] { assignment };
            TargetAssignment read = targets.GetTargetGroup(targets.SaveTargetGroup(group).TargetGroupId).TargetAssignments.Single();
            Assert.Equal((10310, 12, 78), (read.TargetAssociate.AssociateId, read.Values.Length, read.Values.Sum()));

            // A status monitor on the test's contact alone, regenerated, then the contact's values.
            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            ContactEntity contact = contacts.CreateDefaultContactEntity();
            contact.Name = "dashjob contact";
            int contactId = contacts.SaveContactEntity(contact).ContactId;
            ISaintAgent saint = ClassFactory.Create<ISaintAgent>();
            StatusMonitor monitor = saint.CreateDefaultStatusMonitor();
            monitor.Name = "dashjob monitor";
            // The owner table is the table number of the 'contact' dictionary entry, narrowed to
            // short for OwnerTable.
            monitor.OwnerTable = (short)QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
            monitor = saint.SaveStatusMonitor(monitor);
            // The restriction is stored under a name that carries the monitor's id and limits the
            // monitor to the test's contact. It is saved before RegenerateStatusMonitor runs.
            ClassFactory.Create<IFindAgent>().SaveRestrictions("Criteria", "FindContact", "statusdef=" + monitor.StatusMonitorId,
                new[] { new ArchiveRestrictionInfo("contactId", "=", contactId.ToString()) });
            saint.RegenerateStatusMonitor(monitor.StatusMonitorId);
            // Other monitors may also apply to the contact, so only this monitor's id is selected
            // before its name is compared.
            Assert.Equal("dashjob monitor", saint.GetStatusMonitors(contactId, "contact").Single(m => m.StatusMonitorId == monitor.StatusMonitorId).Name);
        }
    }
}
