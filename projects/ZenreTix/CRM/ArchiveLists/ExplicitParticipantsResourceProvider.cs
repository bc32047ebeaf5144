/*
 * Limits the resource participant list to the resource ids named in an explicit restriction,
 * adding that filter to the root query before the base sets its default sort order.
 * PostProcessQuery also creates the ExplicitParticipantsHelper that fills extra columns on each
 * row, so it must run before InnerPopulateRowFromReader.
 */
using ZenreTix.CRM.Arcshell;
using ZenreTix.CRM.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Data;


namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Handles the Booking Participants of the type 'Resource'
	/// </summary>
	public sealed class ExplicitParticipantsResourceProvider : ParticipantsResourceProvider
	{
        /// <summary>
        /// Its values are matched against the associate id of the extended resource table.
        /// </summary>
        private ArchiveColumnInfo _colResourceRestriction = new ArchiveColumnInfo("resourceRestrictionId", "[SR_RESTRICTION_BOOKINGRESOURCE]", "[SR_RESTRICTION_BOOKINGRESOURCE_TOOLTIP]", "int", false, false, "8c", "int");

        private ExplicitParticipantsHelper _helper;
        public ExplicitParticipantsResourceProvider() : base()
        {
        }

        public override void PostProcessQuery()
        {
            ArchiveRestrictionInfo resourceRestriction = ExtractRestriction(_colResourceRestriction.Name);

            //
            Diagnostic.Diagnose(delegate(Diagnostic d)
            {
                // The check runs only under diagnostics; otherwise a missing restriction goes
                // unreported.
                d.Assert(resourceRestriction != null, "Must have valid explicit restriction on resource");
            });

            if (resourceRestriction != null)
            {
                AssociateTableInfo associateTableInfo = _resourceExtender.TableToExtend as AssociateTableInfo;
                // The list is limited only when the restriction exists; otherwise every resource
                // from the extender is returned.
                RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(resourceRestriction, associateTableInfo.AssociateId));
            }

            // Created on every call, whether or not a restriction was applied.
            _helper = new ExplicitParticipantsHelper();

            // Set default sort order
            base.PostProcessQuery();

        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // do default
            base.InnerPopulateRowFromReader(reader, row);

            // Runs after the base populate, so the helper sees the row the base has filled.
            _helper.InnerPopulateRowFromReader(reader, row);
        }
	
	}
}
