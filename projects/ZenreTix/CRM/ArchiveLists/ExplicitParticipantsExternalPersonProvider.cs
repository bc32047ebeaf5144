/*
 * Lists external persons named by an explicit person-id restriction. ProcessRestrictions passes
 * those ids to the person extender and records that it saw them, and PostProcessQuery later
 * asserts that this happened and creates the helper that InnerPopulateRowFromReader uses, so both
 * must run before rows are populated.
 */
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

using ZenreTix.CRM.Arcshell;
using ZenreTix.CRM.ArchiveExtenders;
using ZenreTix.CRM.ArchiveLists.Joiners;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Instrumentation;
using ZenreTix.CRM.Tooltips;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Handles Booking Participants of the type 'External Person'
    /// </summary>
    public sealed class ExplicitParticipantsExternalPersonProvider : ParticipantsExternalPersonProvider
    {
        /// <summary>
        /// Restriction whose integer values are the person ids to list.
        /// </summary>
        private ArchiveColumnInfo _colExternalPersonRestriction = new ArchiveColumnInfo("externalPersonRestrictionId", "[SR_RESTRICTION_BOOKINGPERSON]", "[SR_RESTRICTION_BOOKINGPERSON_TOOLTIP]", "int", false, false, "8c", "int");

        private ExplicitParticipantsHelper _helper;
        /// <summary>
        /// Set only in ProcessRestrictions; PostProcessQuery checks it, so ProcessRestrictions must
        /// run first.
        /// </summary>
        private bool _haveSeenPersonRestriction = false;

        /// <summary>
        /// Runs the base processing first, then hands the restriction's ids straight to the
        /// extender rather than turning them into SQL here.
        /// </summary>
        protected override bool ProcessRestrictions()
        {
            base.ProcessRestrictions();

            // get restriction
            ArchiveRestrictionInfo personRestriction = ExtractRestriction(_colExternalPersonRestriction.Name);
            //
            if (personRestriction != null)
            {
                // set the restrictions on the person extender
                _personExtender.SetPersonIdList(personRestriction.GetIntValueArray());
                //
                _haveSeenPersonRestriction = true;
            }

            return false; // don't call super	
        }

        public override void PostProcessQuery()
        {
            // check arguments
            Diagnostic.Diagnose(delegate(Diagnostic d)
            {
                d.Assert(_haveSeenPersonRestriction, "Must have valid explicit restriction on resource");
            });

            PersonTableInfo personTableInfo = _personExtender.TableToExtend as PersonTableInfo;

			       // Created in PostProcessQuery; InnerPopulateRowFromReader depends on it
			       // existing.
			       _helper = new ExplicitParticipantsHelper();
			
			// Set default sort order
            base.PostProcessQuery();
		}
	
		/// <summary>
		/// The base adds contact, email, seen and id columns; the helper then adds its status
		/// column.
		/// </summary>
		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{					
			// do default
			base.InnerPopulateRowFromReader(reader, row);

			//
			// Extensions
			//
			_helper.InnerPopulateRowFromReader(reader, row);
		}

	}
}
