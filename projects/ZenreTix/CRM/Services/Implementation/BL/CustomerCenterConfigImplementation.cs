/*
 * Reads and writes customer center configuration records, and logs the set options as web app
 * usage when options are saved. Writes (Save, Delete, SaveAllCustomerCenterConfigs) require the
 * admin-all right; reads and CreateDefault do not. Entities become rows through PopulateToHDB and
 * MapEntityToRow, and come back through PopulateFromHDB. CheckIfCustomizedTemplates reads the
 * registry table directly rather than config rows.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Users.BL.Schema;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class CustomerCenterConfigImplementation
    {
        public static CustomerCenterConfig CreateDefault()
        {
            // The default row is created and given defaults but never saved, so the returned
            // entity is an unsaved template.
            var row = CustConfigRow.CreateNew();
            row.SetDefaults();
            return PopulateFromHDB(row);
        }

        public static CustomerCenterConfig Save(CustomerCenterConfig customerCenterConfig)
        {
            CheckPermissions();
            var row = PopulateToHDB(customerCenterConfig);
            row.Save();
            // Mapping back from the saved row returns what the row holds after saving, such as its
            // id, rather than echoing the input entity.
            return PopulateFromHDB(row);
        }

        public static void Delete(int id)
        {
            CheckPermissions();
            // Deletes by id with a single statement, without loading the row first.
            S.NewDelete<CustConfigTableInfo>(id).ExecuteNonQuery();
        }

        public static CustomerCenterConfig GetFromId(int id)
        {
            return PopulateFromHDB((CustConfigRow)new CustConfigRow.IdxCustConfigId(id));
        }

        #region private helpers

        private static CustomerCenterConfig PopulateFromHDB(CustConfigRow row)
        {
            if (row == null)
                return null;

            return new CustomerCenterConfig
                {
                        CustConfigId = row.CustConfigId,
                        Type = row.Type,
                        Config = row.Config,
                        CustLangId = row.CustLangId,
                        Registered = row.Registered,
                        RegisteredAssociateId = row.RegisteredAssociateId,
                        Updated = row.Updated,
                        UpdatedAssociateId = row.UpdatedAssociateId
                };
        }

        private static CustConfigRow PopulateToHDB(CustomerCenterConfig entity)
        {
            CustConfigRow row;
            // Id 0 marks a new record. Any other id loads the stored row, so only the mapped
            // fields change.
            if (entity.CustConfigId == 0)
                row = CustConfigRow.CreateNew();
            else
                row = (CustConfigRow)new CustConfigRow.IdxCustConfigId(entity.CustConfigId);

            return MapEntityToRow(entity, row);
        }

        /// <summary>
        /// Only Type, Config and CustLangId are copied. The entity's id and registered/updated
        /// fields are never written to the row.
        /// </summary>
        private static CustConfigRow MapEntityToRow(CustomerCenterConfig entity, CustConfigRow row)
        {
            row.Type = entity.Type;
            row.Config = entity.Config;
            row.CustLangId = entity.CustLangId;
            return row;
        }

        #endregion

        public static void SaveAllCustomerCenterConfigs(CustomerCenterConfig[] customerCenterConfig)
        {
            CheckPermissions();

			var search = new CustConfigRows.CustomSearch();
            // Existing rows are loaded in one query. Ids of 0, and ids with no stored row, load
            // nothing, so an entity whose nonzero id is not found is skipped without error.
            int[] idList = customerCenterConfig.Select(r => r.CustConfigId ).ToArray();
            search.Restriction = search.TableInfo.CustConfigId.In(Argument.ToArgumentArray(idList));

			var rows = CustConfigRows.GetFromCustomSearch(search);

            foreach (CustConfigRow row in rows)
            {
                // If the array holds the same id twice, the first matching entity is the one
                // applied.
                MapEntityToRow(customerCenterConfig.First(r => r.CustConfigId == row.CustConfigId), row);
            }

            foreach (CustomerCenterConfig entity in customerCenterConfig.Where(r => r.CustConfigId == 0))
                rows.Add(PopulateToHDB(entity));

            // Updated rows and appended new rows are saved together in one call, before any usage
            // logging.
            rows.Save();

            // Update Analytics with tenant UI events (registered as usage)
            var config = "";
            foreach (CustomerCenterConfig entity in customerCenterConfig)
                // Ok, lets check if there are any options (code dependant)
                if (entity.Type == ConfigType.Options && config.IsNullOrEmpty())
                    config = entity.Config;
            if (config != "")
            {
                var usageList = new List<WebAppUsage>();
                // The Options config is read as a flat JSON object of string values. Only the
                // listed keys are logged, and a listed key that is absent produces no entry.
                var dictToDeserialize = JsonConvert.DeserializeObject<Dictionary<string, string>>(config);

                string[] keys = {
                                    "showCallUs",
                                    "showWelcomeSearch",
                                    "enableWelcomeFooter",
                                    "showFAQ",
                                    "enableFooter",
                                    "enableChat",
                                    "customNewTicketForm"
                                };

                foreach (var key in keys)
                {
                    string value;
                    if (dictToDeserialize.TryGetValue(key, out value))
                    {
                        // Each present key yields one usage entry dated today with count 1. For
                        // example, key showFAQ with value true gives the view state
                        // CCC.Options.showFAQ.true.
                        usageList.Add(new WebAppUsage
                                    {
                                        AggregateCount = 1,
                                        AssocId = 0,
                                        Timestamp = System.DateTime.Today,
                                        ViewState = "CCC.Options." + key + '.' + value
                                    });
                    }
                }
                WebAppUsageImplementation.AddWebAppUsage(usageList.ToArray());
            }
        }

        /// <summary>
        /// Get all CustomerCenterConfigs.
        /// </summary>
        /// <returns>Array of CustomerCenterConfig.</returns>
        public static CustomerCenterConfig[] GetAllCustomerCenterConfigs()
        {
            List<CustomerCenterConfig> entities = new List<CustomerCenterConfig>();
            // A custom search with no restriction returns every config row.
            var rows = CustConfigRows.GetFromCustomSearch(new CustConfigRows.CustomSearch());
            foreach (CustConfigRow row in rows)
            {
                entities.Add(PopulateFromHDB(row));
            }
            return entities.ToArray();
        }

        private static void CheckPermissions()
        {
            FunctionRightCache cache = FunctionRightCache.GetCurrent();

            // Unlike currency list maintenance, the admin-lists right is not enough here; only
            // admin-all passes.
            if (!cache.HasFunctionRight("admin-all"))
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
        }

        /// <summary>
        /// Checks for customized templates.
        /// Started a search to find templates that are considered customized
        /// As soon as one is found, the search returns true, and no further searches are
        /// executed, as we only want to know if any is customized. Reason for no standard search
        /// is that we can stop at the first row that hits, and the standard search wil go through 
        /// the whole dataset.
        /// </summary>
        /// <returns>TRUE if any template is customized, otherwise FALSE</returns>
        public static bool CheckIfCustomizedTemplates()
        {
            bool retVal = false;

            RegistryTableInfo myReg = TablesInfo.GetRegistryTableInfo();

            var templates = new[]
                {
                    10007,
                    10010,
                    10023,
                    10012,
                    353
                };

            Select ssc = S.NewSelect("Check for customized customer center templates");
            ssc.Restriction = myReg.RegId.In(templates);
            ssc.ReturnFields.Add(myReg.RegValue);

            using (QueryExecutionHelper myReader = new QueryExecutionHelper(ssc))
            {
                // Loop any existing records
                while (myReader.Reader.Read() && retVal == false)
                {
                    // Get Resultvalue
                    int result;
                    // A registry value counts as customized only if it parses as an integer above
                    // 0. Non-numeric, zero or negative values are skipped, and if no rows match,
                    // the result stays false.
                    if (int.TryParse(myReader.Reader.GetString(myReg.RegValue), out result) && result > 0)
                    {
                        retVal = true;
                    }
                }
            }
            return retVal;
        }
    }
}
