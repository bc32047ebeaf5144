/*
 * Creates an empty crm_ddsetup database, applies one install dictionary step through the MySql
 * database management, and checks that the step ran and that its six tables now exist.
 */
using System;
using System.Collections.Generic;
using MySqlConnector;
using Xunit;
using ZenreTix.CD.DSL.PhysicalDatabase;
using ZenreTix.CD.DSL.V1.StepModel;

namespace Enterprise.Tests.DataDirector
{
    /// <summary>
    /// The Admin's table setup (TableLogicControllerSO.ApplyDictionarySteps): the DataDirector's own dictionary step
    /// makes its tables in the CRM database through the database management of the MySql dialect.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class TableSetupTests
    {
        [Fact]
        public void InstallStepCreatesTheDataDirectorTables()
        {
            _ = NetServerSetup.Provider;
            using (var server = new MySqlConnection("Server=127.0.0.1;User ID=crm;Password=crm"))
            {
                server.Open();
                // Dropping the database first gives every run an empty schema; both statements run
                // in a single command.
                new MySqlCommand("DROP DATABASE IF EXISTS crm_ddsetup; CREATE DATABASE crm_ddsetup", server).ExecuteNonQuery();
            }

            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm_ddsetup;User ID=crm;Password=crm"))
            {
                connection.Open();
                // The management works on the open connection to crm_ddsetup, with the dialect
                // name and version string passed as they stand.
                var management = DatabaseManagement.CreateInstance("MySql", "10", "crm_ddsetup", connection);
                // The step is applied against the model read from the still empty database, and
                // the returned steps are searched below for the one that ran.
                var steps = management.ApplyDictionarySteps(new LinkedList<DictionaryStep>(new DictionaryStep[] { new LorvoNo.DataDirector.UDT.InstallDictionaryStep() }), management.ReadDatabaseModel(), null);

                Assert.Contains(steps, s => s.Name == "LorvoNo.DataDirector.UDT" && s.StepNumber == 1);
                // LOWER matches the table names in either case, and the IN list has six names, so
                // the count must be exactly 6.
                var tables = new MySqlCommand("SELECT COUNT(*) FROM information_schema.tables WHERE table_schema = 'crm_ddsetup' AND LOWER(table_name) IN " +
                    "('ibdd3crit', 'ibdd3rest', 'ibdd3role', 'ibdd3rule', 'ibdd3user', 'ibdd3usro')", connection).ExecuteScalar();
                // Convert.ToInt64 lets the count compare equal to 6L whatever numeric type the
                // scalar arrives as.
                Assert.Equal(6L, Convert.ToInt64(tables));
            }
        }
    }
}
