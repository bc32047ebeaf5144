/*
 * Checks that the database answers by opening a raw connection scope and running a company-row
 * search with no restriction set. It passes only when exactly one row comes back. A null result,
 * any other count or any exception becomes false with a message, so the caller never sees the
 * exception.
 */
using System;

using ZenreTix.CRM.Rows;
using ZenreTix.Plugins.Application;

namespace ZenreTix.Data.Private
{
    [SelfTestPlugin("Database SelfTest")]
    class DatabaseSelfTest : ISelfTestPlugin
    {
        public bool DoTest(out string message)
        {
            try
            {
                using (ConnectionFactory.BeginUseRawConnection())
                {
                    var company = (new CompanyRows.CustomSearch()).ToCompanyRows();
                    if (company == null)
                    {
                        message = "No company rows returned from the database";
                        return false;
                    }
                    if (company.Count != 1)
                    {
                        // Zero rows and several rows both fail here, e.g. 2 rows give "Expected 1
                        // company row.  Was 2".
                        message = String.Format("Expected 1 company row.  Was {0}", company.Count);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                message = "Failed to get company rows from db: " + ex.Message;
                return false;
            }
            // Only reached when the using scope was left without an exception and with exactly one
            // row.
            message = "OK";
            return true;
        }
    }
}
