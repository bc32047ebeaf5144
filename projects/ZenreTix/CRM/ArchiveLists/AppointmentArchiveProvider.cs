/*
 * Two extenders join an appointment query to related tables: one joins the associate table on the
 * appointment's AssociateId, the other left-outer-joins the contact table on ContactId. Each reads
 * the appointment table from its Parent's TableToExtend and returns the joined table info to its
 * base class.
 */
using ZenreTix.CRM.Database;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    // Very similar to an extending class but does not extend contact or person
    public class AppointmentAssociateExtender : AssociateExtenderBase
    {
        public AppointmentAssociateExtender()
        {
            SetIconHint("Appointment");
        }

        protected override CRM.Data.AssociateTableInfo SetJoin()
        {
            // The cast assumes the parent extends an AppointmentTableInfo; any other table type
            // throws InvalidCastException here.
            var appointmentTable = (CRM.Data.AppointmentTableInfo)Parent.TableToExtend;
            CRM.Data.AssociateTableInfo associateTable = TablesInfo.GetAssociateTableInfo();

            SetLeftOuterOrInnerJoin(appointmentTable.AssociateId.Equal(associateTable.AssociateId));

            return associateTable;
        }
    }

    public class AppointmentContactExtender : ContactExtenderBase
    {        
        public AppointmentContactExtender(Features features) : base(features)
        {}

        /// <summary>
        /// Shallow is encouraged.
        /// </summary>
        public AppointmentContactExtender() : base(Features.Shallow)
        {}

        protected override CRM.Data.ContactTableInfo SetJoin()
        {
            // The contact table info is also stored on the root query's ShadowContactTableInfo, so
            // the same joined instance is reachable from the ArchiveSelect.
            CRM.Data.ContactTableInfo contactTable = RootQuery.ShadowContactTableInfo = TablesInfo.GetContactTableInfo();
            CRM.Data.AppointmentTableInfo appointmentTable = (CRM.Data.AppointmentTableInfo)Parent.TableToExtend;
            // A left outer join keeps appointments that have no matching contact in the result.
            RootQuery.Query.JoinRestriction.Joins.Add(new LeftOuterJoin(appointmentTable.ContactId.Equal(contactTable.ContactId)));

            return contactTable;
        }
    }
}
