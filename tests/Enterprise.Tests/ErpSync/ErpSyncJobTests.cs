/*
 * Hosts an in-process ERP connector service over basic HTTP on a free loopback port, seeded with
 * Customer field metadata, and drives the sync agent against it. The test saves a connector and an
 * active connection, maps customers to contacts with every field syncing into the CRM, and lists
 * the customers through the archive provider. It then links one customer to a new contact and
 * resyncs it, first directly and then as a batch task. The finally block marks the connection
 * deleted and deletes the connector whether the assertions pass or not, and Dispose closes the
 * host after each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Xunit;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.ErpSync;
using ZenreTix.ErpSync.Connector;
using ZenreTix.Factory;

namespace Enterprise.Tests.ErpSync
{
    /// <summary>
    /// The ERP sync job behind the licence check, against the ERP connector service's stand-in on a free local port.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class ErpSyncJobTests : IDisposable
    {
        readonly ServiceHost _host;
        readonly string _url;
        /// <summary>
        /// Customers carry two text fields, name and number1, ranked 1 and 2, and the test adds
        /// actors to this service at run time.
        /// </summary>
        readonly ErpConnectorService _erp = new ErpConnectorService(new Dictionary<string, FieldMetadataInfoWS[]>
        {
            ["Customer"] = new[] { Field("name", 1), Field("number1", 2) },
        });

        public ErpSyncJobTests()
        {
            _ = NetServerSetup.Provider;
            // Port 0 makes the operating system pick a free port, and the listener is stopped
            // straight away so the service host can bind to it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            _url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/ErpConnector.svc";
            probe.Stop();
            // Passing an object to ServiceHost hosts that single instance, so the test can keep
            // changing its actors after the host opens.
            _host = new ServiceHost(_erp);
            _host.AddServiceEndpoint(typeof(IErpConnectorWS), new BasicHttpBinding(), _url);
            _host.Open();
        }

        /// <summary>
        /// Closing the host stops the endpoint and releases the port.
        /// </summary>
        public void Dispose() => _host.Close();

        /// <summary>
        /// Every field is text with a maximum length of 100, and the key doubles as its display
        /// name and description.
        /// </summary>
        static FieldMetadataInfoWS Field(string key, int rank) =>
            new FieldMetadataInfoWS { FieldKey = key, DisplayName = key, DisplayDescription = key, FieldType = FieldMetadataTypeInfoWS.Text, Rank = rank, MaxLength = 100 };

        [Fact]
        public void ConnectionListsItsCustomersAndOneIsSyncedToAContact()
        {
            BehindTheLicenceCheck.SignIn(9800, "erpsync");
            // The returned actor is kept because its ErpKey is used to link and resync, and its
            // field values are changed later for the batch resync.
            var customer = _erp.AddActor("Customer", new Dictionary<string, string> { ["name"] = "Havbris Fisk AS", ["number1"] = "K-1001" });
            string key = customer.ErpKey;
            _erp.AddActor("Customer", new Dictionary<string, string> { ["name"] = "Lyngen Tre AS", ["number1"] = "K-1002" });
            IErpSyncAgent sync = ClassFactory.Create<IErpSyncAgent>();

            ErpSyncConnectorEntity connector = sync.CreateDefaultErpSyncConnectorEntity();
            connector.DisplayName = "ERP at " + _url;
            connector.URL = _url;
            connector = sync.SaveErpSyncConnectorEntity(connector);
            // Asking for id 0 gives a new connection to fill in and save.
            ErpConnection connection = sync.GetConnection(0);
            connection.ErpConnectorId = connector.ErpConnectorId;
            connection.DisplayName = "Customers";
            // An active connection is opened by syncs, and the finally block undoes this.
            connection.Active = true;
            connection = sync.SaveConnection(connection);
            try
            {
                ErpConnection read = sync.GetConnection(connection.ErpConnectionId);
                Assert.Equal((connector.ErpConnectorId, "Customers", _url), (read.ErpConnectorId, read.DisplayName, sync.GetErpSyncConnectorEntity(read.ErpConnectorId).URL));

                // Customers become contacts; their fields come from the connector and sync to the CRM.
                sync.SaveActorTypeMapping(new ErpSyncActorTypeMapping { ErpConnectionId = connection.ErpConnectionId, ActorTypeErp = ErpActorType.Customer, ActorTypeCrm = CrmActorType.Contact, IsActive = true, FieldMappings = new ErpSyncFieldMapping[0] });
                sync.UpdateConnectionFields(connection.ErpConnectionId);
                ErpSyncActorTypeMapping mapping = sync.GetActorTypeMapping(connection.ErpConnectionId, ErpActorType.Customer);
                Assert.Equal(CrmActorType.Contact, mapping.ActorTypeCrm);
                // Every field is set to sync from the ERP into the CRM, and the mapping is saved
                // again.
                foreach (ErpSyncFieldMapping field in mapping.FieldMappings)
                    field.SyncToCrm = true;
                sync.SaveActorTypeMapping(mapping);

                // The connection's customers as the ERP search lists them; one is linked to a contact and synced into it.
                ArchiveListItem[] customers = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumnsWithContext(ErpEntityProvider.ProviderName, new[] { "ErpKey", "name" },
                    new ArchiveOrderByInfo[0], new ArchiveRestrictionInfo[0], new[] { ErpEntityProvider.RowTypeErpEntity }, 0, 50, "connectionid=" + connection.ErpConnectionId + "&erpactortype=Customer");
                // The names are sorted before comparing because the two customers may come back in
                // any order.
                Assert.Equal(new[] { "Havbris Fisk AS", "Lyngen Tre AS" }, customers.Select(c => c.ColumnData["name"].DisplayValue).OrderBy(n => n));
                // Without a connection the search finds no customers.
                Assert.Empty(ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumnsWithContext(ErpEntityProvider.ProviderName, new[] { "ErpKey", "name" },
                    new ArchiveOrderByInfo[0], new ArchiveRestrictionInfo[0], new[] { ErpEntityProvider.RowTypeErpEntity }, 0, 50, "connectionid=0&erpactortype=Customer"));

                IContactAgent contacts = ClassFactory.Create<IContactAgent>();
                ContactEntity contact = contacts.CreateDefaultContactEntity();
                contact.Name = "Havbris";
                contact = contacts.SaveContactEntity(contact);
                // Links the contact to the customer's ErpKey, and true reports that the link was
                // made.
                Assert.True(sync.CreateActorLink(connection.ErpConnectionId, contact.ContactId, CrmActorType.Contact, key, ErpActorType.Customer));
                // Resyncs just that key right away, so the contact takes on the customer's name
                // and number1.
                Assert.True(sync.ForceResyncExternal(connection.ErpConnectionId, ErpActorType.Customer, new[] { key }).IsOk);

                ContactEntity synced = contacts.GetContactEntity(contact.ContactId);
                // The contact was saved with a short name, which the sync replaced with the
                // customer's full name.
                Assert.Equal(("Havbris Fisk AS", "K-1001"), (synced.Name, synced.Number1));
                // The sync log shows the change as coming from the ERP customer into the contact.
                ArchiveListItem logged = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(ErpSyncLogProvider.ProviderName, new[] { "source", "target", "newvalue" },
                    new ArchiveOrderByInfo[0], new[] { new ArchiveRestrictionInfo("newvalue", "=", "Havbris Fisk AS") }, null, 0, 500)
                    .Single(r => r.ColumnData["target"].DisplayValue == "CRM Contact " + contact.ContactId || r.ColumnData["source"].DisplayValue == "CRM Contact " + contact.ContactId);
                // The single log row is found by the contact on either side, and then its
                // direction is checked: the source is the ERP customer and the target is the
                // contact.
                Assert.Equal(("ERP Customer " + key, "CRM Contact " + contact.ContactId), (logged.ColumnData["source"].DisplayValue, logged.ColumnData["target"].DisplayValue));

                // A resync of the connection queued as a batch task brings a later change in.
                customer.FieldValues["number1"] = "K-2001";
                // An empty id array is passed for a resync of the whole connection, and the queued
                // task is run to its end next.
                sync.ForceResyncBatchTask(connection.ErpConnectionId, new int[0]);
                // RunToEnd runs the plug-in queued under this name as associate 9800 and returns
                // its task for the state check.
                Assert.Equal(BatchTaskState.Succeeded, Batch.BatchJobTests.RunToEnd("ErpForceResyncBatchPlugin", 9800).State);
                // K-2001 shows that the change made on the service after the first sync reached
                // the contact.
                Assert.Equal("K-2001", contacts.GetContactEntity(contact.ContactId).Number1);

                // The summary shows the connection's own last sync; another connection of the connector, never synced, shows none.
                Assert.NotEqual(DateTime.MinValue, sync.GetErpSyncConnectionSummary(connection.ErpConnectionId).LastSync);
                ErpConnection idle = sync.GetConnection(0);
                idle.ErpConnectorId = connector.ErpConnectorId;
                idle.DisplayName = "Idle";
                idle = sync.SaveConnection(idle);
                // A connection that has never synced reports DateTime.MinValue, which shows the
                // summary is per connection rather than per connector.
                Assert.Equal(DateTime.MinValue, sync.GetErpSyncConnectionSummary(idle.ErpConnectionId).LastSync);
                // The idle connection is marked deleted so it does not outlive the test.
                idle.Deleted = true;
                sync.SaveConnection(idle);
            }
            finally
            {
                // A connection left active would be opened by every later sync, with no connector behind it.
                connection.Deleted = true;
                // The connection is saved as deleted before its connector is removed.
                sync.SaveConnection(connection);
                sync.DeleteErpSyncConnectorEntity(connector.ErpConnectorId);
            }
        }
    }
}
