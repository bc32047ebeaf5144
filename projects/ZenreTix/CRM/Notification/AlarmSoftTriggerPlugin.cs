/*
 * Watches inserts, updates and deletes on the appointment table through a soft trigger and queues
 * alarm refreshes with NotificationDispatcher for the affected owners. Initialize registers
 * OnPreChange once the current QuadaDor is initialized. OnPreChange then reads each appointment's
 * active date and owner twice through GetDateValue and GetIntValue: once as about to be saved and
 * once as already persisted. Only changes whose old or new active date falls within the next day
 * queue a refresh, and both the new and the previous owner are queued when the owner changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Config;
using ZenreTix.CRM.Configurator;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Notification
{
    /// <summary>
    /// This liste monitor changes on appointments, and messages the services registered the notification service
    /// of the change
    /// </summary>
    [SoftTriggerPlugin(Name)]
    internal class AlarmSoftTriggerPlugin : ISoftTriggerPlugin
    {
        #region public fields

        /// <summary>
        /// Name under which the plugin is registered through the SoftTriggerPlugin attribute.
        /// </summary>
        public const string Name = "AlarmSoftTriggerPlugin";

        #endregion

        #region ISoftTriggerPlugin members

        public void Initialize(SoftTrigger softTrigger)
        {
            ZenreTix.Data.QuadaDor quadaDor = QuadaDor.GetCurrent();

            // Without a current, initialized QuadaDor no hook is registered, so appointment
            // changes are not tracked by this plugin.
            if (quadaDor != null && quadaDor.IsInitialized)
            {
                ZenreTix.Data.Dictionary.SoDictionary dict = quadaDor.Dictionary;
                softTrigger.SubscribeOnPreChange(dict["appointment"].TableNumber, OnPreChange);
            }
        }

        private void OnPreChange(SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            if (IsChangeRelevant(sqlType) && table.GetTableInfo() is AppointmentTableInfo)
            {
                // The first AppointmentTableInfo in the save supplies the field references; the
                // null-conditional yields null when the save returns no table infos, and the
                // change is then ignored.
                var ai = save.GetTableInfos()?.FirstOrDefault(ti => ti is AppointmentTableInfo) as AppointmentTableInfo;
                if (ai != null)
                {
                    // A null save makes GetDateValue skip the pending values and read the
                    // persisted row, giving the date before this change; for a delete both calls
                    // return that persisted date.
                    var previousActiveDate = GetDateValue(ai.ActiveDate, sqlType, null, orgSqlCommandInner);
                    var activeDate = GetDateValue(ai.ActiveDate, sqlType, save, orgSqlCommandInner);
                    if (IsStartDateRelevant(activeDate) || IsStartDateRelevant(previousActiveDate))
                    {
                        var previousOwner = GetIntValue(ai.AssociateId, sqlType, null, orgSqlCommandInner );
                        var owner = GetIntValue(ai.AssociateId, sqlType, save, orgSqlCommandInner);

                        // When no int owner was found the owner is Int32.MinValue, and
                        // AlarmRefreshRequired then queues the appointment id so the dispatcher
                        // looks up its owner later.
                        NotificationDispatcher.AlarmRefreshRequired(primaryKey, owner);
                        // On reassignment, e.g. owner 7 to owner 12, both associates are queued so
                        // the old owner's alarm list is refreshed too.
                        if (previousOwner != owner)
                        {
                            NotificationDispatcher.AlarmRefreshRequired(primaryKey, previousOwner);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prefers the pending value from save unless this is a delete or save is null, then falls
        /// back to the persisted value of an AppointmentRow, and finally to DateTime.MinValue,
        /// which IsStartDateRelevant rejects.
        /// </summary>
        private DateTime GetDateValue(FieldInfo field, SqlType sqlType, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            if (sqlType != SqlType.IsDelete && save != null)
            {
                var obj = save.GetFieldValue(field);
                if (obj != null && obj is DateTime)
                {
                    return (DateTime)obj;
                }
            }

            AppointmentRow row = orgSqlCommandInner as AppointmentRow;
            if (row != null)
            {
                var obj = row.GetPersistedFieldValue(field);
                if (obj is DateTime)
                {
                    return (DateTime)obj;
                }
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// Same lookup order as GetDateValue, but for int fields, with Int32.MinValue as the
        /// fallback.
        /// </summary>
        private int GetIntValue(FieldInfo field, SqlType sqlType, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            if (sqlType != SqlType.IsDelete && save != null)
            {
                var obj = save.GetFieldValue(field);
                if (obj != null && obj is int)
                {
                    return (int)obj;
                }
            }

            AppointmentRow row = orgSqlCommandInner as AppointmentRow;
            if (row != null)
            {
                var obj = row.GetPersistedFieldValue(field);
                if (obj is int)
                {
                    return (int)obj;
                }
            }

            return Int32.MinValue;
        }

        private bool IsPreChangeRelevant(SqlType sqlType)
        {
            return sqlType == SqlType.IsDelete;
        }

        private bool IsPostChangeRelevant(SqlType sqlType)
        {

            return sqlType == SqlType.IsInsert || sqlType == SqlType.IsUpdate;
        }

        private bool IsChangeRelevant(SqlType sqlType)
        {
            // Accepts the delete case of IsPreChangeRelevant and the insert/update cases of
            // IsPostChangeRelevant together.
            return sqlType == SqlType.IsDelete || sqlType == SqlType.IsInsert || sqlType == SqlType.IsUpdate;
        }


        private bool IsStartDateRelevant(DateTime startDate)
        {
            // Example: a start 12 hours after UtcNow gives 0.5 and is relevant; a past start or
            // DateTime.MinValue gives a negative value and is not.
            double daysToAppointmentStart = (startDate - DateTime.UtcNow).TotalDays;
            return daysToAppointmentStart >= 0 && daysToAppointmentStart <= 1; // only tomorrow (ish) is relevant
        }


        #endregion
    }
}
