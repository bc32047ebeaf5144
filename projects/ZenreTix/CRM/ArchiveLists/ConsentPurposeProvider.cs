/*
 * Lists consent purposes in an archive, marking each row as a normal or a deleted entity and
 * styling deleted and inactive rows. The constructor registers the deleted entity. InnerMapFields
 * fetches the Deleted and Active columns, which GetEntityName and InnerPopulateRowFromReader then
 * read for each row.
 */
namespace ZenreTix.CRM.ArchiveLists;

using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Data.SQL;

[ArchiveProvider(ProviderName, 0x3fffffff)]

public class ConsentPurposeProvider : TypedQueryProviderBase<ArchiveRow, ConsentPurposeConsentPurposeExtender>
{
    public const string ProviderName = "ConsentPurpose";

    private const string _entityName = "consentPurpose";
    private const string _entityNameDeleted = "deletedConsentPurpose";

    public ConsentPurposeProvider()
        : base(new ArchiveRowTypeInfo("consentPurpose", "[SR_CONSENT_PURPOSE]", false), new ConsentPurposeConsentPurposeExtender())
    {
        // The second entity is the deleted one; InnerMapFields checks whether callers asked for it
        // before filtering.
        RegisterEntity(new ArchiveRowTypeInfo(_entityNameDeleted, "[SR_ARCHIVE_DELETED]", "[SR_ARCHIVE_DELETED_TOOLTIP]", true, false));
    }

    public override void InnerMapFields()
    {
        var cpTable = this.PrimaryTable as CRM.Data.ConsentPurposeTableInfo;

        this.Query.Query.ReturnFields.Add(cpTable.Deleted);
        this.Query.Query.ReturnFields.Add(cpTable.Active);

        if (!IsEntityDesired(_entityNameDeleted))
        {
            // Without the deleted entity requested, only rows whose Deleted equals 0 are returned.
            this.Query.Query.RestrictionAnd(cpTable.Deleted.Equal(S.Parameter(0)));
        }
    }

    protected override string GetEntityName(SoDataReader reader)
    {
        // Any non-zero Deleted value puts the row under the deleted entity.
        if ((this.PrimaryTable as CRM.Data.ConsentPurposeTableInfo).Deleted[reader] != 0)
            return _entityNameDeleted;

        return _entityName;
    }

    protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
    {
        var cpTable = this.PrimaryTable as CRM.Data.ConsentPurposeTableInfo;

        if (cpTable.Deleted[reader] != 0)
        {
            // Deleted rows get a right holding only Select, Update and Insert.
            row.RowRight = ZenreTix.CRM.Security.RightsFactory.Get(ETableRight.Select | ETableRight.Update | ETableRight.Insert, "");
            row.AddStyleHint("deleted_item");
        }

        // An Active value of 0 adds the inactive style, independent of Deleted.
        if (cpTable.Active[reader] == 0)
            row.AddStyleHint("inactive");

        base.InnerPopulateRowFromReader(reader, row);
    }
}
