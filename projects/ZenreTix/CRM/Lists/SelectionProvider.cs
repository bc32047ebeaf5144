/*
 * Lists user selections for pick lists, with optional filters given as key/value pairs in
 * additional info. kind limits the selection type, membertype limits the target table, and
 * onlywriteable requires write rights rather than read rights on each row. GetMainQuery parses
 * those pairs and stores the onlywriteable flag in a field that OnRead reads later, so the query
 * must be built before rows are read. SetSearchRestriction adds a name prefix match, and OnRead
 * maps each permitted row to a list item. The preference constants are also read by the freetext
 * search provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Session;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataAccess;
using ZenreTix.Exceptions;
using ZenreTix.Util;

using T = ZenreTix.Data.TablesInfo;


namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(SelectionProvider.ProviderName)]
    [MDOAdditionalInfo("kind", "Comma separated list of selection type (Static, dynamic, combined)", "Static")]
    [MDOAdditionalInfo("membertype", "Filter according to type of selection members (table id or name)", "contact")]
    [MDOAdditionalInfo("onlywriteable", "Filter out non-editable selections", "true")]
    [MDOAdditionalInfoSeparator("&")]
    internal class SelectionProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "selection";

        /// <summary>
        /// Table infos are fetched when the object is created rather than in Init, which is left
        /// empty.
        /// </summary>
        private SelectionTableInfo _selectionTableInfo = T.GetSelectionTableInfo();
        private TextTableInfo _textTableInfo = T.GetTextTableInfo();
        /// <summary>
        /// Set by GetMainQuery and never cleared again on this instance.
        /// </summary>
        private bool _onlyWriteable = false;
        /// <summary>
        /// Contains the categories for the Selection user preferences
        /// </summary>
        public const string SelectionUserPrefCategory = "Selection";

        /// <summary>
        /// Preference key under SelectionUserPrefCategory; when it is true, completed selections
        /// are hidden here and in the freetext search.
        /// </summary>
        public const string SelectionSkipCompletedSelectionsKey = "SkipCompletedSelections";


        protected override void Init()
        {

        }

        protected override Select GetMainQuery()
        {
            Select sql = S.NewSelect();
            sql.ReturnFields.Add(_selectionTableInfo.SelectionId,
                _selectionTableInfo.Name,
                _selectionTableInfo.AssociateId,
                _selectionTableInfo.SearchCatId,
                _selectionTableInfo.Seltype,
                _selectionTableInfo.TargetTableNumber,
                _textTableInfo.Text
                );

            sql.OrderBy.Add(_selectionTableInfo.Name);

            // Left outer join, so selections without a text row are still listed.
            sql.JoinRestriction.LeftOuterJoin(_selectionTableInfo.TextId.Equal(_textTableInfo.TextId));
            sql.RestrictionAnd(_selectionTableInfo.SystemType.Equal(SelectionSystemType.User));

            // An AdditionalInfo that is null, empty or "0" means no filters are applied.
            if (!string.IsNullOrEmpty(AdditionalInfo) && AdditionalInfo != "0")//4.6.0 fix - allow searching on tablename then tableNumber from it.
            {
                foreach (KeyValuePair<string, string> pair in CollectionOps.GetPairs(AdditionalInfo))
                {
                    if (pair.Key == "kind")
                    {
                        // Kinds are compared to the enum names ignoring case, so static matches
                        // Static. Values are not trimmed, so "Static, Dynamic" throws on "
                        // Dynamic" because of its leading space.
                        string[] kinds = pair.Value.Split(',');

                        // one requested kind
                        if (kinds.Length == 1)
                        {
                            // A single kind becomes an equality test, e.g. dynamic gives Seltype =
                            // Dynamic. An empty value splits into one empty kind and throws.
                            if (StringComparer.OrdinalIgnoreCase.Equals(SelectionType.Dynamic.ToString(), kinds[0]))
                            {
                                sql.RestrictionAnd(_selectionTableInfo.Seltype.Equal(S.Parameter((int)SelectionType.Dynamic)));
                            }
                            else if (StringComparer.OrdinalIgnoreCase.Equals(SelectionType.Static.ToString(), kinds[0]))
                            {
                                sql.RestrictionAnd(_selectionTableInfo.Seltype.Equal(S.Parameter((int)SelectionType.Static)));
                            }
                            else if (StringComparer.OrdinalIgnoreCase.Equals(SelectionType.Combined.ToString(), kinds[0]))
                            {
                                sql.RestrictionAnd(_selectionTableInfo.Seltype.Equal(S.Parameter((int)SelectionType.Combined)));
                            }
                            else
                            {
                                throw new SoIllegalOperationException("Selection kind must be either " + SelectionType.Static.ToString() +
                                    " or " + SelectionType.Dynamic.ToString() + " or " + SelectionType.Combined.ToString() + ", but got " + kinds[0]);
                            }
                        }
                        // more than one
                        else if (kinds.Length > 1)
                        {
                            // Several kinds become one IN over their numeric values, and any
                            // unknown kind throws before the restriction is added.
                            List<Argument> values = new List<Argument>();
                            foreach (string kind in kinds)
                            {
                                if (StringComparer.OrdinalIgnoreCase.Equals(SelectionType.Dynamic.ToString(), kind))
                                {
                                    values.Add(S.Parameter((int)SelectionType.Dynamic));
                                }
                                else if (StringComparer.OrdinalIgnoreCase.Equals(SelectionType.Static.ToString(), kind))
                                {
                                    values.Add(S.Parameter((int)SelectionType.Static));
                                }
                                else if (StringComparer.OrdinalIgnoreCase.Equals(SelectionType.Combined.ToString(), kind))
                                {
                                    values.Add(S.Parameter((int)SelectionType.Combined));
                                }
                                else
                                {
                                    throw new SoIllegalOperationException("Selection kind must be either " + SelectionType.Static.ToString() +
                                        " or " + SelectionType.Dynamic.ToString() + " or " + SelectionType.Combined.ToString() + ", but got " + kind);
                                }
                            }
                            sql.RestrictionAnd(_selectionTableInfo.Seltype.In(values.ToArray()));
                        }
                    }
                    else if (pair.Key == "membertype")
                    {
                        // The value is read first as a table number and then as a table name, e.g.
                        // contact is resolved through T.GetTableInfo. An empty value adds no
                        // filter.
                        short tableNumber = 0;
                        if (!string.IsNullOrEmpty(pair.Value))
                        {
                            //Try use numeric value first                                
                            if (!short.TryParse(pair.Value, out tableNumber))
                            { //Use table name
                                TableInfo ti = T.GetTableInfo(pair.Value);

                                if (ti != null)
                                {
                                    tableNumber = (short)ti.Definition.TableNumber;
                                }
                            }

                            // 0 means neither the parse nor the lookup produced a table (or 0
                            // itself was given), so the value is rejected.
                            if (tableNumber == 0)
                            {
                                throw new SoIllegalOperationException(string.Format("AdditionalInfo must contain a valid membertype. Valid member types are tablename or tablenumber, got {0}", pair.Value));
                            }

                            sql.RestrictionAnd(_selectionTableInfo.TargetTableNumber.Equal(S.Parameter((int)tableNumber)));
                        }
                    }
                    else if (pair.Key == "onlywriteable")
                    {
                        // Only true, in any letter case, turns the flag on; any other value leaves
                        // it unchanged.
                        if (pair.Value.ToLowerInvariant() == "true")
                        {
                            _onlyWriteable = true;
                        }
                    }
                    else
                    {
                        // Any other key rejects the whole AdditionalInfo.
                        throw new SoIllegalOperationException("AdditionalInfo must be either null/empty, kind=" +
                            SelectionType.Static.ToString() + " or kind=" + SelectionType.Dynamic.ToString() +
                            ", or a valid membertype, but got " + AdditionalInfo);
                    }
                }
            }

            // When the shared preference is true, selections with Done equal to 1 are excluded.
            if (SoPreference.GetBool(SelectionUserPrefCategory, SelectionSkipCompletedSelectionsKey, false))
            {
                sql.RestrictionAnd(_selectionTableInfo.Done.UnEqual(S.Parameter(1)));
            }

            return sql;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Prefix match on the name, e.g. abc gives abc%.
            Restriction searchRestriction = _selectionTableInfo.Name.Like(S.Parameter(searchValue + "%"));
            // The query may have no restriction yet, so the search restriction either becomes the
            // restriction or is ANDed onto the existing one.
            if (sql.Restriction == null)
                sql.Restriction = searchRestriction;
            else
                sql.Restriction = sql.Restriction.And(searchRestriction);
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            // With onlywriteable set, rows whose id or name is not writable are skipped; otherwise
            // readable rights are enough.
            if (_onlyWriteable)
            {
                if (!reader.Sentries.CanFieldDo(_selectionTableInfo.SelectionId, EFieldRight.Write) || !reader.Sentries.CanFieldDo(_selectionTableInfo.Name, EFieldRight.Write))
                {
                    return null;
                }
            }
            else
            {
                if (!reader.Sentries.CanFieldDo(_selectionTableInfo.SelectionId, EFieldRight.Read) || !reader.Sentries.CanFieldDo(_selectionTableInfo.Name, EFieldRight.Read))
                {
                    return null;
                }
            }

            int id = (int)reader[_selectionTableInfo.SelectionId];
            string name = (string)reader[_selectionTableInfo.Name];
            // Rows with an empty name are skipped too.
            if (String.IsNullOrEmpty(name))
                return null;

            string subtitle = "{selection_id=" + id.ToString() + "}";
            bool favorite = false;
            string icon = SelectionTypeManager.GetSelectionMainHeading((short)_selectionTableInfo.Seltype[reader], _selectionTableInfo.TargetTableNumber[reader]);
            int color = 0;
            string address = string.Empty;

            // Static rows are labelled static; every other type, Combined included, is labelled
            // dynamic.
            string longTitle = reader.GetInt32(_selectionTableInfo.Seltype) == (int)SelectionType.Static ? "static" : "dynamic";

            // The rank is one past the rank passed in for the previous row.
            return new SoListItem(id, name, subtitle, (short)(lastRank + 1), favorite, icon, color, address, string.Empty, longTitle);
        }

        protected override TableInfo TableInfo
        {
            get { return _selectionTableInfo; }
        }

    }
}
