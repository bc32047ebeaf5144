using System;
using System.Collections.Generic;
using System.Linq;

using CentralServices.Data.Pocket;

using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Notification
{
    public partial class AppointmentAlarmBroker
    {
        #region member variables

        /// <summary>
        /// Hashes (GetAppointmentRowHash) of the alarm rows the devices were already poked for, with the
        /// moment each alarm goes off. Shared by all brokers, so an alarm is poked once; a row that is moved
        /// or re-timed gets a new hash and is poked again. Hashes of alarms gone off are dropped.
        /// </summary>
        private static readonly Dictionary<string, DateTime> _pokedAlarmHashes = new Dictionary<string, DateTime>();
        private static readonly object _pokedAlarmHashesLock = new object();

        /// <summary>
        /// How far ahead of now an alarm must go off to have its owner's devices poked.
        /// </summary>
        private static readonly TimeSpan AlarmLookAhead = TimeSpan.FromMinutes(15);

        #endregion

        #region utility methods

        /// <summary>
        /// Returns the distinct devices of the associates who have an appointment alarm going off within
        /// AlarmLookAhead, leaving out the alarms already poked for.
        /// </summary>
        /// <returns>The devices to poke; empty when there is nothing new</returns>
        private List<PushNotificationServiceRow> GetDevicesToPokeForAlarm()
        {
            DateTime now = DateTime.Now;
            DateTime lookAheadEnd = now + AlarmLookAhead;

            // The alarm goes off Alarm minutes before DoBy; the lead is at most short.MaxValue minutes, so
            // appointments starting later than that cannot have an alarm in the window.
            AppointmentRows.CustomSearch search = new AppointmentRows.CustomSearch();
            search.Restriction = search.TableInfo.HasAlarm.UnEqual(S.Parameter(0))
                .And(search.TableInfo.AssociateId.GreaterThan(S.Parameter(0)))
                .And(search.TableInfo.Status.UnEqual(S.Parameter(AppointmentStatus.Completed)))
                .And(search.TableInfo.DoBy.GreaterThanOrEqual(S.Parameter(now)))
                .And(search.TableInfo.DoBy.LessThanOrEqual(S.Parameter(lookAheadEnd.AddMinutes(short.MaxValue))));

            AppointmentRows rows = AppointmentRows.GetFromCustomSearch(search);

            HashSet<int> associateIds = new HashSet<int>();
            lock (_pokedAlarmHashesLock)
            {
                // forget the alarms that have gone off
                foreach (string oldHash in _pokedAlarmHashes.Where(p => p.Value < now).Select(p => p.Key).ToList())
                    _pokedAlarmHashes.Remove(oldHash);

                foreach (AppointmentRow row in rows.Cast<AppointmentRow>())
                {
                    DateTime alarmTime = row.DoBy.AddMinutes(-Math.Max((short)0, row.Alarm));
                    if (alarmTime < now || alarmTime > lookAheadEnd)
                        continue;

                    string hash = GetAppointmentRowHash(row);
                    if (_pokedAlarmHashes.ContainsKey(hash))
                        continue;

                    _pokedAlarmHashes[hash] = alarmTime;
                    associateIds.Add(row.AssociateId);
                }
            }

            if (associateIds.Count == 0)
                return new List<PushNotificationServiceRow>();

            List<PushNotificationServiceRow> devices = _manager.GetPushNotificationRows(associateIds, PushNotificationType.Alarm, false);
            if (devices == null)
                return new List<PushNotificationServiceRow>();

            // one row per device, even if an associate registered it twice
            return devices
                .GroupBy(d => d.DeviceIdentifier)
                .Select(g => g.First())
                .ToList();
        }

        #endregion
    }
}
