using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.Implementation
{
    /// <summary>
    /// Turns a cached <see cref="AssociateRecordData"/> into a loaded <see cref="AssociateRow"/>, the reverse of
    /// AssociateRecordDataExtensions.ToRecordData, so the entities get their related associate without a database read.
    /// </summary>
    public class AssociateRowFromRecordData : AssociateRow
    {
        protected internal AssociateRowFromRecordData() : base(null)
        {
        }

        /// <summary>
        /// Returns a row that counts as loaded (not new, not dirty) with the values of the record; null for null.
        /// </summary>
        public static AssociateRow Convert(AssociateRecordData record)
        {
            if (record == null)
                return null;
            var row = new AssociateRowFromRecordData();
            row._persistedAssociateId = record.AssociateId;
            row._persistedName = record.Name;
            row._persistedRank = record.Rank;
            row._persistedTooltip = record.Tooltip;
            row._persistedDeleted = record.Deleted;
            row._persistedGroupIdx = record.GroupIdx;
            row._persistedLastlogin = record.Lastlogin;
            row._persistedLastlogout = record.Lastlogout;
            row._persistedPersonId = record.PersonId;
            row._persistedChecklistlimit = record.Checklistlimit;
            row._persistedType = record.Type;
            row._persistedUserFlags = record.UserFlags;
            row._persistedRegistered = record.Registered;
            row._persistedRegisteredAssociateId = record.RegisteredAssociateId;
            row._persistedUpdated = record.Updated;
            row._persistedUpdatedAssociateId = record.UpdatedAssociateId;
            row._persistedUpdatedCount = record.UpdatedCount;
            row._persistedIsLocation = record.IsLocation;
            row._persistedTzLocationId = record.TzLocationId;
            row._persistedLocationAddress = record.LocationAddress;
            row._persistedEjUserId = record.EjUserId;
            row._persistedEncryptedCheck = record.EncryptedCheck;
            row._persistedUserName = record.UserName;
            row._persistedWaitingForApproval = record.WaitingForApproval;
            // As after OnLoad: the current values take the persisted ones, so the row is clean.
            row.Reset();
            return row;
        }
    }
}
