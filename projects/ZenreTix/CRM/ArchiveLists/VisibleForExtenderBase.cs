/*
 * Adds a visible-for column to archive lists and filters rows by it. A row shows as visible to
 * all, to one user group or to one associate, and each case gets its own raw value: int.MinValue
 * for all, the negated group id for a group and the plain associate id for an associate.
 * ProcessRestrictions decodes the same numbers back into conditions on the ForAll, ForGroupId and
 * ForAssocId fields, so the encoding and the decoding must change together.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class VisibleForExtenderBase : TableExtenderBase<ZenreTix.CRM.Data.VisibleForTableInfo>
    {
        protected ArchiveColumnInfo _colVisibleFor = new ArchiveColumnInfo(
            "visibleFor", "[SR_ARCHIVE_VISIBLE_FOR]", "",
            "string", false, true, "10%", "listAny", "VisibleFor");

        protected VisibleForExtenderBase() { }

        protected override void InnerModifyQuery()
        {
            // The four fields are fetched only when the column is wanted, and row population reads
            // them only under the same check.
            if (WantColumnForOutput(_colVisibleFor))
            {
                RootQuery.Query.ReturnFields.Add(_ourTable.VisibleForId, _ourTable.ForAll, _ourTable.ForAssocId, _ourTable.ForGroupId);
            }
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            if (WantColumnForOutput(_colVisibleFor))
            {
                int forAll = reader.GetInt32(_ourTable.ForAll);
                int forGroupId = reader.GetInt32(_ourTable.ForGroupId);
                int forAssocId = reader.GetInt32(_ourTable.ForAssocId);
                int visibleForId = reader.GetInt32(_ourTable.VisibleForId);

                ArchiveColumnData columnData = null;
                // The flags are tested in order (everyone, then group, then associate), so a row
                // with several of them set shows only the first match.
                if (forAll != 0)
                {
                    // int.MinValue marks "all" so that it cannot collide with a negated group id
                    // or a positive associate id.
                    columnData = row.AddOverlappingColumn(_colVisibleFor.Name, "[SR_VFC_ALL]")
                                    .SetRawValue(int.MinValue);
                }
                else if (forGroupId != 0)
                {
                    UserGroupRecordData group = UserGroupCache.GetCurrent().GetUserGroup(forGroupId);
                    if (group != null)
                    {
                        // The group id is stored negated: group 5 gets raw value -5, which
                        // ProcessRestrictions turns back into ForGroupId = 5.
                        columnData = row.AddOverlappingColumn(_colVisibleFor.Name, group.Name, group.Tooltip)
                                        .SetRawValue(-forGroupId);
                    }
                    else
                    {
                        // An unknown group shows a placeholder whose tooltip names both the group
                        // id and the row id, and no raw value is set.
                        columnData = row.AddOverlappingColumn(_colVisibleFor.Name, "[SR_UNKNOWN_GROUP]",
                                     string.Format("{0}", string.Format("Inconsistent data; non-existent group id {0} in VisibleFor row {1}",
                                                                        forGroupId, visibleForId)));
                    }
                }
                else if (forAssocId != 0)
                {
                    AssociateRecordData associate = AssociateCache.GetCurrent().GetAssociate(forAssocId);
                    if (associate != null)
                    {
                        columnData = row.AddOverlappingColumn(_colVisibleFor.Name, associate.Name, Tooltips.TooltipProvider.MakeTooltipHint("associate_id", forAssocId))
                                        .SetRawValue(forAssocId);
                    }
                    else
                    {
                        columnData = row.AddOverlappingColumn(_colVisibleFor.Name, "[SR_UNKNOWN_ASSOCIATE]",
                                     string.Format("{0}", string.Format("Inconsistent data; non-existent associate id {0} in VisibleFor row {1}",
                                                                        forAssocId, visibleForId)));
                    }
                }

                // When all three fields are zero, no column is added and nothing is linked to the
                // database field.
                if (columnData != null)
                    AddDbInfo(columnData, _ourTable.VisibleForId);
            }
        }

        protected override bool ProcessRestrictions()
        {
            bool retval = base.ProcessRestrictions();

            ArchiveRestrictionInfo rstrVisibleFor = ExtractRestriction(_colVisibleFor);
            if (rstrVisibleFor != null)
            {
                Restriction myRestriction = null;

                // With notOneOf, each value becomes an inequality and the inequalities are joined
                // with AND; any other operator joins equalities with OR.
                bool notOneOf = rstrVisibleFor.Operator == "notOneOf";

                for (int i = 0; i < rstrVisibleFor.NumValues; i++)
                {
                    bool valueOK = true;
                    int value = rstrVisibleFor.GetIntValue(i);
                    // int.MinValue must be tested before the negative case, because negating it
                    // does not produce a usable group id.
                    if (value == int.MinValue)
                    {
                        if (notOneOf)
                            myRestriction = Restriction.RestrictionAnd(myRestriction, _ourTable.ForAll.UnEqual(S.Parameter(1)));
                        else
                            myRestriction = Restriction.RestrictionOr(myRestriction, _ourTable.ForAll.Equal(S.Parameter(1)));
                    }
                    else if (value > 0)
                    {
                        if (notOneOf)
                            myRestriction = Restriction.RestrictionAnd(myRestriction, _ourTable.ForAssocId.UnEqual(S.Parameter(value)));
                        else
                            myRestriction = Restriction.RestrictionOr(myRestriction, _ourTable.ForAssocId.Equal(S.Parameter(value)));
                    }
                    else if (value < 0)
                    {
                        if (notOneOf)
                            myRestriction = Restriction.RestrictionAnd(myRestriction, _ourTable.ForGroupId.UnEqual(S.Parameter(-value)));
                        else
                            myRestriction = Restriction.RestrictionOr(myRestriction, _ourTable.ForGroupId.Equal(S.Parameter(-value)));
                    }
                    else
                    {
                        // Zero matches no encoding and adds no condition.
                        valueOK = false;
                    }
                    // The result turns true once any nonzero value is seen, added on top of what
                    // the base returned.
                    retval |= valueOK;
                }

                // The combined condition is ANDed onto the root query; for example, values {-5, 7}
                // without notOneOf give ForGroupId = 5 OR ForAssocId = 7.
                RootQuery.Query.RestrictionAnd(myRestriction);
            }
            return retval;
        }
    }
}
