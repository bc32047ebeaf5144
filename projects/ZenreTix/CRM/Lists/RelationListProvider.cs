/*
 * Lists relation definitions for one source and destination table pair, chosen by the RelationType
 * passed as additional info. Construct parses that type and then hands the fixed table
 * "relationdefinition" to the base provider. Both query builders pass through
 * AddExtraRestrictions, which joins the relation target table on the definition id and restricts
 * it by the dictionary table numbers of contact and person. That method also stores the field
 * handles that GetItemExtraInfo later uses to show each row's passive text, so the query must be
 * built before extra info is read.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Provides a list of relation definitions
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo("RelationType enum value. CC=Contact-Contact relations", "CC")]
    public class RelationListProvider : MDOProviderBase
    {
        /// <summary>
        /// Type of relation, source-destination
        /// </summary>
        public enum RelationType : int
        {
            /// <summary>Contact-Contact</summary>
            CC = 0,
            /// <summary>Contact-Person</summary>
            CP,
            /// <summary>Person-Contact</summary>
            PC,
            /// <summary>Person-Person</summary>
            PP,
        }

        /// <summary>
        /// Provider name, this provider is meant to be used with CC relation types
        /// </summary>
        public const string ProviderName = "ContactRelationDefinition";

        /// <summary>
        /// Defaults to CC when Construct gets no additional info, because the field is never
        /// assigned in that case.
        /// </summary>
        private RelationType _relationType;
        /// <summary>
        /// Looked up from the list table each time AddExtraRestrictions runs, and null until then.
        /// </summary>
        private FieldInfo _relDefId;
        private FieldInfo _passiveText;

        /// <summary>
        /// Construct list
        /// </summary>
        public override void Construct(string tableName, string additionalInfo, int[] historyIDs, bool onlyReadHistory,
            string searchValue, bool forceFlatList)
        {
            // A null or empty value skips parsing and keeps the current type.
            if (!string.IsNullOrEmpty(additionalInfo))
            {
                // Parsing ignores case, so "pc" gives PC. A numeric string such as "3" gives PP,
                // and an unknown name makes Enum.Parse throw.
                _relationType = (RelationType)System.Enum.Parse(typeof(RelationType), additionalInfo, true);
            }

            // The tableName argument is ignored; the base always builds on relationdefinition.
            base.Construct("relationdefinition", additionalInfo, historyIDs, onlyReadHistory, searchValue, forceFlatList);
        }

        public override HistoryInfo HistoryInfo
        {
            // A new HistoryInfo is created on each read, keyed by the provider name rather than
            // the table name.
            get { return new HistoryInfo(ProviderName, "relationdefinition", 0); }
        }


        protected override ListTableRows.CustomSearch GetSimpleListQuery()
        {
            // The simple list and the items-with-headings query get the same join and extra return
            // field.
            return AddExtraRestrictions(base.GetSimpleListQuery());
        }

        protected override ListTableRows.CustomSearch GetItemsAndHeadingsQuery()
        {
            return AddExtraRestrictions(base.GetItemsAndHeadingsQuery());
        }

        protected override string GetItemIconHint(ListTableRow row)
        {
            // Every row gets the same icon hint, whatever its relation type.
            return "relation";
        }

        // Join the query with the relation target table, to get restrictions based on source and destination table
        private ListTableRows.CustomSearch AddExtraRestrictions(ListTableRows.CustomSearch query)
        {
            RelationTargetTableInfo targetTable = TablesInfo.GetRelationTargetTableInfo();
            ListInfo l = query.TableInfo.Definition.MDOListInfo;
            _relDefId = l.ListTable.FindField("reldef_id");
            _passiveText = l.ListTable.FindField("passive_text");
            // The target table stores tables as dictionary numbers, so the contact and person
            // numbers are resolved from the current dictionary each time the query is built.
            int contactDictNo = QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
            int personDictNo = QuadaDor.GetCurrent().Dictionary["person"].TableNumber;
            // Both start at 0 and stay 0 if the type is not one of the four named values, which
            // can happen after a numeric parse such as "9".
            int source = 0;
            int destination = 0;

            switch (_relationType)
            {
                // For example, CP sets source to the contact number and destination to the person
                // number, and PC does the reverse.
                case RelationType.CC:
                    source = contactDictNo;
                    destination = contactDictNo;
                    break;
                case RelationType.CP:
                    source = contactDictNo;
                    destination = personDictNo;
                    break;
                case RelationType.PC:
                    source = personDictNo;
                    destination = contactDictNo;
                    break;
                case RelationType.PP:
                    source = personDictNo;
                    destination = personDictNo;
                    break;
            }

            // The inner join keeps only definitions that have a target row whose source and
            // destination match both numbers, which are sent as query parameters.
            query.JoinRestriction.InnerJoin(_relDefId.Equal(targetTable.ReldefId),
                targetTable.SourceTable.Equal(S.Parameter(source)).And(targetTable.DestinationTable.Equal(S.Parameter(destination))));

            // Passive text is added to the returned fields so that GetItemExtraInfo can read it
            // from each row.
            query.AdditionalReturnFields.Add(_passiveText);

            return query;
        }

        protected override string GetItemExtraInfo(ListTableRow row)
        {
            // Depends on _passiveText having been set by AddExtraRestrictions. A null or DBNull
            // value becomes an empty string.
            object val = row.GetValue(_passiveText.Name);
            if (val == null || val is System.DBNull)
            {
                return string.Empty;
            }
            return val.ToString();
        }
    }
}
