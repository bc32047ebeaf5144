using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using CentralServices.Data.Pocket;

using ZenreTix.CRM.Config;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.Rendering.Biobricks.Notification;

namespace ZenreTix.CRM.Notification
{
    /// <summary>
    /// This class listens for alarm changes, and notifies, so that those POCKETs that are eligable,
    /// can be notified to refresh.
    ///
    /// This class collects all the POCKETs to update over a 5-minute interval, so if there are many
    /// changes in that period, it will only produce one notification to the POCKET.
    /// </summary>
    static class NotificationDispatcher
    {
        #region dispatch

        private class AppointmentAndOwnerInfo
        {
            /// <summary>
            /// Plain lists with Contains checks keep ids unique; they are only touched under the
            /// _notificationList lock.
            /// </summary>
            public List<int> AppointmentIds { get; } = new List<int>();
            public List<int> AssociateIds { get; } = new List<int>();
        }

        [AllowedMultitenantStatic]
        static readonly Dictionary<string, AppointmentAndOwnerInfo> _notificationList = new Dictionary<string, AppointmentAndOwnerInfo>(StringComparer.InvariantCultureIgnoreCase);
        static bool _initiated = false;
        static System.Threading.Timer _timer = null;

        private static void Init()
        {
            lock (_notificationList)
            {
                // Checked under the lock so concurrent first calls create only one timer.
                if (_initiated)
                    return;

                // The first flush comes five minutes after the first change, then every five
                // minutes while the process runs.
                _timer = new System.Threading.Timer(OnTimer, null, TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(5));
                _initiated = true;
            }
        }

        private static void OnTimer(object state)
        {
            Dictionary<string, AppointmentAndOwnerInfo> copy;

            lock (_notificationList)
            {
                // The batch is swapped out under the lock so new changes keep queueing while
                // sending runs outside it.
                copy = _notificationList.ToDictionary(t => t.Key, t => t.Value);
                _notificationList.Clear();
            }

            using (SoTimer.Start(SoTimerType.Thread, "NotificationDispatcher", "SendAlarmNotifications"))
            {
                foreach (KeyValuePair<string, AppointmentAndOwnerInfo> pair in copy)
                {
                    // Each batch is sent inside its own database context, so owners are looked up
                    // and devices found in the right tenant.
                    using (QuadaDorContext.EnterDatabaseContext(pair.Key))
                    {
                        // We redirect the connection to the database directly so other processes in the background
                        // does not stack up threads if this one is hanging.
                        using (ConnectionFactory.BeginUseRawConnection())
                        {
                            try
                            {
                                // Load the owners of the appointments so we can get hold of the full list of affected associates
                                IEnumerable<int> associatesToNotify = pair.Value.AssociateIds.Union(GetAppointmentOwners(pair.Value.AppointmentIds));

                                // Exceptions are not silenced here so they reach the catches
                                // below; a failure for one tenant is logged and the loop moves on.
                                PushNotificationServiceManager manager = new PushNotificationServiceManager()
                                {
                                    UpdateSentMessageCounters = false,
                                    IncludeUpdatedBadgeCount = false,
                                    SilentExceptions = false,
                                };


                                SoLogger.LogDebug<PushNotificationServiceManager>("Notifying {associateCount} user(s) about alarm refresh", associatesToNotify.Count());

                                // These appointments do have a valid user, so we need to refresh any POCKETs that holds this information.
                                manager.SendMessage(
                                   associatesToNotify.ToArray(),
                                   new PushNotificationMessage { Type = PushNotificationType.Alarm }, false, false);
                            }
                            catch (System.IO.FileNotFoundException fnfex)
                            {
                                SoLogger.LogError<PushNotificationServiceManager>(fnfex, "SendMessage");
                            }
                            catch (Exception ex)
                            {
                                SoLogger.LogWarning<PushNotificationServiceManager>(ex, "SendMessage");
                            }
                        }
                    }
                }
            }
        }


        private static int[] GetAppointmentOwners(List<int> appointmentIds)
        {
            HashSet<int> ownerIDs = new HashSet<int>();

            // An empty id list skips the query, since an empty IN clause is avoided.
            if (appointmentIds.Count > 0)
            {
                TargetedSelect<ZenreTix.CRM.Data.AppointmentTableInfo> select = S.NewSelect<ZenreTix.CRM.Data.AppointmentTableInfo>();
                select.ReturnFields.Add(select.Table.AssociateId);
                select.Restriction = select.Table.AppointmentId.In(appointmentIds);
                select.IsDistinct = true;

                // Each distinct owner is read once; the HashSet still guards against repeats.
                using (ZenreTix.Data.QueryExecutionHelper exec = new QueryExecutionHelper(select, true))
                {
                    while (exec.Reader.Read())
                    {
                        ownerIDs.Add(select.Table.AssociateId[exec.Reader]);
                    }
                }
            }

            return ownerIDs.ToArray();
        }

        #endregion dispatch


        #region Schedule Alarm refresh

        public static void AlarmRefreshRequired(int appointmentId, int associateId)
        {
            // Make sure the notification dispatcher is initiated to notify client of changes
            NotificationDispatcher.Init();

            // Read before taking the lock, so the change is queued under the caller's current
            // database context.
            string cId = QuadaDorContext.GetCurrent().ContextIdentifier;

            lock (_notificationList)
            {
                AppointmentAndOwnerInfo info;
                if (!_notificationList.TryGetValue(cId, out info))
                {
                    info = new AppointmentAndOwnerInfo();
                    _notificationList.Add(cId, info);
                }

                // A known owner is stored directly; only when the owner is unknown is the
                // appointment id kept for a later owner lookup. If both are non-positive, nothing
                // is added.
                if (associateId > 0)
                {
                    if (!info.AssociateIds.Contains(associateId))
                    {
                        info.AssociateIds.Add(associateId);
                    }
                }
                else if (appointmentId > 0)
                {
                    if (!info.AppointmentIds.Contains(appointmentId))
                    {
                        info.AppointmentIds.Add(appointmentId);
                    }
                }
            }
        }

        #endregion
    }
}
