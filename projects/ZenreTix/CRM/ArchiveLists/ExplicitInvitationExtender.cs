/*
 * Narrows the invitation query to the appointment ids listed in the "invitationRestrictionIds"
 * restriction, and marks each row it reads with a "processed" style hint. SetRestriction accepts
 * nothing but that one restriction and reports false when it is missing, so the other restrictions
 * have to be applied elsewhere.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ExplicitInvitationExtender : InvitationExtenderBase
    {
        public const string InvitationRestrictionIds = "invitationRestrictionIds";

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();

            ArchiveRestrictionInfo restrictionIds = InternalRestrictionHelper.GetRestriction(InvitationRestrictionIds);

            // The id values are ANDed against the appointment id column on top of whatever the
            // base query already holds, and the recurrence rule id is fetched as well.
            RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(restrictionIds, AppointmentInfo.AppointmentId));
            RootQuery.Query.ReturnFields.Add(AppointmentInfo.RecurrenceRuleId);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            row.AddStyleHint(StyleHintPrefix + "processed");
        }

        protected ArchiveColumnInfo _colInvitationRestrictionIds = new ArchiveColumnInfo(
            InvitationRestrictionIds,
            "[SR_RESTRICTION_INVITATIONID]",
            "[SR_RESTRICTION_INVITATIONID_TOOLTIP]",
            "int",
            false,
            false,
            "8c",
            "int");

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Every other restriction in the array is dropped here. Because of the &&
            // short-circuit, the base is never called when the id restriction is absent, and the
            // method returns false.
            ArchiveRestrictionInfo idRestriction = ArchiveRestrictionInfo.ExtractRestriction(InvitationRestrictionIds, restrictions);
            return idRestriction != null && base.SetRestriction(idRestriction);
        }
    }
}
