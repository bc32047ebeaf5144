using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using CentralServices.Data.Pocket;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix;

namespace ZenreTix.CRM.Notification
{
    /// <summary>
    /// This class looks for appointments that has one or several aerts coming up, and distributes
    /// these messages to registered PNS devices
    /// </summary>
    public partial class AppointmentAlarmBroker
    {
        #region member variables

        private PushNotificationServiceManager _manager;

        #endregion

        #region constructors

        /// <summary>
        /// Instantiate a new Appointment alarm broker
        /// </summary>
        public AppointmentAlarmBroker()
        {
            // can only execute under system
            if (SoContext.CurrentPrincipal.RoleType != ZenreTix.CRM.Services.RoleType.System)
                throw new SoIllegalOperationException("Only system users can execute AppointmentAlarmBroker");

            // Badge counts and sent-message counters are left untouched, since an alarm refresh is
            // a background poke rather than a user-visible message.
            _manager = new PushNotificationServiceManager();
            _manager.SendMessageToOurself = true;
            _manager.IncludeUpdatedBadgeCount = false;
            _manager.UpdateSentMessageCounters = false;
        }

        #endregion

        #region utility methods


        /// <summary>
        /// Silent exceptions in manager
        /// </summary>
        public bool SilentExceptions
        {
            // Passed straight through to the manager, so the same flag governs both manager errors
            // and whether Start rethrows.
            get { return _manager.SilentExceptions; }
            set { _manager.SilentExceptions = value; }
        }


        /// <summary>
        /// Returns a unique identity for this row (to figure out if something was a ghost)
        /// </summary>
        /// <param name="row">Appointment row</param>
        /// <returns>Unqiue identity</returns>
        private string GetAppointmentRowHash(AppointmentRow row)
        {
            // The fields are appended with no separator, so different value sets can give the same
            // text; the result is also a string hash code, which is not unique.
            StringBuilder sb = new StringBuilder();
            sb.Append(row.AppointmentId);
            sb.Append(row.AssociateId);
            sb.Append(row.ActiveDate);
            sb.Append(row.Alarm);
            sb.Append(row.Leadtime);

            // String.GetHashCode is not guaranteed stable across processes or runtimes, so this
            // value should only be compared within one run.
            return sb.ToString().GetHashCode().ToString();
        }

        #endregion

        #region Notification handler

        /// <summary>
        /// Start the broker
        /// </summary>
        public void Start()
        {
            // remember time
            DateTime startTime = DateTime.Now;

            try
            {
                // fetch a list of distinct devices to notify
                List<PushNotificationServiceRow> distinctDevicesToNotify = this.GetDevicesToPokeForAlarm();

                if (distinctDevicesToNotify != null && distinctDevicesToNotify.Count > 0)
                {
                    // create a new message to send
                    PushNotificationMessage message = new PushNotificationMessage { Type = PushNotificationType.Alarm };

                    // All devices go out in a single call with one shared AlarmRefresh message.
                    _manager.SendMessage(distinctDevicesToNotify, message, false);

                    // count number of distinct associates we notified
                    int associateCount = distinctDevicesToNotify.Select(d => d.AssociateId).Distinct().Count();

                    SoLogger.LogInformation<AppointmentAlarmBroker>("Notified {associateCount} user(s) on {deviceCount} device(s) about upcoming alarms in {millisecondsDuration} ms",
                                      associateCount, distinctDevicesToNotify.Count, (DateTime.Now - startTime).TotalMilliseconds);
                }
                else
                {
                    SoLogger.LogDebug<AppointmentAlarmBroker>("No devices to notify about upcoming alarms");
                }
            }
            catch (Exception ex)
            {
                SoLogger.LogError<AppointmentAlarmBroker>(ex, "Error executing AppoinmtmentAlarmBroker.Start");
                if (!this.SilentExceptions)
                    throw ex;
            }


        }

        #endregion
    }
}
