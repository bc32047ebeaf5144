/*
 * Lists trigger records stored in the screen-chooser table. The query keeps only screen types of
 * 100 and above, maps the name, unique identifier, enabled flag, type and audit columns, and
 * computes a path column for each row. The static helpers convert a screen type number to its
 * display name and translate between that name and a #Triggers path. Types of 1000 and above are
 * placed under Sales and lower ones under Service.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class EventHandlerExtenderBase : TableExtenderBase<ScreenChooserTableInfo>
    {
        protected ArchiveColumnInfo _colName = ArchiveColumnInfo.StringColumn("name", "[SR_SCRIPT_NAME]", width: "10c");
        protected ArchiveColumnInfo _colUniqueIdentifier = ArchiveColumnInfo.StringColumn("uniqueIdentifier", "[SR_SCRIPT_UU]", width: "10c");
        protected ArchiveColumnInfo _colPath = ArchiveColumnInfo.StringColumn("path", "[SR_SCRIPT_PATH]", width: "10c");

        protected ArchiveColumnInfo _colScreenChooserId = new ArchiveColumnInfo(name: "screenChooserId", displayName: "[SR_SCREENCHOOSER_ID]", displayTooltip: "[SR_SCREENCHOOSER_ID_TOOLTIP]", displayType: "int", fIsSearchable: true, fIsVisible: false, "8c", "int");
        protected ArchiveColumnInfo _colScreenType = ArchiveColumnInfo.StringColumn("screenType", "[SR_SCREENCHOOSER_SCREENTYPE]", width: "10c");
        protected ArchiveColumnInfo _colEnabled = ArchiveColumnInfo.CheckBoxColumn("enabled", "[SR_SCREENCHOOSER_ENABLED]", width: "4c");
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        public EventHandlerExtenderBase() { }

        protected override void InnerModifyQuery()
        {
            // Triggers (From 10.2.8) are ScreenChoosers on type 100+
            // These are the ones we are interested in and shows in the triggers list, or in the search for a trigger
            RootQuery.Query.RestrictionAnd(_ourTable.ScreenType.GreaterThanOrEqual(S.Parameter(100)));

            // Screen type and enabled are returned whether or not their columns are requested,
            // because InnerPopulateRowFromReader reads the screen type to build the path.
            RootQuery.Query.ReturnFields.Add(_ourTable.ScreenType);
            RootQuery.Query.ReturnFields.Add(_ourTable.Enabled);

            MapSimpleReturnField(_ourTable.PrimaryKeyField, _colScreenChooserId);
            MapSimpleReturnField(_ourTable.Description, _colName);
            MapSimpleReturnField(_ourTable.UniqueIdentifier, _colUniqueIdentifier);
            MapSimpleReturnField(_ourTable.Enabled, _colEnabled);
            // The screen type is shown through the EventHandlerType list rather than as the raw
            // number.
            MapSimpleListReturnField(_ourTable.ScreenType, "EventHandlerType", _colScreenType);
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            if (WantColumnForOutput(_colPath))
            {
                // The screen type is read as a 16-bit integer and turned into a path; a type of
                // 1000 or more gives #Triggers/Sales/ followed by its name.
                var path = BuildTriggerPath(reader.GetInt16(_ourTable.ScreenType));
                row.AddOverlappingColumn(_colPath.Name, path);
            }
        }

        public static string ScreenTypeToString(int screenType)
        {
            string name;
            // TryGetValue leaves name null when the type is not in the lookup, and the next check
            // replaces it with a generated name; for example, an unknown type 150 becomes
            // EventHandler150.
            EventHandlerTypeProvider._nameLookup.TryGetValue(screenType, out name);

            if (name == null)
                name = string.Format("EventHandler{0}", screenType);

            return name;
        }

        public static string BuildTriggerPath(int screenType)
        {
            var scriptName = ScreenTypeToString(screenType);
            // 1000 is the boundary between the two folders: 999 goes to Service and 1000 goes to
            // Sales.
            if (screenType >= 1000)
                return "#Triggers/Sales/" + scriptName;
            else
                return "#Triggers/Service/" + scriptName;

        }

        /// <summary>
        /// Reverses BuildTriggerPath. The prefix selects the same key range (1000 and up, or below
        /// 1000), and the rest of the path must equal a lookup name exactly, using case-sensitive
        /// ordinal comparison. Generated names such as EventHandler150 are not in the lookup, so
        /// their paths return -1, as do paths with any other prefix.
        /// </summary>
        public static int FindScreenTypeFromPath(string path)
        {
            if (path.StartsWith("#Triggers/Sales/"))
            {
                var scriptTitle = path.Substring("#Triggers/Sales/".Length);
                var found = EventHandlerTypeProvider._nameLookup.Where(d => d.Key >= 1000).Where(d => string.Equals(d.Value, scriptTitle)).FirstOrDefault();
                // FirstOrDefault on key-value pairs yields a pair with key 0 when nothing matches,
                // so the positive-key check separates a real match from no match.
                if (found.Key > 0)
                    return found.Key;
            }
            else if (path.StartsWith("#Triggers/Service/"))
            {
                var scriptTitle = path.Substring("#Triggers/Service/".Length);
                var found = EventHandlerTypeProvider._nameLookup.Where(d => d.Key < 1000).Where(d => string.Equals(d.Value, scriptTitle)).FirstOrDefault();
                if (found.Key > 0)
                    return found.Key;
            }
            return -1;
        }




        public const string ColumnScreenChooserId = "screenChooserId";
        public const string ColumnName = "name";
        public const string ColumnDescription = "description";
        public const string ColumnScreenType = "screenType";
        public const string ColumnEnabled = "enabled";
        public const string ColumnUniqueIdentifier = "uniqueIdentifier";
        public const string ColumnPath = "path";
    }
}
