/*
 * Checks the data layer against a live database. A select built from the dictionary's table infos
 * is rendered by the MySql dialect into backquoted SQL with one bound parameter. A connection
 * string built from the test settings yields a MySqlConnector connection opened on the crm schema.
 * List tables are found together with their link tables, and a record inserted and then read back
 * by its key alone keeps default values for the fields that were not selected.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Xunit;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace Enterprise.Tests.Data
{
    /// <summary>The CRM's local-mode data layer on MariaDB: the MySql dialect's SQL and the driver connection.</summary>
    [Collection(NetServerSetup.Collection)]
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            // Reading Provider forces the collection's shared setup to run before any test body;
            // the value itself is discarded.
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void MySqlDialectWritesSelectWithJoinAndRestriction()
        {
            var tables = DictionaryTablesInfo.GetConceptualTableTableInfo();
            var databases = DictionaryTablesInfo.GetConceptualDatabaseTableInfo();
            Select select = S.NewSelect();
            select.ReturnFields.Add(tables.Name);
            // In the expected SQL the return field's table is aliased T0 and the joined table T1,
            // and the join condition names both.
            select.JoinRestriction.InnerJoin(tables.ConceptualDatabaseId.Equal(databases.ConceptualDatabaseId));
            // S.Parameter binds the value rather than inlining it, so the text holds @P0 and the
            // value travels in the parameter collection.
            select.Restriction = databases.Name.Equal(S.Parameter("crm"));

            JalvoLorParameter generated = new MySqlCommon().GenerateSql(select);

            // Identifiers are backquoted, tables carry the crm7 schema prefix, and the
            // restriction's only parameter is numbered from zero.
            Assert.Equal("SELECT T0.`NAME` FROM crm7.`CONCEPTUALTABLE` T0 INNER JOIN crm7.`CONCEPTUALDATABASE` T1 ON (T0.`CONCEPTUALDATABASE_ID` = T1.`ID`) WHERE T1.`NAME` = @P0",
                Internal<string>(generated, "Sql"));
            // Assert.Single fails unless exactly one parameter was collected, and Assert.IsType
            // requires that exact type, not a subclass.
            var parameter = Assert.IsType<Parameter>(Assert.Single(Internal<ArrayList>(generated, "ParameterCollection")));
            Assert.Equal("crm", parameter.Value);
        }

        [Fact]
        public void MySqlSettingsGiveAnOpenMySqlConnectorConnection()
        {
            // The server and database come from the settings, and the major and minor version
            // settings are passed beside the string; the two trailing nulls are passed as they
            // stand.
            using (IDbConnection connection = DbConnectionProvider.GetConnection(
                "Server=" + NetServerSetup.Settings["ZenreTix:Data:Database:Server"] + ";Database=" + NetServerSetup.Settings["ZenreTix:Data:Database:Database"] + ";User ID=crm;Password=crm",
                NetServerSetup.Settings["ZenreTix:Data:Database:DatabaseMajor"], NetServerSetup.Settings["ZenreTix:Data:Database:DatabaseMinor"], null, null))
            {
                Assert.IsType<MySqlConnector.MySqlConnection>(connection);
                connection.Open();
                using (IDbCommand command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT DATABASE()";
                    // DATABASE() returns the schema the connection opened on, so this confirms
                    // that the Database setting names crm.
                    Assert.Equal("crm", command.ExecuteScalar());
                }
            }
        }

        [Fact]
        public void DictionaryFindsTheListTablesAndTheirLinkTables()
        {
            // Contact interests, and category, whose link tables sort after the table categoryfamily.
            foreach (string name in new[] { "contint", "category" })
            {
                // The dictionary is indexed by table name, and the link table names are the list
                // name plus a suffix, for example contint gives contintgrouplink and
                // contintheadinglink.
                ListInfo list = QuadaDor.GetCurrent().Dictionary[name].MDOListInfo;
                Assert.NotNull(list);
                Assert.Equal(name + "grouplink", list.GroupLinkTable.TableName);
                Assert.Equal("group_id", list.GroupLinkGroupKey.Name);
                Assert.Equal(name + "headinglink", list.HeadingLinkTable.TableName);
            }
        }

        [Fact]
        public void RecordFromASelectOfTheKeyOnlyKeepsDefaults()
        {
            // Signs in as associate 11391 so that the insert and the select run under a user that
            // has passed the licence check.
            BehindTheLicenceCheck.SignIn(11391, "datalayerjob");
            var record = new OLESubjectRecordData { UpdatedCount = 3 };
            // UpdatedCount is stored as 3, so a read-back of 3 would show that the field had been
            // loaded even though it was not selected.
            QueryExecutionHelper.ExecuteNonQuery(record.ToInsert());
            // Only the key column is selected, so FromRecord has no UpdatedCount to read and has
            // to leave it at its default.
            var read = S.NewSelect<ZenreTix.CRM.Data.OLESubjectTableInfo>(t => t.OLESubjectId.Equal(S.Parameter(record.OLESubjectId)))
                .Records(t => new Argument[] { t.OLESubjectId }).Select(r => r.FromRecord()).Single();
            // The expected pair is (id, 0): the stored 3 stays unseen because its column was never
            // selected.
            Assert.Equal((record.OLESubjectId, (short)0), (read.OLESubjectId, read.UpdatedCount));
        }

        // JalvoLorParameter shows its SQL and parameters only inside the program's assembly.
        internal static T Internal<T>(object instance, string property) =>
            (T)instance.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(instance);
    }
}
