using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// This class provides methods for saving data in the Notify table
    /// in the base.
    /// </summary>
    public static class NotificationHelper
    {
        /// <summary>
        /// Delete an existing notification either for a person or for a company
        /// </summary>
        /// <param name="contactId">
        /// Integer value indicating notificaiton for company.  For notifications for
        /// the person, pass 0
        /// </param>
        /// <param name="personId">
        /// Integer value indicating notification for a person.  For notification for
        /// the company, pass 0
        /// </param>
        /// <returns>Always 0.</returns>
        public static async Task<int> DeleteNotificationIfExistsAsync(int contactId, int personId, CancellationToken cancellationToken)
        {
            // The delete always returns 0, whether or not a row was removed.
            return await _DeleteExistingNotificationAsync(contactId, personId, cancellationToken);
        }
        
        
        
        /// <summary>
        /// Notify that the records assigned to associate has been assigned to a certain associate from a certain associate.
        /// </summary>
        /// <returns>Number of notification rows inserted</returns>
        public static async Task<int> NotifyAssignmentFromAssociateAsync(int contactId, int personId, int assignedToAssociateId, int assignedFromAssociateId, CancellationToken cancellationToken)
        {
            // exit if this is an assignment to self.
            if (assignedToAssociateId == assignedFromAssociateId)
                return 0;

            // Associate ids are turned into user ids from the cache, because notifications are
            // stored by user id.
            var lookupData = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<AssociateCache>(cancellationToken);

            return await _NotifyAssignmentAsync(contactId, personId, lookupData.GetAssociateEjUserId(assignedToAssociateId), lookupData.GetAssociateEjUserId(assignedFromAssociateId), cancellationToken);
        }

        /// <summary>
        /// Notify that the records assigned to associate has been assigned to a certain associate from a certain associate.
        /// </summary>
        /// <returns>Number of notification rows inserted</returns>
        public static async Task<int> NotifyAssignmentFromEJUserAsync(int contactId, int personId, int assignedToEJUserId, int assignedFromEjUserId, CancellationToken cancellationToken)
        {
            // exit if this is an assignment to self.
            if (assignedToEJUserId == assignedFromEjUserId)
                return 0;
            return await _NotifyAssignmentAsync(contactId, personId, assignedToEJUserId, assignedFromEjUserId, cancellationToken);
        }

        private static async Task<int> _NotifyAssignmentAsync(int contactId, int personId, int assignedToEJUserId, int assignedFromEjUserId, CancellationToken cancellationToken)
        {
            // The old notification for the same company or person is removed first, so there is at
            // most one per record.
            await _DeleteExistingNotificationAsync(contactId, personId, cancellationToken);

            NotifyTableInfo tableInfo = new NotifyTableInfo();
            Insert notifyEvent = S.NewInsert();
            // The id comes from the table's sequence, because the insert writes the key itself.
            notifyEvent.InternalFieldValuePairs.Add(tableInfo.NotifyId, S.Parameter(await global::ZenreTix.Data.Sequence.GetNextAsync(tableInfo, cancellationToken)));
            notifyEvent.InternalFieldValuePairs.Add(tableInfo.ContactId, S.Parameter(contactId));
            notifyEvent.InternalFieldValuePairs.Add(tableInfo.PersonId, S.Parameter(personId));
            notifyEvent.InternalFieldValuePairs.Add(tableInfo.UserId, S.Parameter(assignedToEJUserId));
            notifyEvent.InternalFieldValuePairs.Add(tableInfo.OwnerId, S.Parameter(assignedFromEjUserId));
            notifyEvent.InternalFieldValuePairs.Add(tableInfo.Type, S.Parameter(NotifyType.ContactAssignment));
            // The notification expires 14 days after local server time.
            DateTime expires = DateTime.Now.AddDays(14);
            notifyEvent.InternalFieldValuePairs.Add(tableInfo.Expires, S.Parameter(expires));

            // Returns the affected-row count from the insert, normally 1.
            return await notifyEvent.ExecuteNonQueryAsync(cancellationToken);
        }

        private static async Task<int> _DeleteExistingNotificationAsync(int contactId, int personId, CancellationToken cancellationToken)
        {
            int notifyId;
            // A contactId greater than 0 takes priority; personId is used only when contactId is 0
            // or less.
            if (contactId > 0)
            {
                // Only the first matching notification is deleted. FirstOrDefault gives 0 when
                // there is none, and then nothing is deleted.
                notifyId = await S.NewSelect<NotifyTableInfo>(c => c.ContactId.Equal(contactId))
                        .RecordsAsync(r => new Argument[] {  r.NotifyId }, cancellationToken)
                        .Select(s => s.Table.NotifyId[s])
                        .FirstOrDefaultAsync(cancellationToken);
            }
            else
            {
                notifyId = await S.NewSelect<NotifyTableInfo>(p => p.PersonId.Equal(personId))
                        .RecordsAsync(r => new Argument[] {  r.NotifyId }, cancellationToken)
                        .Select(s => s.Table.NotifyId[s])
                        .FirstOrDefaultAsync(cancellationToken);
            }
            if (notifyId > 0)
            {
                await S.NewDelete<NotifyTableInfo>(notifyId).ExecuteNonQueryAsync(cancellationToken);
            }
            return 0;
        }

        
    }
}
