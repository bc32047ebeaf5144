/*
 * Lists list definitions for the provider registered as "lists", with options to include deleted
 * rows, add an associate entry, or restrict the result to user-defined lists. Each row's list
 * table number maps to an icon hint, and that hint decides whether the row is withheld when the
 * current user lacks a given license. Init loads the table description and then extends HistoryIDs
 * with the ids of a fixed set of lists. The field must therefore be set before the history query
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("lists")]
    [MDOAdditionalInfo("showDeleted", "Include deleted list items", "true")]
    [MDOAdditionalInfo("includeAssociate", "Include an associate list item", "true")]
    [MDOAdditionalInfo("onlyUserDefinedLists", "Only show user defined lists", "false")]
    class ListsListProvider : AnyTableListProviderBase
    {
        private UDListDefinitionTableInfo _tableInfo;

        /// <summary>
        /// Built for each instance as it is constructed, with table numbers looked up by name in
        /// the current dictionary; the last three keys are literal numbers instead. A collection
        /// initializer calls Add, so if two names resolve to the same number, or one matches a
        /// literal key, construction throws. Several tables share one hint, and OnRead uses the
        /// hint to group them for its license checks.
        /// </summary>
        private Dictionary<int, string> _iconHintMapping = new Dictionary<int, string>()
        {
            {QuadaDor.GetCurrent().Dictionary["DocTmpl"].TableNumber, "Document"},
            {QuadaDor.GetCurrent().Dictionary["associate"].TableNumber, "resource"},
            {QuadaDor.GetCurrent().Dictionary["Category"].TableNumber, "Contact"},
            {QuadaDor.GetCurrent().Dictionary["Business"].TableNumber, "Contact"},
            {QuadaDor.GetCurrent().Dictionary["UserGroup"].TableNumber, "Person"},
            {QuadaDor.GetCurrent().Dictionary["relationdefinition"].TableNumber, "Relation"},
            {QuadaDor.GetCurrent().Dictionary["Task"].TableNumber, "Appointment"},
            {QuadaDor.GetCurrent().Dictionary["Priority"].TableNumber, "Appointment"},
            {QuadaDor.GetCurrent().Dictionary["ContInt"].TableNumber, "Contact"},
            {QuadaDor.GetCurrent().Dictionary["PersInt"].TableNumber, "Person"},
            {QuadaDor.GetCurrent().Dictionary["PersPos"].TableNumber, "Person"},
            {QuadaDor.GetCurrent().Dictionary["MrMrs"].TableNumber, "Person"},
            {QuadaDor.GetCurrent().Dictionary["ProjType"].TableNumber, "Project"},
            {QuadaDor.GetCurrent().Dictionary["ProjStatus"].TableNumber, "Project"},
            {QuadaDor.GetCurrent().Dictionary["PMembType"].TableNumber, "Person"},
            {QuadaDor.GetCurrent().Dictionary["SearchCat"].TableNumber, "Selection"},
            {QuadaDor.GetCurrent().Dictionary["Source"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["Reason"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["Comptr"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["Prob"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["Credited"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["Currency"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["ExtApp"].TableNumber, "Application"},
            {QuadaDor.GetCurrent().Dictionary["country"].TableNumber, "Contact"},
            {QuadaDor.GetCurrent().Dictionary["Intent"].TableNumber, "Appointment"},
            {QuadaDor.GetCurrent().Dictionary["Salutation"].TableNumber, "Person"},
            {QuadaDor.GetCurrent().Dictionary["AmountClass"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["RejectReason"].TableNumber, "Booking_Rejected"},
            {QuadaDor.GetCurrent().Dictionary["SaleType"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["ReasonStalled"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["ReasonSold"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["SaleTypeCat"].TableNumber, "Sale"},
            {QuadaDor.GetCurrent().Dictionary["StakeholderRole"].TableNumber, "Sale_IsStakeholderSale"},
            {QuadaDor.GetCurrent().Dictionary["UDList"].TableNumber, "Custom_list"},
            {QuadaDor.GetCurrent().Dictionary["ProductCategory"].TableNumber, "Products"},
            {QuadaDor.GetCurrent().Dictionary["ProductFamily"].TableNumber, "Products"},
            {QuadaDor.GetCurrent().Dictionary["ProductType"].TableNumber, "Products"},
            {QuadaDor.GetCurrent().Dictionary["PaymentTermsGroupLink"].TableNumber, "Quote"},
            {QuadaDor.GetCurrent().Dictionary["PaymentTypeGroupLink"].TableNumber, "Quote"},
            {QuadaDor.GetCurrent().Dictionary["DeliveryTermsGroupLink"].TableNumber, "Quote"},
            {QuadaDor.GetCurrent().Dictionary["DeliveryTypeGroupLink"].TableNumber, "Quote"},
            {QuadaDor.GetCurrent().Dictionary["PaymentTerms"].TableNumber, "Quote"},
            {QuadaDor.GetCurrent().Dictionary["PaymentType"].TableNumber, "Quote"},
            {QuadaDor.GetCurrent().Dictionary["DeliveryTerms"].TableNumber, "Quote"},
            {QuadaDor.GetCurrent().Dictionary["DeliveryType"].TableNumber, "Quote"},
            {QuadaDor.GetCurrent().Dictionary["PriceUnit"].TableNumber,"Products"},
            {QuadaDor.GetCurrent().Dictionary["SubscriptionUnit"].TableNumber,"Products"},
            {QuadaDor.GetCurrent().Dictionary["ShipmentType"].TableNumber, "Email"},
            {QuadaDor.GetCurrent().Dictionary["ConsentSource"].TableNumber, "Privacy"},
            {QuadaDor.GetCurrent().Dictionary["LegalBase"].TableNumber, "Privacy"},
            {QuadaDor.GetCurrent().Dictionary["CategoryFamily"].TableNumber, "Contact"},
            {QuadaDor.GetCurrent().Dictionary["Tags"].TableNumber, "Tags"},
            { 30001, "URL"},
            { 30002, "Relation"},
            { 30003, "Email"},

        };
        /// <summary>
        /// _tableInfo must be assigned first, because addDefaultHistory reads it both directly and
        /// through the TableInfo property.
        /// </summary>
        protected override void Init()
        {
            _tableInfo = TablesInfo.GetUDListDefinitionTableInfo();

            addDefaultHistory();
        }

        private void addDefaultHistory()
        {
            Select sql = S.NewSelect();

            sql.ReturnFields.Add(_tableInfo.UDListDefinitionId);
            sql.OrderBy.Add(_tableInfo.Rank);

            // Keeps only definitions whose list table is one of eight: seven looked up by name,
            // plus the literal 30003.
            sql.Restriction = TableInfo.FindField("listTableId")
                                       .In(S.Parameter(QuadaDor.GetCurrent().Dictionary["Business"].TableNumber),
                                           S.Parameter(QuadaDor.GetCurrent().Dictionary["Category"].TableNumber),
                                           S.Parameter(QuadaDor.GetCurrent().Dictionary["ContInt"].TableNumber),
                                           S.Parameter(QuadaDor.GetCurrent().Dictionary["PersPos"].TableNumber),
                                           S.Parameter(QuadaDor.GetCurrent().Dictionary["DocTmpl"].TableNumber),
                                           S.Parameter(30003), //Email
                                           S.Parameter(QuadaDor.GetCurrent().Dictionary["Task"].TableNumber),
                                           S.Parameter(QuadaDor.GetCurrent().Dictionary["associate"].TableNumber));

            // Used as a set: the earlier HistoryIDs and the query's ids both go in as keys, so an
            // id already in the history is kept only once. When HistoryIDs is null, only the
            // query's ids remain.
            Dictionary<int, bool> newIds = new Dictionary<int, bool>();

            if (HistoryIDs != null)
                foreach (int id in HistoryIDs)
                    newIds[id] = false;

            using (SoConnection conn = ConnectionFactory.GetConnection())
            {
                SoCommand cmd = conn.CreateCommand();
                cmd.SqlCommand = sql;
                conn.Open();
                // Goes through this class's ExecuteReader override instead of calling the command
                // directly.
                using (SoDataReader reader = ExecuteReader(cmd))
                {
                    while (!reader.IsClosed)
                    {
                        if (reader.Read()) //Can be closed when the datereader is closed, due to a idle timeout
                            newIds[reader.GetInt32(_tableInfo.UDListDefinitionId)] = false;
                        else
                            break;
                    }
                }
            }

            // The merged keys replace HistoryIDs as a whole. Their order follows the dictionary's
            // key enumeration, not the rank ordering of the query.
            var idsToArray = new Int32[newIds.Count];

            newIds.Keys.CopyTo(idsToArray, 0);

            this.HistoryIDs = idsToArray;
        }


        protected override Select GetMainQuery()
        {
            var sql = S.NewSelect();

            // Deleted and ListTableId are selected because OnRead reads both: the first to flag
            // the item, the second to choose its icon hint and license checks.
            sql.ReturnFields.Add(_tableInfo.UDListDefinitionId, _tableInfo.Name, _tableInfo.Tooltip, _tableInfo.Rank, _tableInfo.Deleted, _tableInfo.ListTableId);
            sql.OrderBy.Add(_tableInfo.Rank);

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Deleted rows are hidden unless AdditionalInfo contains "showDeleted".
            if (!AdditionalInfo.Contains("showDeleted"))
                sql.RestrictionAnd(_tableInfo.Deleted.Equal(S.Parameter(false)));

            // With "onlyUserDefinedLists", only definitions whose list table is the UDList table
            // remain.
            if (AdditionalInfo.Contains("onlyUserDefinedLists"))
                sql.RestrictionAnd(_tableInfo.ListTableId.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["UDList"].TableNumber)));

            // Searches shorter than two characters add no name filter: "a" lists everything, while
            // "ab" becomes "%ab%".
            if (!string.IsNullOrEmpty(searchValue))
                if (searchValue.Length >= 2)
                    sql.RestrictionAnd(_tableInfo.Name.Like(S.Parameter("%" + searchValue + "%")));
        }

        protected override void ExecuteQuery(Select sql, List<ISoListItem> resultCollection)
        {
            base.ExecuteQuery(sql, resultCollection);

            // The associate entry is appended after the queried rows with id int.MaxValue, rank 0,
            // the associate table's name and the "Person" hint. It is added directly, so none of
            // OnRead's license checks apply to it.
            if (AdditionalInfo.Contains("includeAssociate"))
            {
                var associateInfo = TablesInfo.GetAssociateTableInfo();

                resultCollection.Add(new SoListItem(
                    int.MaxValue, "[SR_LIST_ASSOCIATE]", string.Empty, 0, false,
                    ListsHelper.GetTableName(associateInfo.Definition.TableNumber, true), 0,
                    "Person", string.Empty, string.Empty, ""));
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, Int16 lastRank)
        {
            // The hint is looked up first because the license checks below test it. Each check
            // returns null instead of an item for rows it excludes.
            String iconHint = GetIconHintForListTableId(reader.GetInt32(_tableInfo.ListTableId));

            //Check for license on listTableId
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.sale"))
            {
                // Without the sale license, rows hinted Sale, Sale_IsStakeholderSale, Products or
                // Quote give no item; for example, a PaymentTerms row, hinted Quote, is dropped.
                if (iconHint == "Sale" ||
                    iconHint == "Sale_IsStakeholderSale" ||
                    (iconHint == "Products" || iconHint == "Quote"))
                    return null;
            }

            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.project"))
            {
                // PMembType is tested by table number because its hint is "Person", which the
                // project check would otherwise not catch.
                if (iconHint == "Project" || reader.GetInt32(_tableInfo.ListTableId) == QuadaDor.GetCurrent().Dictionary["PMembType"].TableNumber)
                    return null;
            }

            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.relation"))
            {
                if (iconHint == "Relation")
                    return null;
            }

            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.selection"))
            {
                if (iconHint == "Selection")
                    return null;
            }

            // This check works the other way round: holding the online license drops Application
            // rows whose table name is "extapp".
            if (SoContext.CurrentPrincipal.HasLicense("zenretix.online"))
            {
                if (iconHint == "Application" && ListsHelper.GetTableName(reader.GetInt32(_tableInfo.ListTableId), false).Equals("extapp"))
                    return null;
            }

            // Deleted is read as an integer, and any non-zero value marks the item deleted. The
            // table name for ListTableId goes in the sixth argument and the icon hint in the
            // eighth.
            return new SoListItem(reader.GetInt32(_tableInfo.UDListDefinitionId), reader.GetString(_tableInfo.Name),
                                  reader.GetString(_tableInfo.Tooltip), reader.GetInt16(_tableInfo.Rank), reader.GetInt32(_tableInfo.Deleted) != 0,
                                  ListsHelper.GetTableName(reader.GetInt32(_tableInfo.ListTableId), false), 0, iconHint,
                                  string.Empty, string.Empty, "");
        }

        protected override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Declared with new, so within this class it hides an inherited member of the same name,
        /// and lookups here use the per-instance map above.
        /// </summary>
        private new Dictionary<int, string> IconHintMapping
        {
            get { return _iconHintMapping; }
        }

        /// <summary>
        /// Looks up the given ListTableId in the IconHintMappings and returns the string value found.
        /// If not found, the blank icon hint is returned.
        /// </summary>
        /// <param name="listTableId"></param>
        /// <returns></returns>
        private string GetIconHintForListTableId(int listTableId)
        {
            // For example, a list table number of 30004, which the map lacks, gives "blank", and
            // none of OnRead's hint checks match that value.
            if (IconHintMapping.ContainsKey(listTableId))
                return IconHintMapping[listTableId];

            return "blank";
        }

        protected override SoDataReader ExecuteReader(SoCommand cmd)
        {
            // The history query in Init also opens its reader through this override, with these
            // same two arguments.
            return cmd.ExecuteReader(500, 0);
        }
    }
} 
