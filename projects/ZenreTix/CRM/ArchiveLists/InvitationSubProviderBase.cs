/*
 * Shared base for invitation sub-providers that run a MainExtender query and yield
 * ArchiveInvitationRow rows. It sets the "Appointment" icon hint and rewrites each row's "nav"
 * link hint to "invitation". It also fills a "Booking_Child" type icon when that column is wanted
 * and no value exists.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class InvitationSubProviderBase<MainExtender> : TypedQueryProviderBase<ArchiveInvitationRow, MainExtender> where MainExtender : IArchiveExtender, new()
    {
        protected MainExtender Extender
        {
            get { return this.BaseExtender; }
        }

        protected ArchiveColumnInfo _colInvitationTypeIcon = new ArchiveColumnInfo("invitationTypeIcon", string.Empty, "Invitation type icon", "icon", false, true, "3c");

        protected InvitationSubProviderBase(ArchiveRowTypeInfo entity) : base(entity)
        {
            SetIconHint("Appointment");
        }

        /// <summary>
        /// Left empty, so no row values are read at this level.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
        }

        protected override void PostProcessRow(ZenreTix.Data.SoDataReader _reader, ArchiveRow row)
        {
            base.PostProcessRow(_reader, row);

            row.ReplaceLinkHint("nav", "invitation");

            // A type icon value that is already present is kept; the default is added only when
            // the column is wanted and missing.
            if (WantColumnForOutput(_colInvitationTypeIcon) && !row.ColumnData.ContainsKey(_colInvitationTypeIcon.Name))
            {
                row.AddOverlappingColumn(_colInvitationTypeIcon.Name, "Booking_Child");
            }
        }
    }
}
