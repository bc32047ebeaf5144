/*
 * Manages per-user Reporter copies of reports and describes the criteria a report can be filtered
 * on. The constructor ensures a foreign app and device row exist and keeps their ids. Foreign key
 * rows on that device link an original publish id (RecordId) to a temporary copy (Subvalue) for
 * one associate (Subkey), and the id, favourite and delete methods read, create and remove those
 * links together with copied templates, publishes and criteria. GetAvailableCriteria sorts each
 * criterion into saint counter, saint status, user-defined or dictionary field and builds a
 * CriteriaInfo through the Create*Column helpers, using lookup tables built in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using ZenreTix.Contracts;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.FeatureToggles;
using ZenreTix.Util;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constructing an instance reads the saint configuration and may insert the Reporter app and
    /// device rows, so creating one has database side effects.
    /// </summary>
    [SoInject("Database")]
    public class ReportCriteriaHelper
    {
        #region Member Variables
        /// <summary>
        /// Table descriptors used only as column references for the joins, restrictions and return
        /// fields of the queries below.
        /// </summary>
        private ForeignAppTableInfo _fkAppInfo = new ForeignAppTableInfo();
        private ForeignDeviceTableInfo _fkDeviceInfo = new ForeignDeviceTableInfo();
        private ForeignKeyTableInfo _fkInfo = new ForeignKeyTableInfo();
        private SORTemplateTableInfo _templateInfo = new SORTemplateTableInfo();
        private SORPublishTableInfo _publishInfo = new SORPublishTableInfo();
        private SORCriteriaTableInfo _criteriaInfo = new SORCriteriaTableInfo();
        private SOROperatorsTableInfo _operatorsInfo = new SOROperatorsTableInfo();
        private OLEFieldTableInfo _oleFieldInfo = new OLEFieldTableInfo();
        private OLEFieldTextTableInfo _oleFieldTextInfo = new OLEFieldTextTableInfo();
        private OLEViewTextTableInfo _oleViewTextInfo = new OLEViewTextTableInfo();
        private ReporterListDefTableInfo _reporterInfo = new ReporterListDefTableInfo();

        /// <summary>
        /// Id of the Reporter foreign app row found or created by the constructor; the device row
        /// is created under it.
        /// </summary>
        private int _appId;

        /// <summary>
        /// Id of the Reporter foreign device row; every link row is written and searched with this
        /// id, which keeps these links apart from other foreign key rows of the same associate.
        /// </summary>
        private int _devId;

        /// <summary>
        /// Searched with Like in the constructor; a match reuses the existing app row instead of
        /// inserting another.
        /// </summary>
        private const string _applicationName = "ZenreTix Reporter";

        /// <summary>
        /// Looked up the same way as the app name; a missing device is created under _appId, so the
        /// app must be resolved first.
        /// </summary>
        private const string _deviceName = "SIX.web Reporter Panel";
        /// <summary>
        /// Separates a saint status field name from the monitor id appended to it, e.g.
        /// contact_saintstatus_12. The base names below contain the same character, so
        /// IsSaintStatus cuts at the last one and TrimSaintStatusFieldName keeps only the third
        /// segment.
        /// </summary>
        public const char SaintStatusDelimiter = '_';
        /// <summary>
        /// Base names that mark a criterion as a saint status on contacts or projects; matching
        /// uses Contains, so text before or after them is tolerated.
        /// </summary>
        private const string SaintContact = "contact_saintstatus";
        private const string SaintProject = "project_saintstatus";
        /// <summary>
        /// Template CriteriaInfo per reporter saint key such as sale_number1; CreateCounterColumn
        /// clones an entry before changing it, so these templates keep their placeholder labels
        /// across calls.
        /// </summary>
        private Dictionary<string, CriteriaInfo> _saintFieldNames;
        /// <summary>
        /// Maps saint column enum names (left) to reporter keys (right); both directions are used,
        /// and every key of _saintFieldNames needs an entry here for lookups by enum name to
        /// succeed.
        /// </summary>
        private TwoWayDictionary<string, string> saintFieldNameMapping;
        /// <summary>
        /// Translates a reporter list source that contains no space into the list name used by list
        /// criteria.
        /// </summary>
        private Dictionary<string, string> _listNameMapping;
        /// <summary>
        /// Saint configuration rows per table, read once in the constructor.
        /// </summary>
        private IReadOnlyDictionary<SoTable, SaintConfigurationRow> _saintConfig;
        /// <summary>
        /// The contact and project rows supply the period lengths that CreateCounterColumn writes
        /// into counter labels.
        /// </summary>
        private SaintConfigurationRow _contactConfig;
        private SaintConfigurationRow _personConfig;
        private SaintConfigurationRow _projectConfig;
        #endregion

        /// <summary>
        /// Checked in order with StartsWith, so the longer prefix must come first: with userdef
        /// first, userdefid12 would leave id12 to parse and Convert.ToInt32 would throw.
        /// </summary>
        private readonly string[] UdefFieldNamePrefixes = new string[] { "userdefid", "userdef" };

        /// <summary>
        /// The three configuration indexers throw KeyNotFoundException if a table has no saint
        /// configuration row, and the app lookup must finish before the device lookup, which needs
        /// its id.
        /// </summary>
        public ReportCriteriaHelper()
        {
            _saintConfig = SaintConfigurationCache.GetCurrent().ConfigurationRows;
            _contactConfig = _saintConfig[TablesInfo.GetContactTableInfo().Definition];
            _personConfig = _saintConfig[TablesInfo.GetPersonTableInfo().Definition];
            _projectConfig = _saintConfig[TablesInfo.GetProjectTableInfo().Definition];

            // make sure reporter application is there
            ForeignAppRow.CustomSearch customSearch = new ForeignAppRow.CustomSearch();
            // Like with a parameter and no wildcard matches the name as given; the IsNew check
            // below treats an unsaved row from the search as not found and saves it.
            customSearch.Restriction = customSearch.TableInfo.Name.Like(S.Parameter(_applicationName));
            ForeignAppRow appRow = ForeignAppRow.GetFromCustomSearch(customSearch);
            if (appRow.IsNew)
            {
                appRow.Name = _applicationName;
                appRow.Save();
            }
            _appId = appRow.ForeignappId;

            // make sure we have a device too
            ForeignDeviceRow.CustomSearch csDevice = new ForeignDeviceRow.CustomSearch();
            // Same pattern as the app: find by name, otherwise insert a device row linked to the
            // app id just resolved.
            csDevice.Restriction = csDevice.TableInfo.Name.Like(S.Parameter(_deviceName));
            ForeignDeviceRow devRow = ForeignDeviceRow.GetFromCustomSearch(csDevice);
            if (devRow.IsNew)
            {
                devRow.Name = _deviceName;
                devRow.ForeignappId = _appId;
                devRow.Save();
            }
            _devId = devRow.ForeigndeviceId;

            // Both tables must exist before GetAvailableCriteria, IsSaintCounter or the key
            // lookups run, since those index into them without null checks.
            InitializeSaintColumns();
            InitializeListNameMapping();
        }

        private void InitializeListNameMapping()
        {
            // Keys are list source values from the reporter list definition; two sources share
            // Direction. A lookup that misses leaves the list name null.
            _listNameMapping = new Dictionary<string, string>(9) 
            {
                {"ENUMLISTAPPCOMPLETED", "AppointmentCompleted"},
                {"ENUMLISTAPPDIRECTION", "Direction"},
                {"ENUMLISTAPPGROUP", "AppointmentGroup"},
                {"ENUMLISTAPPTYPE", "AppointmentType"},
                {"ENUMLISTDOCDIRECTION", "Direction"},
                {"ENUMLISTDOCGROUP", "DocumentGroup"},
                {"ENUMLISTSALESTATUS", "SaleStatus"},
                {"ENUMLISTTYPEGROUP", "TypeGroup"},
                {"ENUMLISTVISIBLEFOR", "VisibleFor"}
            };
        }
        /// <summary>
        /// Builds the counter templates and the enum-name mapping side by side; both must list the
        /// same keys. Number keys follow one scheme: 1 total, 2 not completed, 3 and 4 the same
        /// within period 1, 5 and 6 within period 2, 7 and 8 within period 3; date keys 1 to 3 are
        /// last, last completed and last do-by.
        /// </summary>
        private void InitializeSaintColumns()
        {
            // period placeholders, replaced by the configured periods when the columns are created
            int previous1 = 2;
            // CreateCounterColumn rewrites only the numbers 1, 2 and 3 in labels, mapping them to
            // Period1, Period2 and Period3, so these values must stay 2 and 3 while period 1 uses
            // the literal 1 below.
            int previous2 = 3;

            // initialize static saint fields
            _saintFieldNames = new Dictionary<string, CriteriaInfo>(14);
            // Each template has id 0, the enum name as its name, a label key as display name, then
            // display type, width and restriction type; the real criteria id is set on a clone
            // later. The capacity 14 is only a starting size: 21 entries are added here and 12
            // more below.
            _saintFieldNames.Add("activitynumber1", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfActivities.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES]", string.Empty, "int", false, false, "8c", "int"));
            // The number in a period label is a placeholder:
            // "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD] 1 [SR_ROU_DAYS]" becomes "... 30
            // [SR_ROU_DAYS]" when the contact Period1 is 30.
            _saintFieldNames.Add("activitynumber3", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfActivitiesInPeriod.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD] " + 1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("activitynumber2", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivities.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("activitynumber4", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivitiesInPeriod.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES_IN_PERIOD] " + 1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("activitydate1", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.LastActivity.ToString(), "[SR_ROU_LAST_ACTIVITY]", string.Empty, "date", false, false, "10c", "date"));
            _saintFieldNames.Add("activitydate2", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.LastCompletedActivity.ToString(), "[SR_ROU_LAST_COMPLETED_ACTIVITY]", string.Empty, "date", false, false, "10c", "date"));
            _saintFieldNames.Add("activitydate3", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.LastDoByActivity.ToString(), "[SR_ROU_LAST_INCOMPLETE_ACTIVITY]", string.Empty, "date", false, false, "10c", "date"));
            _saintFieldNames.Add("sale_number1", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfSales.ToString(), "[SR_ROU_NUMBER_OF_SALES]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("sale_number3", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfSalesInPeriod.ToString(), "[SR_ROU_NUMBER_OF_SALES_IN_PERIOD] " + 1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("sale_number2", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSales.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_SALES]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("sale_number4", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSalesInPeriod.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_SALES_IN_PERIOD] " + 1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("sale_date1", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.LastSale.ToString(), "[SR_ROU_LAST_SALE]", string.Empty, "date", false, false, "10c", "date"));
            _saintFieldNames.Add("sale_date2", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.LastCompletedSale.ToString(), "[SR_ROU_LAST_COMPLETED_SALE]", string.Empty, "date", false, false, "10c", "date"));
            _saintFieldNames.Add("sale_date3", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.LastDoBySale.ToString(), "[SR_ROU_LAST_INCOMPLETE_SALE]", string.Empty, "date", false, false, "10c", "date"));
            // Ticket templates use the same label keys as the activity templates; only the enum
            // name, the key and the counter type derived from the key differ.
            _saintFieldNames.Add("ticketnumber1", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfTickets.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("ticketnumber3", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfTicketsInPeriod.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD] " + 1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("ticketnumber2", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTickets.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("ticketnumber4", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTicketsInPeriod.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES_IN_PERIOD] " + 1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
            _saintFieldNames.Add("ticketdate1", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.LastTicket.ToString(), "[SR_ROU_LAST_ACTIVITY]", string.Empty, "date", false, false, "10c", "date"));
            _saintFieldNames.Add("ticketdate2", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.LastCompletedTicket.ToString(), "[SR_ROU_LAST_COMPLETED_ACTIVITY]", string.Empty, "date", false, false, "10c", "date"));
            _saintFieldNames.Add("ticketdate3", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.LastDoByTicket.ToString(), "[SR_ROU_LAST_INCOMPLETE_ACTIVITY]", string.Empty, "date", false, false, "10c", "date"));
            // With the placeholder values above both conditions are true, so the period 2 and 3
            // templates are added every time; a value of zero or less would drop them here and in
            // the mapping below together.
            if (previous1 > 0)
            {
                _saintFieldNames.Add("activitynumber5", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfActivitiesInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD] " + previous1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("activitynumber6", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivitiesInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES_IN_PERIOD] " + previous1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("sale_number5", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfSalesInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_SALES_IN_PERIOD] " + previous1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("sale_number6", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSalesInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_SALES_IN_PERIOD] " + previous1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("ticketnumber5", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfTicketsInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD] " + previous1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("ticketnumber6", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTicketsInPeriod2.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES_IN_PERIOD] " + previous1.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
            }
            if (previous2 > 0)
            {
                _saintFieldNames.Add("activitynumber7", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfActivitiesInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD] " + previous2.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("activitynumber8", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivitiesInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES_IN_PERIOD] " + previous2.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("sale_number7", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfSalesInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_SALES_IN_PERIOD] " + previous2.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("sale_number8", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSalesInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_SALES_IN_PERIOD] " + previous2.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("ticketnumber7", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfTicketsInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_ACTIVITIES_IN_PERIOD] " + previous2.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
                _saintFieldNames.Add("ticketnumber8", new CriteriaInfo(0, SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTicketsInPeriod3.ToString(), "[SR_ROU_NUMBER_OF_NOT_COMPLETED_ACTIVITIES_IN_PERIOD] " + previous2.ToString() + " [SR_ROU_DAYS]", string.Empty, "int", false, false, "8c", "int"));
            }

            //initialize the name mapping
            this.saintFieldNameMapping = new TwoWayDictionary<string, string>(14);
            // Left side is the SaintRestrictionExtenderBase.Columns name, right side the reporter
            // key; GetReporterSaintKeyName reads left to right and GetRealSaintKeyName right to
            // left.
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfActivities.ToString(), "activitynumber1");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfActivitiesInPeriod.ToString(), "activitynumber3");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivities.ToString(), "activitynumber2");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivitiesInPeriod.ToString(), "activitynumber4");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.LastActivity.ToString(), "activitydate1");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.LastCompletedActivity.ToString(), "activitydate2");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.LastDoByActivity.ToString(), "activitydate3");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfSales.ToString(), "sale_number1");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfSalesInPeriod.ToString(), "sale_number3");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSales.ToString(), "sale_number2");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSalesInPeriod.ToString(), "sale_number4");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.LastSale.ToString(), "sale_date1");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.LastCompletedSale.ToString(), "sale_date2");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.LastDoBySale.ToString(), "sale_date3");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfTickets.ToString(), "ticketnumber1");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfTicketsInPeriod.ToString(), "ticketnumber3");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTickets.ToString(), "ticketnumber2");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTicketsInPeriod.ToString(), "ticketnumber4");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.LastTicket.ToString(), "ticketdate1");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.LastCompletedTicket.ToString(), "ticketdate2");
            this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.LastDoByTicket.ToString(), "ticketdate3");
            // Guarded by the same conditions as the templates so that both tables keep identical
            // key sets.
            if (previous1 > 0)
            {
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfActivitiesInPeriod2.ToString(), "activitynumber5");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivitiesInPeriod2.ToString(), "activitynumber6");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfSalesInPeriod2.ToString(), "sale_number5");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSalesInPeriod2.ToString(), "sale_number6");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfTicketsInPeriod2.ToString(), "ticketnumber5");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTicketsInPeriod2.ToString(), "ticketnumber6");
            }
            if (previous2 > 0)
            {
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfActivitiesInPeriod3.ToString(), "activitynumber7");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedActivitiesInPeriod3.ToString(), "activitynumber8");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfSalesInPeriod3.ToString(), "sale_number7");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedSalesInPeriod3.ToString(), "sale_number8");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfTicketsInPeriod3.ToString(), "ticketnumber7");
                this.saintFieldNameMapping.Add(SaintRestrictionExtenderBase.Columns.NumberOfNotCompletedTicketsInPeriod3.ToString(), "ticketnumber8");
            }
        }

        /// <summary>
        /// Returns the reporter key for an enum column name, e.g. NumberOfSales gives sale_number1;
        /// an unknown name gives an empty string, which matches no template key.
        /// </summary>
        public string GetReporterSaintKeyName(string name)
        {
            string name1 = string.Empty;
            if (this.saintFieldNameMapping.TryGetValue(name, out name1))
                return name1;
            return string.Empty;
        }

        /// <summary>
        /// Reverse lookup: sale_number1 gives NumberOfSales; an unknown reporter key gives an empty
        /// string.
        /// </summary>
        public string GetRealSaintKeyName(string reporterName)
        {
            string name = string.Empty;
            if (this.saintFieldNameMapping.RightTryGetValue(reporterName, out name))
                return name;
            return string.Empty;
        }
        /// <summary>
        /// Looks for a link whose Subvalue is this id, so it answers whether the id is a copy made
        /// for the current associate, not whether an original has a copy.
        /// </summary>
        public bool IsTemporaryFavorite(int reportId)
        {
            return !GetForeignKeyRow(reportId, ReportType.Original).IsNew;
        }
        /// <summary>
        /// Returns 0 when the publish row does not exist (GetForeignKeyRow gives null), the id
        /// itself when the current associate has no copy of it, and otherwise the copy's id parsed
        /// from the link's Subvalue.
        /// </summary>
        private int GetTemporaryId(int originalId)
        {
            ForeignKeyRow fkRow = GetForeignKeyRow(originalId, ReportType.Temporary);
            if (fkRow == null)
                return 0;

            if (fkRow.IsNew)
                return originalId;
            else
                return Convert.ToInt32(fkRow.Subvalue);
        }

        /// <summary>
        /// Returns Ensures that a temporary report is returned even if the incoming id is not.
        /// </summary>
        /// <param name="originalId"></param>
        /// <returns></returns>
        public int GetId(int originalId)
        {
            // Example: original 17 linked to copy 42 gives 42; 17 with no copy gives 17; a missing
            // publish gives 0 from GetTemporaryId and falls back to 17.
            int tempId = GetTemporaryId(originalId);
            if (tempId == 0)
                return originalId;
            return tempId;
        }

        /// <summary>
        /// Ensures that a temporary report is returned even if the incoming id is not. Will clone the report if required.
        /// </summary>
        /// <param name="originalId"></param>
        /// <returns></returns>
        public int GetEditableId(int originalId)
        {
            // With no existing copy a new one is created and the associate's earlier copies are
            // deleted. For a missing publish GetTemporaryId returns 0, which differs from any
            // non-zero id and is returned as is.
            int tempId = GetTemporaryId(originalId);
            if (tempId == originalId)
                return CreateTemporaryFavorite(originalId, true).SORPublishId;
            else
                return tempId;
        }

        /// <summary>
        /// Searches this associate's links on the Reporter device for the publish table. Temporary
        /// matches RecordId, so reportId is the original and Subvalue holds the copy; Original
        /// matches Subvalue, so reportId is the copy and RecordId holds the original.
        /// </summary>
        private ForeignKeyRow GetForeignKeyRow(int reportId, ReportType type)
        {
            // find out what kind of application this is
            SORPublishRow publish = SORPublishRow.GetFromIdxSORPublishId(reportId);
            SORTemplateRow template = SORTemplateRow.GetFromIdxSORTemplateId(publish.SORTemplateId);
            // A publish id that does not exist yields null rather than an unsaved row, and callers
            // treat null differently from IsNew.
            if (publish.IsNew)
                return null;

            ForeignKeyRow.CustomSearch cs = new ForeignKeyRow.CustomSearch();
            // The inner joins to device and app keep only links whose device and app rows exist.
            cs.JoinRestriction.InnerJoin(
                _fkInfo.ForeigndeviceId.Equal(_fkDeviceInfo.ForeigndeviceId));
            cs.JoinRestriction.InnerJoin(
                _fkDeviceInfo.ForeignappId.Equal(_fkAppInfo.ForeignappId));

            Restriction typeRestriction = null;
            if (type == ReportType.Temporary)
                typeRestriction = cs.TableInfo.RecordId.Equal(S.Parameter(reportId));
            else if (type == ReportType.Original)
                typeRestriction = cs.TableInfo.Subvalue.Equal(S.Parameter(reportId.ToString()));

            // Links are per associate: the same original can have separate copies for different
            // users.
            int associateid = SoContext.CurrentPrincipal.AssociateId;

            // Subkey and Subvalue are text columns, so ids are compared as strings. TableId is the
            // publish table number plus one, cast through short exactly as CreateTemporaryFavorite
            // writes it; both sides must use the same formula or no link is found.
            cs.Restriction = cs.TableInfo.Subkey.Equal(S.Parameter(associateid.ToString()))

                // make sure it's for the right file
                .And(cs.TableInfo.TableId.Equal(S.Parameter((int)(short)(_publishInfo.Definition.TableNumber + 1))))

                // and for the right device
                .And(cs.TableInfo.ForeigndeviceId.Equal(S.Parameter(_devId)))

                // and of the correct type
                .And(typeRestriction);

            return ForeignKeyRow.GetFromCustomSearch(cs);
        }

        /// <summary>
        /// Copies every criteria row of one publish to another. With notUseIt all copies are
        /// switched off (UseIt 0), otherwise each keeps its own UseIt; operator, both values and
        /// WhereOrder are copied unchanged.
        /// </summary>
        private void CopyCriteria(int copyFromId, int copyToId, bool notUseIt)
        {
            SORCriteriaRows fromRow = SORCriteriaRows.GetFromIdxSORPublishId(copyFromId);
            SORCriteriaRows toRows = SORCriteriaRows.CreateNew();
            foreach (SORCriteriaRow row in fromRow)
            {
                SORCriteriaRow newRow = SORCriteriaRow.CreateNew();
                newRow.FieldName = row.FieldName;
                newRow.SOROperatorsId = row.SOROperatorsId;
                newRow.SORPublishId = copyToId;
                if (notUseIt)
                    newRow.UseIt = 0;
                else
                    newRow.UseIt = row.UseIt;
                newRow.Value1 = row.Value1;
                newRow.Value2 = row.Value2;
                newRow.WhereOrder = row.WhereOrder;
                toRows.Add(newRow);
            }
            // Nothing is written until this single Save, so an exception inside the loop leaves
            // the target with no criteria.
            toRows.Save();
        }

        /// <summary>
        /// Builds a private copy of a report for the current associate: a temporary template, a new
        /// publish with the original's name and description, switched-off criteria, and a link from
        /// the original id to the copy.
        /// </summary>
        private SORPublishRow CreateTemporaryFavorite(int originalId, bool deletePreviousTemps)
        {
            SORPublishRow origPublish = SORPublishRow.GetFromIdxSORPublishId(originalId);
            // The copy gets its own template row marked Published 2, so the copy and the original
            // do not share a template.
            SORTemplateRow tempTemplate = CopyTemplate(origPublish.SORTemplateId);

            SORPublishRow publish = SORPublishRow.CreateNew();
            publish.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            publish.Description = origPublish.Description;
            publish.Name = origPublish.Name;
            publish.SORTemplateId = tempTemplate.SORTemplateId;
            publish.Save();
            // Criteria are copied switched off, so the copy starts with no active restrictions
            // even if the original had some.
            CopyCriteria(originalId, publish.SORPublishId, true);

            //cleanup of old temporary selection reports
            if (deletePreviousTemps)
                DeleteOldTemporaryFavorites(SoContext.CurrentPrincipal.AssociateId);

            //create foreign key reference from the original report id
            ForeignKeyRow foreignRow = ForeignKeyRow.CreateNew();
            // The cleanup above runs before this link is saved; in the other order
            // DeleteOldTemporaryFavorites would also find this link and delete the copy just made.
            foreignRow.Subvalue = publish.SORPublishId.ToString();
            foreignRow.Subkey = SoContext.CurrentPrincipal.AssociateId.ToString();
            foreignRow.RecordId = originalId;
            // Must match the TableId formula in GetForeignKeyRow. With RecordId the original and
            // Subvalue the copy, GetTemporaryId finds the copy from the original and
            // IsTemporaryFavorite works the other way.
            foreignRow.TableId = (short)(_publishInfo.Definition.TableNumber + 1);
            foreignRow.ForeigndeviceId = _devId;
            foreignRow.Save();
            return publish;

        }

        /// <summary>
        /// Makes a copy without deleting the associate's earlier copies, merges
        /// additionalRestrictions into the restrictions stored for the original report and saves
        /// them back under the original's keys, not the copy's.
        /// </summary>
        public SORPublishRow CreateTemporarySelectionReport(int originalId,
            ArchiveRestrictionInfo[] additionalRestrictions)
        {
            SORPublishRow publish = CreateTemporaryFavorite(originalId, false);
            IRestrictionStorage storage = RestrictionStorageFactory.GetProvider("Reporter");
            // Storage keys come from the original id, e.g. ReportProvider:17 and report=17 for
            // report 17.
            string appId = "ReportProvider:" + originalId.ToString();
            string id = "report=" + originalId.ToString();
            Dictionary<string, ArchiveRestrictionInfo> infos =
                CollectionOps.CreateDictionaryFromArray(
                    storage.GetRestrictions(appId, id),
                    delegate(ArchiveRestrictionInfo info) { return info.Name; });

            // A restriction whose name is already stored replaces the stored one; if the array
            // repeats a name, its last entry wins.
            foreach (ArchiveRestrictionInfo info in additionalRestrictions)
            {
                if (infos.ContainsKey(info.Name))
                    infos.Remove(info.Name);
                infos.Add(info.Name, info);
            }

            storage.SaveRestrictions(appId, id,
                CollectionOps.DictionaryValuesToArray(infos));
            return publish;
        }

        /// <summary>
        /// Removes a copy's template, criteria, publish and link; an id that matches no publish
        /// does nothing. The template row is deleted whatever its Published value.
        /// </summary>
        public void DeleteTemporarySelectionReport(int tempPublishId)
        {
            SORPublishRow publish = SORPublishRow.GetFromIdxSORPublishId(tempPublishId);
            if (publish != null && !publish.IsNew)
            {
                SORTemplateRows.CustomSearch templateRestrictions = new SORTemplateRows.CustomSearch();
                templateRestrictions.Restriction = templateRestrictions.TableInfo.SORTemplateId.Equal(publish.SORTemplateId);
                SORTemplateRows tempTemplates = SORTemplateRows.GetFromCustomSearch(templateRestrictions);
                // Read before publish.Delete, because GetForeignKeyRow returns null once the
                // publish no longer exists; Original finds the link whose Subvalue is this copy's
                // id.
                ForeignKeyRow fkRow = GetForeignKeyRow(tempPublishId, ReportType.Original);

                SORCriteriaRows.CustomSearch criteriaRestrictions = new SORCriteriaRows.CustomSearch();
                criteriaRestrictions.Restriction = criteriaRestrictions.TableInfo.SORPublishId.Equal(publish.SORPublishId);
                SORCriteriaRows tempCriteria = SORCriteriaRows.GetFromCustomSearch(criteriaRestrictions);

                tempTemplates.Delete();
                tempCriteria.Delete();
                publish.Delete();
                // A null or unsaved row means no link exists, e.g. for a publish that was never a
                // copy.
                if (fkRow != null && !fkRow.IsNew)
                    fkRow.Delete();
            }
        }

        /// <summary>
        /// Deletes every copy recorded for the associate on the Reporter device: the publishes
        /// named by the links' Subvalue, their criteria and the links themselves.
        /// </summary>
        private void DeleteOldTemporaryFavorites(int associateId)
        {
            //get all temporary selection reports created by user
            ForeignKeyRows.CustomSearch cs = new ForeignKeyRows.CustomSearch();
            // Unlike GetForeignKeyRow this search does not filter on TableId, so every link of
            // this associate on the device is included.
            cs.Restriction = cs.TableInfo.Subkey.Equal(S.Parameter(associateId.ToString()))
                .And(cs.TableInfo.ForeigndeviceId.Equal(S.Parameter(_devId)));
            ForeignKeyRows existingTemps = ForeignKeyRows.GetFromCustomSearch(cs);

            // With no links no query runs, so the In lists below are only built from at least one
            // id.
            if (existingTemps.Count > 0)
            {
                //deleting old publish and criteria entries
                int previousTempPublishId = 0;
                Argument[] parameters = new Argument[existingTemps.Count];
                for (int i = 0; i < existingTemps.Count; i++)
                {
                    // Subvalue holds the copy's publish id as text; Convert.ToInt32 throws
                    // FormatException if it is not a number.
                    previousTempPublishId = Convert.ToInt32(existingTemps[i].Subvalue);
                    parameters[i] = S.Parameter(previousTempPublishId);
                }

                SORPublishRows.CustomSearch restrictions = new SORPublishRows.CustomSearch();
                restrictions.Restriction = restrictions.TableInfo.SORPublishId.In(parameters);
                SORPublishRows tempPublishes = SORPublishRows.GetFromCustomSearch(restrictions);

                SORCriteriaRows.CustomSearch criteriaRestrictions = new SORCriteriaRows.CustomSearch();
                criteriaRestrictions.Restriction = criteriaRestrictions.TableInfo.SORPublishId.In(parameters);
                SORCriteriaRows tempCriteria = SORCriteriaRows.GetFromCustomSearch(criteriaRestrictions);

                tempPublishes.Delete();
                tempCriteria.Delete();
                existingTemps.Delete();
            }
        }
        /// <summary>
        /// Copies the display and page settings of a template into a new row marked Published 2,
        /// the value CreateFavoriteFromTemporary checks before deleting a template.
        /// </summary>
        private SORTemplateRow CopyTemplate(int originalTemplateId)
        {
            SORTemplateRow origTemplate = SORTemplateRow.GetFromIdxSORTemplateId(originalTemplateId);
            SORTemplateRow tempTemplate = SORTemplateRow.CreateNew();
            tempTemplate.Subject = origTemplate.Subject;
            tempTemplate.ViewName = origTemplate.ViewName;
            tempTemplate.Layout = origTemplate.Layout;
            tempTemplate.Orientation = origTemplate.Orientation;
            tempTemplate.OrderBy = origTemplate.OrderBy;
            tempTemplate.PrintWidth = origTemplate.PrintWidth;
            tempTemplate.BottomMargin = origTemplate.BottomMargin;
            tempTemplate.TopMargin = origTemplate.TopMargin;
            tempTemplate.LeftMargin = origTemplate.LeftMargin;
            tempTemplate.RightMargin = origTemplate.RightMargin;
            tempTemplate.Published = 2; //Temporary
            tempTemplate.Save();
            return tempTemplate;
        }

        /// <summary>
        /// Saves a report as a favourite for the current associate: with no copy it duplicates the
        /// original publish, with a copy it turns that copy into the favourite.
        /// </summary>
        public SORPublishRow CreateFavorite(int reportId, string name, string description)
        {
            int tempId = GetTemporaryId(reportId);
            if (tempId == reportId)
                return CreateFavoriteFromOriginal(reportId, name, description);
            return CreateFavoriteFromTemporary(tempId, name, description);
        }

        /// <summary>
        /// reportId is the copy's id. The copy's publish is renamed, assigned to the current
        /// associate and pointed at the original's template, its link is deleted, and the template
        /// it now points to is deleted only when marked Published 2.
        /// </summary>
        private SORPublishRow CreateFavoriteFromTemporary(int reportId, string name, string description)
        {
            SORPublishRow tempPublish = SORPublishRow.GetFromIdxSORPublishId(reportId);
            ForeignKeyRow fkRow = GetForeignKeyRow(reportId, ReportType.Original);
            // The link's RecordId is the original publish, whose template the favourite takes
            // over.
            SORPublishRow favorite = SORPublishRow.GetFromIdxSORPublishId(fkRow.RecordId);

            tempPublish.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            // Unlike CreateFavoriteFromOriginal, a null or empty name or description is stored as
            // given, with no fallback to the original's text.
            tempPublish.Description = description;
            tempPublish.Name = name;
            tempPublish.SORTemplateId = favorite.SORTemplateId;
            tempPublish.Save();

            // Removing the link makes GetTemporaryId return the original id again, so the next
            // GetEditableId on the original creates a new copy.
            fkRow.Delete();

            SORTemplateRow tempTemplate = SORTemplateRow.GetFromIdxSORTemplateId(tempPublish.SORTemplateId);

            if (tempTemplate.Published == 2)
                tempTemplate.Delete();

            return tempPublish;
        }

        /// <summary>
        /// Creates a new publish that shares the original's template and copies its criteria with
        /// their UseIt flags kept.
        /// </summary>
        private SORPublishRow CreateFavoriteFromOriginal(int reportId, string name, string description)
        {
            SORPublishRow favoritePublish = SORPublishRow.GetFromIdxSORPublishId(reportId);
            SORPublishRow publish = SORPublishRow.CreateNew();
            publish.AssociateId = SoContext.CurrentPrincipal.AssociateId;
            // A null or empty name or description falls back to the original's, e.g. name "" keeps
            // the source report's name.
            publish.Description = String.IsNullOrEmpty(description) ? favoritePublish.Description : description;
            publish.Name = String.IsNullOrEmpty(name) ? favoritePublish.Name : name;
            publish.SORTemplateId = favoritePublish.SORTemplateId;
            publish.Save();
            CopyCriteria(reportId, publish.SORPublishId, false);
            return publish;
        }

        /// <summary>
        /// Lists the criteria of one publish as CriteriaInfo objects, one per field name in the
        /// order the rows are read. With GetInUseOnly only criteria with UseIt 1 are read. An entry
        /// with a blank display name is logged and left out, and a user-defined field missing from
        /// the cache gives no entry.
        /// </summary>
        public List<CriteriaInfo> GetAvailableCriteria(int reportId, bool GetInUseOnly)
        {
            List<CriteriaInfo> info = new List<CriteriaInfo>();

            // find out what kind of application this is
            UDefType uDefType = GetUdefType(reportId);

            Select select = S.NewSelect("ReportCriteriaHelper.GetAvailableCriteria");
            // Distinct still returns one row per criteria id, so a field used by several criteria
            // can come back more than once; the loop keeps the first.
            select.IsDistinct = true;

            // Find applicable templates
            select.JoinRestriction.InnerJoin(
                _templateInfo.SORTemplateId.Equal(_publishInfo.SORTemplateId));

            // Find the criteria
            select.JoinRestriction.InnerJoin(
                _publishInfo.SORPublishId.Equal(_criteriaInfo.SORPublishId));

            // Find the operators
            select.JoinRestriction.InnerJoin(
                _criteriaInfo.SOROperatorsId.Equal(_operatorsInfo.SOROperatorsId));

            // Find the OLE Fields - Based on the language 9 which is english
            select.JoinRestriction.LeftOuterJoin(
                _criteriaInfo.FieldName.Equal(_oleFieldTextInfo.Name),
                _oleFieldTextInfo.LanguageId.Equal(S.Parameter(9)));
            //For AlgoData of the info
            select.JoinRestriction.LeftOuterJoin(_oleFieldTextInfo.OLEFieldId.Equal(_oleFieldInfo.OLEFieldId));

            // Restricting on the criteria's publish id keeps only this report's criteria; the
            // joins add its template's view name and each criterion's operator type.
            select.RestrictionAnd(
                _criteriaInfo.SORPublishId.Equal(
                    S.Parameter(Convert.ToInt32(reportId))));

            // UseIt is stored as 0 or 1; only 1 counts as in use here.
            if (GetInUseOnly)
            {
                select.RestrictionAnd(
                    _criteriaInfo.UseIt.Equal(S.Parameter(1)));
            }

            // Get the datatype and view name of the criteria as well
            select.ReturnFields.Add(_templateInfo.ViewName);
            select.ReturnFields.Add(_criteriaInfo.SORCriteriaId);
            select.ReturnFields.Add(_criteriaInfo.FieldName);
            select.ReturnFields.Add(_criteriaInfo.WhereOrder);
            select.ReturnFields.Add(_operatorsInfo.OperatorType);
            select.ReturnFields.Add(_criteriaInfo.Value1);
            select.ReturnFields.Add(_criteriaInfo.UseIt);
            // AlgoData comes through the outer joins and is null when the field name has no field
            // text row in that language, hence the IsDBNull check in the loop.
            select.ReturnFields.Add(_oleFieldInfo.AlgoData);

            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                int criteriaId = 0;
                SaintTarget target;
                CriteriaInfo cInfo = null;
                string datatype = string.Empty;
                string fieldName = string.Empty;
                string viewName = string.Empty;
                int saintStatusId = 0;
                int udefId = 0;

                // Field names already turned into entries; holds the first row's name per field
                // and, for status fields, the generated name carrying the monitor id.
                Dictionary<string, object> addedFields = new Dictionary<string, object>(40);
                while (helper.Reader.Read())
                {
                    criteriaId = helper.Reader.GetInt32(_criteriaInfo.SORCriteriaId);
                    fieldName = helper.Reader.GetString(_criteriaInfo.FieldName);

                    // A repeated field name is skipped before any column is built, so only the
                    // first criteria id of that name is returned.
                    if (addedFields.ContainsKey(fieldName))
                        continue;
                    else
                        addedFields.Add(fieldName, null);

                    viewName = helper.Reader.GetString(_templateInfo.ViewName);
                    // ConvertOperatorType turns the operator type stored with the criterion into
                    // the restriction type used for the column.
                    datatype = RestrictionOperations.ConvertOperatorType(helper.Reader.GetString(_operatorsInfo.OperatorType));

                    //Gets the AlgoData and if the listType == 10 it is a searchList
                    if (!helper.Reader.IsDBNull(_oleFieldInfo.AlgoData))
                    {
                        // AlgoData is read as a dictionary field number; when that field is a list
                        // type, the restriction type becomes decimal, which the generic branch
                        // below then passes on.
                        int id = helper.Reader.GetInt32(_oleFieldInfo.AlgoData);
                        SoField sfield = QuadaDor.GetCurrent().Dictionary.GetFromFieldNumber(id);
                        if (sfield != null && sfield.ConceptualType == ZenreTix.CD.DSL.V1.StepModel.DictFieldType.DL2CDictList)
                            datatype = "decimal";
                    }


                    bool useIt = Convert.ToBoolean(helper.Reader.GetInt16(_criteriaInfo.UseIt));

                    // Branch order matters: a saint counter name is never tested as status,
                    // user-defined or dictionary field, and a status name never as user-defined.
                    if (IsSaintCounter(fieldName))
                    {
                        cInfo = CreateCounterColumn(criteriaId, fieldName, viewName);
                    }
                    else if (IsSaintStatus(fieldName, out target))
                    {
                        // Status criteria keep the monitor id in Value1, e.g. "12"; any value that
                        // is not an integer ends the whole call with an SoException.
                        fieldName = TrimSaintStatusFieldName(fieldName);
                        if (!int.TryParse(helper.Reader.GetString(_criteriaInfo.Value1), out saintStatusId))
                            throw new SoException("The chosen criteria does not refer to a valid saint status monitor", true);
                        // Returns null when the monitor is deleted, unknown or has no name text,
                        // in which case this row adds no entry.
                        cInfo = CreateStatusColumn(criteriaId, fieldName, target, saintStatusId);

                        // Update field names to prevent duplicates
                        addedFields.Remove(fieldName);
                        // The generated name, e.g. contact_saintstatus_12, is recorded in place of
                        // the base name, so a criterion on another monitor is still processed; a
                        // second criterion on the same monitor makes Add throw ArgumentException.
                        if (cInfo != null)
                            addedFields.Add(cInfo.Name, null);
                    }
                    else if (IsUdefField(fieldName, out udefId))
                    {
                        // A null result, for an id not in the cache, drops the criterion without a
                        // warning.
                        cInfo = CreateUdefColumn(criteriaId, udefId, uDefType, fieldName);
                    }
                    else // if all the other haven't worked type should be string.
                    {
                        // Description and list name come from the field text rows for this field
                        // and view; an unknown field keeps its own name as description.
                        MultiCultureFieldInfo mInfo = GetMultiCultureFieldInfo(fieldName, viewName);
                        // These four restriction types need a list name, which CreateListColumn
                        // finds or throws for; every other type becomes a plain string column
                        // filtered with that restriction type.
                        if (datatype.Equals("listAll") || datatype.Equals("listAny") || datatype.Equals("entity") || datatype.Equals("associate"))
                        {
                            cInfo = CreateListColumn(criteriaId, mInfo, datatype, fieldName);
                        }
                        else
                        {
                            // String display at width 10%; the restriction type is the converted
                            // operator type, or decimal after the AlgoData check above.
                            cInfo = new CriteriaInfo(criteriaId, fieldName, mInfo.Description, mInfo.Description, "string", false, true, "10%", datatype);
                        }
                    }
                    if (cInfo != null)
                    {
                        // A blank display name is logged as a warning and skipped rather than
                        // thrown, so the report stays usable.
                        if (!String.IsNullOrEmpty(cInfo.DisplayName))
                            info.Add(cInfo);
                        else
                        {
                            string bugText = "A criterion with a blank field name was omitted";
                            string details = "The report id : " + reportId.ToString() + " has a critera with id: " + cInfo.CriteriaId.ToString() + " which has a blank field name. This is a symptom that something is wrong in your database.  This criterion was omitted to enable you to keep using the report in question. Until the reason why this field is blank has been sorted out, this field will not be available in the report. If you are unable to recover and manually restore the field name of the criterion (in the database),  we recommend that you add a new criterion to the report using Reporter Studio or create a new report altogether.";
                            SoLogger.LogWarning<ReportCriteriaHelper>(bugText + "\n" + details);
                        }
                        
                    }
                }
            }

            return info;
        }

        /// <summary>
        /// Collects the field's descriptions in every language and its list details from the OLE
        /// field, view and reporter list tables. The description becomes a ';'-separated list of
        /// culture:"text" entries, one per row, while the field id and list name come from the last
        /// row read. With no rows the field name is the description, the id 0 and the list name
        /// empty.
        /// </summary>
        private MultiCultureFieldInfo GetMultiCultureFieldInfo(string fieldName, string viewName)
        {
            string description = string.Empty;
            string sourceList = string.Empty;
            string listName = string.Empty;
            int udccid = 0;
            int algoData = 0;

            Select select = S.NewSelect("ReportCriteriaHelper.GetMultiCultureFieldInfo");
            select.IsDistinct = true;

            // Find the OLE Fields
            select.JoinRestriction.InnerJoin(_oleFieldTextInfo.OLEFieldId.Equal(_oleFieldInfo.OLEFieldId));

            // Find the OLE Views
            select.JoinRestriction.InnerJoin(_oleFieldInfo.OLEViewId.Equal(_oleViewTextInfo.OLEViewId));

            // Find the Reporterlist Data
            select.JoinRestriction.LeftOuterJoin(
                _oleFieldInfo.OLEFieldId.Equal(_reporterInfo.OleFieldKey));

            select.RestrictionAnd(
                _oleFieldTextInfo.Name.Like(S.Parameter(fieldName)));

            select.RestrictionAnd(
                _oleViewTextInfo.Name.Like(S.Parameter(viewName)));

            select.ReturnFields.Add(_reporterInfo.ListSource);
            select.ReturnFields.Add(_oleFieldTextInfo.Description);
            select.ReturnFields.Add(_oleFieldTextInfo.LanguageId);
            select.ReturnFields.Add(_oleFieldInfo.AlgoData);

            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                while (helper.Reader.Read())
                {
                    // Example: rows "Name" in one language then "Navn" in another give two entries
                    // joined with ';', each formatted by FormatLanguageString.
                    if (!String.IsNullOrEmpty(description))
                        description += ";" + FormatLanguageString(helper.Reader.GetString(_oleFieldTextInfo.Description), helper.Reader.GetInt32(_oleFieldTextInfo.LanguageId));
                    else
                        description = FormatLanguageString(helper.Reader.GetString(_oleFieldTextInfo.Description), helper.Reader.GetInt32(_oleFieldTextInfo.LanguageId));

                    // AlgoData of 256 or more is kept as the field id that CreateListColumn uses;
                    // a lower value leaves the id as an earlier row set it, 0 at first.
                    algoData = helper.Reader.GetInt32(_oleFieldInfo.AlgoData);
                    if (algoData >= 256)
                    {
                        udccid = algoData;
                        sourceList = helper.Reader.GetString(_reporterInfo.ListSource);
                        // The list name is the text after the last space of ListSource, e.g. "A B"
                        // gives "B"; a source with no space is looked up in _listNameMapping
                        // instead.
                        int listNameIndex = sourceList.LastIndexOf(' ');
                        if (listNameIndex >= 0)
                        {
                            listName = sourceList.Substring(listNameIndex + 1);
                        }
                        else
                        {
                            sourceList = helper.Reader.GetString(_reporterInfo.ListSource);
                            // A miss sets listName to null, which CreateListColumn treats like an
                            // empty name.
                            _listNameMapping.TryGetValue(sourceList, out listName);
                        }
                    }
                    else
                    {
                        sourceList = helper.Reader.GetString(_reporterInfo.ListSource);
                        _listNameMapping.TryGetValue(sourceList, out listName);
                    }
                }
            }
            if (string.IsNullOrEmpty(description))
                description = fieldName;


            return new MultiCultureFieldInfo(description, udccid, listName);
        }

        /// <summary>
        /// Builds a list-type column. Without a list name from the reporter list data, it takes the
        /// primary key table of a relation whose foreign key is this field, then a fixed table of
        /// field ids, and throws SoException for any other id.
        /// </summary>
        private CriteriaInfo CreateListColumn(int id, MultiCultureFieldInfo fieldInfo, string datatype, string name)
        {
            int fieldId = fieldInfo.FieldId;
            string description = fieldInfo.Description;
            string listName = fieldInfo.ListName;

            if (String.IsNullOrEmpty(listName))
            {
                // fieldId is the AlgoData kept by GetMultiCultureFieldInfo, or 0 when no row
                // qualified.
                SoField field = QuadaDor.GetCurrent().Dictionary.GetFromFieldNumber(fieldId);
                SoTable table = field.Table;
                string fullFieldName = table.Name + "." + field.Name;
                bool stop = false;
                // The first relation from this table whose foreign key is this very field wins and
                // both loops stop there; a foreign key column pointing at a list table gives that
                // table's name.
                foreach (KeyValuePair<SoTable, List<SoRelation>> relationsInfo in table._relations)
                {
                    foreach (SoRelation relation in relationsInfo.Value)
                    {
                        if (relation.ForeignKey.Name.Equals(field.Name) && relation.ForeignKey.Table.Name.Equals(table.Name))
                        {
                            listName = relation.PrimaryKey.Table.Name;
                            stop = true;
                            break;
                        }
                    }
                    if (stop)
                        break;
                }

                if (String.IsNullOrEmpty(listName))
                {
                    // Fixed names for field ids that have no such relation; id 0 gives selection.
                    switch (fieldId)
                    {
                        case 3351:
                            listName = "SaleStatus";
                            break;
                        case 3354:
                        case 5894:
                        case 2318:
                            listName = "VisibleFor";
                            break;
                        case 2317:
                        case 2316:
                            listName = "AppointmentCompleted";
                            break;
                        case 0:
                            listName = "selection";
                            break;
                        default:
                            throw new SoException("Missing list name for field: " + field.ToString(), true);
                    }
                }
            }
            // These columns use string display at width 10% and the restriction type worked out by
            // GetAvailableCriteria, with the list name found above.
            return new CriteriaInfo(id, name, description, description, "string", false, true, "10%", datatype, listName);
        }

        /// <summary>
        /// Finds the subject of the report's view by joining publish, template, view text by view
        /// name and view, then maps it: 1 and 5 give Contact, 2 Project, 3 Person, 4 Sale, any
        /// other value Invalid.
        /// </summary>
        private UDefType GetUdefType(int reportId)
        {
            Select udefTypeSelect = S.NewSelect("ReportCriteriaHelper.GetUdefType");
            SORPublishTableInfo publishInfo = TablesInfo.GetSORPublishTableInfo();
            SORTemplateTableInfo templateInfo = TablesInfo.GetSORTemplateTableInfo();
            OLEViewTextTableInfo oleViewTextInfo = TablesInfo.GetOLEViewTextTableInfo();
            OLEViewTableInfo oleViewInfo = TablesInfo.GetOLEViewTableInfo();

            udefTypeSelect.ReturnFields.Add(oleViewInfo.OLESubjectId);

            udefTypeSelect.JoinRestriction.InnerJoin(publishInfo.SORTemplateId.Equal(templateInfo.SORTemplateId));
            udefTypeSelect.JoinRestriction.InnerJoin(templateInfo.ViewName.Equal(oleViewTextInfo.Name));
            udefTypeSelect.JoinRestriction.InnerJoin(oleViewTextInfo.OLEViewId.Equal(oleViewInfo.OLEViewId));

            udefTypeSelect.Restriction = publishInfo.SORPublishId.Equal(S.Parameter(reportId));

            switch (QueryExecutionHelper.ExecuteTypedScalar<int>(udefTypeSelect))
            {
                case 1:
                    return UDefType.Contact;
                case 2:
                    return UDefType.Project;
                case 3:
                    return UDefType.Person;
                case 4:
                    return UDefType.Sale;
                case 5:
                    return UDefType.Contact;
                default:
                    return UDefType.Invalid;
            }

        }

        /// <summary>
        /// Builds a column for a user-defined field from its cached definition, or returns null
        /// when the cache has no field for this id and type. Width, display type and restriction
        /// type follow the field type; a type not listed keeps width 5c, string display and an
        /// empty restriction type.
        /// </summary>
        private CriteriaInfo CreateUdefColumn(int id, int udefId, UDefType udefType, string originalFieldName)
        {
            UDefFieldRow cachedRow =
                UDefFieldCache.GetCurrent().GetFromUdefIdentity(udefId, udefType);
            if (cachedRow != null)
            {
                string width = "5c";
                string fieldtype = Constants.DisplayTypes.String;
                string from = string.Empty;
                string sovalue = string.Empty;

                switch ((UDefFieldType)cachedRow.FieldType)
                {
                    case UDefFieldType.Number:
                        width = "8c";
                        fieldtype = Constants.DisplayTypes.Int;
                        from = "int";
                        break;
                    case UDefFieldType.ShortText:
                    case UDefFieldType.LongText:
                        // Half the stored field width as a percentage with integer division: 40
                        // gives 20%, 25 gives 12%.
                        width = (cachedRow.FieldWidth / 2).ToString() + "%";
                        fieldtype = Constants.DisplayTypes.String;
                        from = Constants.RestrictionTypes.String;
                        break;
                    case UDefFieldType.Date:
                        width = "10c";
                        fieldtype = Constants.DisplayTypes.Date;
                        from = Constants.RestrictionTypes.Datetime;
                        break;
                    case UDefFieldType.UnlimitedDate:
                        width = "10c";
                        fieldtype = Constants.DisplayTypes.Date;
                        from = Constants.RestrictionTypes.UnlimitedDate;
                        break;
                    case UDefFieldType.Checkbox:
                        width = "4c";
                        fieldtype = Constants.DisplayTypes.Checkbox;
                        from = Constants.RestrictionTypes.Bool;
                        break;
                    case UDefFieldType.List:
                        width = "10%";
                        fieldtype = Constants.DisplayTypes.String;
                        // The list name picks the restriction: associate lists filter as
                        // associate, every other list as listAny.
                        sovalue = UDefFieldCacheBase.GetListName(cachedRow);
                        if (sovalue == "associate")
                        {
                            from = "associate";
                        }
                        else
                        {
                            from = "listAny";
                        }
                        break;
                    case UDefFieldType.Decimal:
                        width = "12c";
                        fieldtype = Constants.DisplayTypes.Decimal;
                        from = Constants.RestrictionTypes.Decimal;
                        break;
                }

                string description = cachedRow.Tooltip;
                // The original field name stays the column name so it matches the criteria row;
                // the field label is the display name and the tooltip the description.
                CriteriaInfo info = new CriteriaInfo(id, originalFieldName, cachedRow.FieldLabel, description, fieldtype, true, true, width, from, sovalue);
                // A short label, when present, replaces the full label as display name.
                if (!String.IsNullOrEmpty(cachedRow.ShortLabel))
                {
                    info.DisplayName = cachedRow.ShortLabel;
                }

                return info;
            }

            return null;
        }

        /// <summary>
        /// Clones the template for a counter field, found by reporter key or else by mapping the
        /// enum name to its key, rewrites the period placeholder in its label and sets the real
        /// criteria id. A name in neither form makes the indexer throw, so GetAvailableCriteria
        /// checks IsSaintCounter first.
        /// </summary>
        private CriteriaInfo CreateCounterColumn(int id, string fieldName, string viewName)
        {
            CriteriaInfo info;
            if (this._saintFieldNames.ContainsKey(fieldName))
                info = (CriteriaInfo)this._saintFieldNames[fieldName].Clone();
            else
                info = (CriteriaInfo)this._saintFieldNames[GetReporterSaintKeyName(fieldName)].Clone();
            // Only period labels end with the days key; all other counter labels keep their text.
            if (info.DisplayName.EndsWith(" [SR_ROU_DAYS]"))
            {
                //we need to capture the number before the end of the string
                string regexNumber = @"\d+(?!\d+)";
                // The first run of digits in the label is the placeholder, e.g. 2 in
                // "[SR_ROU_NUMBER_OF_SALES_IN_PERIOD] 2 [SR_ROU_DAYS]".
                Match m = Regex.Match(info.DisplayName, regexNumber);
                int number = 0;
                if (m != null && Int32.TryParse(m.Value, out number))
                {
                    // Only placeholders 1 to 3 map to Period1 to Period3; any other number leaves
                    // the label as it is.
                    if (number >= 1 && number <= 3)
                    {
                        Regex rgx = new Regex(regexNumber);
                        // Contact periods are used when the field name contains
                        // contact_saintstatus or the lower-cased view name contains contact, else
                        // project periods by the same test; a view matching neither keeps the
                        // placeholder. Example: a contact view, placeholder 3 and Period3 90 give
                        // "... 90 [SR_ROU_DAYS]".
                        if (fieldName.Contains(SaintContact) || viewName.ToLowerInvariant().Contains("contact"))
                        {
                            if (number == 1)
                            {
                                info.DisplayName = rgx.Replace(info.DisplayName, Convert.ToString(this._contactConfig.Period1));
                            }
                            else if (number == 2)
                            {
                                info.DisplayName = rgx.Replace(info.DisplayName, Convert.ToString(this._contactConfig.Period2));
                            }
                            else if (number == 3)
                            {
                                info.DisplayName = rgx.Replace(info.DisplayName, Convert.ToString(this._contactConfig.Period3));
                            }
                        }
                        else if (fieldName.Contains(SaintProject) || viewName.ToLowerInvariant().Contains("project"))
                        {
                            if (number == 1)
                            {
                                info.DisplayName = rgx.Replace(info.DisplayName, Convert.ToString(this._projectConfig.Period1));
                            }
                            else if (number == 2)
                            {
                                info.DisplayName = rgx.Replace(info.DisplayName, Convert.ToString(this._projectConfig.Period2));
                            }
                            else if (number == 3)
                            {
                                info.DisplayName = rgx.Replace(info.DisplayName, Convert.ToString(this._projectConfig.Period3));
                            }
                        }
                    }
                }                
            }

            // The clone carries id 0 from the template; the real criteria id is set only on the
            // clone.
            info.CriteriaId = id;
            return info;
        }

        /// <summary>
        /// Reads one status monitor with its localized name and optional info text and builds a
        /// checkbox column with a bool restriction, named after the monitor id. A deleted or
        /// unknown monitor, or one without a name text, gives null.
        /// </summary>
        private CriteriaInfo CreateStatusColumn(int id, string fieldName, SaintTarget target, int statusId)
        {

            int tableNumber = (target == SaintTarget.Project) ?
                QuadaDor.GetCurrent().Dictionary["project"].TableNumber :
                QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;

            CriteriaInfo info = null;

            Select select = S.NewSelect("ReportCriteriaHelper.CreateStatusColumn");

            StatusDefTableInfo statusInfo = TablesInfo.GetStatusDefTableInfo();
            LocaleTextTableInfo localeInfo = TablesInfo.GetLocaleTextTableInfo();
            TextTableInfo textInfo = TablesInfo.GetTextTableInfo();

            // Monitors flagged Deleted 1 are excluded.
            select.Restriction = statusInfo.StatusDefId.Equal(S.Parameter(statusId))
            .And(statusInfo.Deleted.UnEqual(S.Parameter(1)));

            select.JoinRestriction.InnerJoin(statusInfo.StatusDefId.Equal(localeInfo.ResourceId),
                localeInfo.TypeId.Equal(S.Parameter((int)LocalizedTextType.StatusMonitorName)));

            // The info text join is outer, so a monitor without info text still gives a row.
            select.JoinRestriction.LeftOuterJoin(statusInfo.StatusDefId.Equal(textInfo.OwnerId),
                textInfo.Type.Equal(S.Parameter((int)TextType.StatusMonitorInfo)));

            select.ReturnFields.Add(statusInfo.All);
            select.ReturnFields.Add(localeInfo.All);
            select.ReturnFields.Add(textInfo.All);

            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                // Only the first row is used if the joins return several.
                if (helper.Reader.Read())
                {
                    StatusDefRow statusRow = StatusDefRow.GetFromReader(helper.Reader, statusInfo);
                    LocaleTextRow localeRow = LocaleTextRow.GetFromReader(helper.Reader, localeInfo);
                    TextRow textRow = TextRow.GetFromReader(helper.Reader, textInfo);

                    //Statusid appended to the end of the fieldname to make it possible to have multiple criteria with the same name.
                    string newFieldName = fieldName + '_' + statusRow.StatusDefId.ToString();
                    //Needs to be bool in order to actually get the data
                    info = new CriteriaInfo(id, newFieldName, localeRow.Text, textRow.Text, "checkbox", false, false, "4c", "bool");

                    //Check if the status is active or not with the help of iconHints
                    if (statusRow.NeedsUpdate != 0)
                        info.IconHint = "Saint_StatusMonitor_Passive";
                    else
                        info.IconHint = "Saint_StatusMonitor";

                }
            }

            return info;
        }

        /// <summary>
        /// Overload for callers that only need the yes or no answer.
        /// </summary>
        public bool IsSaintStatus(string fieldName)
        {
            SaintTarget target;
            return IsSaintStatus(fieldName, out target);
        }

        /// <summary>
        /// Cuts the name at the last '_' and tests the cut and the full name for the contact or
        /// then the project base name. Example: contact_saintstatus_12 gives true with Contact. A
        /// non-status name gives false with Project as a placeholder target.
        /// </summary>
        public bool IsSaintStatus(string fieldName, out SaintTarget target)
        {
            string s;
            if (fieldName.Contains(SaintStatusDelimiter.ToString()))
                s = fieldName.Substring(0, fieldName.LastIndexOf(SaintStatusDelimiter));
            else
                s = fieldName;

            if (s.Contains(SaintContact) || fieldName.Contains(SaintContact))
            {
                target = SaintTarget.Contact;
                return true;
            }
            else if (s.Contains(SaintProject) || fieldName.Contains(SaintProject))
            {
                target = SaintTarget.Project;
                return true;
            }
            else
            {
                target = SaintTarget.Project;
                return false;
            }
        }

        /// <summary>
        /// Rebuilds the name from the base name plus the third '_'-separated part, if any:
        /// contact_saintstatus_12 stays as it is, contact_saintstatus gets no suffix,
        /// project_saintstatus_12_3 becomes project_saintstatus_12. Names without a base name come
        /// back unchanged.
        /// </summary>
        private string TrimSaintStatusFieldName(string fieldName)
        {
            string suffix = string.Empty;
            string[] tmp = fieldName.Split(SaintStatusDelimiter);
            if (tmp.Length > 2)
                suffix = '_' + tmp[2];

            if (fieldName.Contains(SaintContact))
                return SaintContact + suffix;
            else if (fieldName.Contains(SaintProject))
                return SaintProject + suffix;
            else
                return fieldName;
        }

        /// <summary>
        /// Overload that drops the parsed id.
        /// </summary>
        public bool IsUdefField(string name)
        {
            int id;
            return IsUdefField(name, out id);
        }

        /// <summary>
        /// The rest of the name after the case-sensitive prefix is parsed as the id, e.g.
        /// userdefid25 gives 25. Convert.ToInt32 throws FormatException when that rest is empty or
        /// not a number, so such a name ends the call with an exception.
        /// </summary>
        public bool IsUdefField(string name, out int id)
        {
            foreach (string prefix in UdefFieldNamePrefixes)
            {
                if (name.StartsWith(prefix))
                {
                    id = Convert.ToInt32(name.Substring(prefix.Length));
                    return true;
                }
            }
            id = 0;
            return false;
        }

        /// <summary>
        /// Overload that drops the counter type.
        /// </summary>
        public bool IsSaintCounter(string name)
        {
            SaintCounterType type;
            return IsSaintCounter(name, out type);
        }

        /// <summary>
        /// Accepts a reporter key such as sale_number1 or an enum column name such as NumberOfSales
        /// and reports what the counter counts. Unknown names give false with Sale as a placeholder
        /// type.
        /// </summary>
        public bool IsSaintCounter(string name, out SaintCounterType type)
        {
            string key = string.Empty;

            if (this._saintFieldNames.ContainsKey(name))
            {
                // Reporter keys are lowercase, so the type is taken from "activity" or "sale".
                // Any other key, a ticket key, gives Ticket.
                if (name.Contains("activity"))
                {
                    type = SaintCounterType.Activity;
                }
                else if (name.Contains("sale"))
                {
                    type = SaintCounterType.Sale;
                }
                else
                {
                    type = SaintCounterType.Ticket;
                }
                return true;
            }
            else
            {
                // A failed mapping gives an empty key, which matches no template, so the name
                // falls through to false.
                key = GetReporterSaintKeyName(name);
                if (this._saintFieldNames.ContainsKey(key))
                {
                    // Enum names are PascalCase and Activities does not contain Activity, so both
                    // are tested: NumberOfActivities gives Activity, LastTicket gives Ticket.
                    if (name.Contains("Activity") || name.Contains("Activities"))
                    {
                        type = SaintCounterType.Activity;
                    }
                    else if (name.Contains("Sale") || name.Contains("Sales"))
                    {
                        type = SaintCounterType.Sale;
                    }
                    else
                    {
                        type = SaintCounterType.Ticket;
                    }
                    return true;
                }
            }
            type = SaintCounterType.Sale;
            return false;
        }
        /// <summary>
        /// Prefixes a text with the platform language tag for a Windows language id, giving
        /// tag:"text"; new CultureInfo throws for an id the runtime does not support, which ends
        /// GetMultiCultureFieldInfo.
        /// </summary>
        private string FormatLanguageString(string inputString, int languageId)
        {
            var culture = new CultureInfo(languageId);
            string formattedCulture = CultureDataFormatter.MapCultureToZenreTixLanguage(culture.Name);
            return String.Format("{0}:\"{1}\"", formattedCulture, inputString);
        }
    }
}
