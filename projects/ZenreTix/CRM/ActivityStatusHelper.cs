/*
 * Switches the done state of CRM activities between not started and completed, given either a key
 * name and id or a combined string such as 'appointment_id=2'. String forms are split by
 * ExtractKeyAndValue and passed to overloads that lowercase the key name and dispatch to one
 * private helper per row type. Each helper loads its row by id, changes nothing when the row
 * IsNew, and otherwise changes the done flag or status and saves. Documents are handled through
 * the appointment row whose DocumentId matches. ToggleActivity reads the appointment status before
 * toggling so it can report whether anything changed.
 */
using System;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;


using ZenreTix.Exceptions;


namespace ZenreTix.CRM
{
    public static class ActivityStatusHelper
    {
        /// <summary>
        /// Passes canSetComplete as true, so an appointment may be toggled into the completed
        /// state.
        /// </summary>
        public static ActivityStatus ToggleCompleted(string keyAndValue)
        {
            return ToggleCompleted(keyAndValue, true);
        }
        /// <summary>
        /// Splits 'key=value' first; a malformed string throws before any row is read.
        /// </summary>
        public static ActivityStatus ToggleCompleted(string keyAndValue, bool canSetComplete)
        {
            string keyName = string.Empty;
            int value = 0;
            ExtractKeyAndValue(keyAndValue, out keyName, out value);
            return ToggleCompleted(keyName, value, canSetComplete);
        }

        /// <summary>
        /// Toggles the done status on/off on the activity passed.
        /// </summary>
        /// <param name="keyName">key name of the appointment, document, project, selection or sale, e.g. 'appointment_id'</param>
        /// <param name="id"></param>
        /// <returns>ActivityStatus.NotStarted, ActivityStatus.Completed or ActivityStatus.CompletedInOutlook</returns>
        public static ActivityStatus ToggleCompleted(string keyName, int id)
        {
            // Passes canSetComplete as true.
            return ToggleCompleted(keyName, id, true);
        }

        /// <summary>
        /// Toggles the done status on/off on the activity passed.
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="id"></param>
        /// <param name="canSetComplete"></param>
        /// <returns></returns>
        public static ActivityStatus ToggleCompleted(string keyName, int id, bool canSetComplete)
        {
            // The key is lowercased before matching, so 'Sale_ID' and 'sale_id' choose the same
            // helper. Only appointments take canSetComplete; the other row types toggle without
            // that check. Any other key, including an empty one, throws
            // SoIllegalOperationException.
            switch (keyName.ToLowerInvariant())
            {
                case "appointment_id":
                    return ToggleAppoinment(id, canSetComplete);
                case "document_id":
                    return ToggleDocument(id);
                case "sale_id":
                    return ToggleSale(id);
                case "project_id":
                    return ToggleProject(id);
                case "selection_id":
                    return ToggleSelection(id);
                default:
                    throw new SoIllegalOperationException("Key " + keyName + " is not supported for this method; supported key names are appointment_id, document_id and sale_id only.");
            }
        }

        #region ToggleCompleted-helpers
        private static ActivityStatus ToggleSale(int id)
        {
            // SaleRow.ToggleCompleted flips the row and returns its new SaleDone. Done maps to
            // Completed and every other value maps to NotStarted. The row is saved after the flip,
            // so the returned status matches what was stored.
            SaleRow row = SaleRow.GetFromIdxSaleId(id);
            // A row that IsNew is treated as not found: nothing is saved and NotStarted is
            // returned.
            if (row.IsNew)
            {
                return ActivityStatus.NotStarted;
            }

            ActivityStatus retval = ActivityStatus.NotStarted;
            retval = row.ToggleCompleted() == SaleDone.Done ? ActivityStatus.Completed : ActivityStatus.NotStarted;
            row.Save();
            return retval;
        }
        private static ActivityStatus ToggleProject(int id)
        {
            ProjectRow row = ProjectRow.GetFromIdxProjectId(id);
            if (row.IsNew)
            {
                return ActivityStatus.NotStarted;
            }

            // Done is a short flag. 0 becomes 1 and any non-zero value becomes 0, so a stored 2
            // turns into 0 and the method returns NotStarted.
            row.Done = (row.Done == (short)0) ? (short)1 : (short)0;
            row.Save();
            return (row.Done != (short)0) ? ActivityStatus.Completed : ActivityStatus.NotStarted;
        }
        private static ActivityStatus ToggleSelection(int id)
        {
            SelectionRow row = SelectionRow.GetFromIdxSelectionId(id);
            if (row.IsNew)
            {
                return ActivityStatus.NotStarted;
            }

            // Same flip as for projects: 0 becomes 1 and anything else becomes 0. The result is
            // read back from the row after saving.
            row.Done = (row.Done == (short)0) ? (short)1 : (short)0;
            row.Save();
            return (row.Done != (short)0) ? ActivityStatus.Completed : ActivityStatus.NotStarted;
        }
        private static ActivityStatus ToggleDocument(int id)
        {
            // A document keeps its done state on an appointment row. That row is found by
            // searching AppointmentRow for a matching DocumentId, not by the document's own key.
            AppointmentRow.CustomSearch search = new AppointmentRow.CustomSearch();
            search.Restriction = search.TableInfo.DocumentId.Equal(S.Parameter(id));
            AppointmentRow row = AppointmentRow.GetFromCustomSearch(search);
            if (row.IsNew)
            {
                return ActivityStatus.NotStarted;
            }

            // Completed from the appointment toggle maps to Completed. Any other returned status,
            // including StatusOutlook, maps to NotStarted here.
            ActivityStatus actStatus = row.ToggleCompleted() == AppointmentStatus.Completed ? ActivityStatus.Completed : ActivityStatus.NotStarted;
            row.Save();
            return actStatus;
        }
        private static ActivityStatus ToggleAppoinment(int id, bool canSetComplete)
        {
            AppointmentRow apRow = AppointmentRow.GetFromIdxAppointmentId(id);
            if (apRow.IsNew)
            {
                return ActivityStatus.NotStarted;
            }

            // The toggle changes the row in memory only; the branches below decide whether it is
            // saved.
            AppointmentStatus appToggleCompletedStatus = apRow.ToggleCompleted();
            ActivityStatus actStatus = ActivityStatus.NotStarted;
            if (appToggleCompletedStatus == AppointmentStatus.Completed)
            {
                // When completion is not allowed, the method returns NotStarted before Save, so
                // the in-memory toggle to Completed is never written. For example, an open
                // appointment toggled with canSetComplete false stays open in the database, and
                // the caller gets NotStarted.
                if (canSetComplete)
                {
                    actStatus = ActivityStatus.Completed;
                    // Completing also stamps Done with the current local time.
                    apRow.Done = DateTime.Now;
                }
                else
                {
                    return actStatus;
                }
            }
            else if (appToggleCompletedStatus == AppointmentStatus.StatusOutlook)
            {
                // A StatusOutlook result is saved and reported as CompletedInOutlook. Any other
                // non-completed status is saved and reported as NotStarted.
                actStatus = ActivityStatus.CompletedInOutlook;
            }

            apRow.Save();
            return actStatus;
        }
        #endregion

        /// <summary>
        /// Sets the done status for the specified activity.
        /// </summary>
        /// <param name="keyAndValue">keyAndValue of the appointment or document, e.g. 'appointment_id=2'</param>
        /// <param name="activityStatus">ActivityStatus.NotStarted or ActivityStatus.Completed</param>
        public static void SetCompleted(string keyAndValue, ActivityStatus activityStatus)
        {
            string keyName = string.Empty;
            int value = 0;
            // Parses the combined form and delegates to the key-name overload; malformed input
            // throws before any lookup.
            ExtractKeyAndValue(keyAndValue, out keyName, out value);
            SetCompleted(keyName, value, activityStatus);
        }

        /// <summary>
        /// Converts the keyAndValue 'document_id=2' into string->int, e.g. <paramref name="key"/>= 'document_id' and <paramref name="value"/> = 2
        /// </summary>
        /// <param name="keyAndValue"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void ExtractKeyAndValue(string keyAndValue, out string key, out int value)
        {
            // Null or empty input throws at once. Otherwise the string must split on '=' into
            // exactly two parts, and the second must parse as an int. 'sale_id=123' gives key
            // 'sale_id' and value 123. 'sale_id', 'sale_id=', 'sale_id=abc' and 'a=b=1' all throw
            // the same exception.
            if (string.IsNullOrEmpty(keyAndValue))
            {
                throw new SoIllegalOperationException("The key/value must be something like 'sale_id=123', not an empty or null string");
            }

            string[] keyValuePair = keyAndValue.Split('=');
            if (keyValuePair.Length != 2 || !int.TryParse(keyValuePair[1], out value))
            {
                throw new SoIllegalOperationException("The key/value must be something like 'sale_id=123', not an empty or null string");
            }
            // The key is returned as written, without lowercasing; the ToggleCompleted and
            // SetCompleted overloads lowercase it themselves.
            key = keyValuePair[0];
        }

        /// <summary>
        /// Sets the done status for the specified activity.
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="id"></param>
        /// <param name="activityStatus"></param>
        public static void SetCompleted(string keyName, int id, ActivityStatus activityStatus)
        {
            // Dispatch mirrors ToggleCompleted, but project_id has no case here and ends in the
            // exception like any unknown key.
            switch (keyName.ToLowerInvariant())
            {
                case "appointment_id":
                    SetAppoinment(id, activityStatus);
                    break;
                case "document_id":
                    SetDocument(id, activityStatus);
                    break;
                case "sale_id":
                    SetSale(id, activityStatus);
                    break;
                case "selection_id":
                    SetSelection(id, activityStatus);
                    break;
                default:
                    throw new SoIllegalOperationException("Key " + keyName + " is not supported for this method; supported key names are appointment_id, document_id, sale_id and selection_id only.");
            }
        }
        #region SetCompleted-helpers
        private static void SetSale(int id, ActivityStatus activityStatus)
        {
            SaleRow row = SaleRow.GetFromIdxSaleId(id);
            if (row.IsNew)
            {
                return;
            }

            // Sale rows are changed only through their toggle, so the toggle runs only when the
            // current Done state differs from the requested one. Any requested status other than
            // Completed counts as not done. Asking for NotStarted on a Done sale toggles it, and
            // asking for Completed on a Done sale leaves it. The row is saved in both cases.
            if ((activityStatus != ActivityStatus.Completed && row.Done == SaleDone.Done) || (activityStatus == ActivityStatus.Completed && row.Done != SaleDone.Done))
            {
                row.ToggleCompleted();
            }

            row.Save();
        }
        private static void SetSelection(int id, ActivityStatus activityStatus)
        {
            SelectionRow row = SelectionRow.GetFromIdxSelectionId(id);
            if (row.IsNew)
            {
                return;
            }

            // Only NotStarted and Completed change Done. Any other status leaves the flag as it
            // is, though the row is still saved.
            if (activityStatus == ActivityStatus.NotStarted)
            {
                row.Done = 0;
            }
            else if (activityStatus == ActivityStatus.Completed)
            {
                row.Done = 1;
            }
            row.Save();
        }
        private static void SetDocument(int id, ActivityStatus activityStatus)
        {
            AppointmentRow.CustomSearch search = new AppointmentRow.CustomSearch();
            // Same DocumentId lookup as ToggleDocument.
            search.Restriction = search.TableInfo.DocumentId.Equal(S.Parameter(id));
            AppointmentRow row = AppointmentRow.GetFromCustomSearch(search);
            if (row.IsNew)
            {
                return;
            }

            // As with sales, the appointment is toggled only when its Status differs from the
            // requested state, and every requested value except Completed means not completed.
            if ((activityStatus != ActivityStatus.Completed && row.Status == AppointmentStatus.Completed) || (activityStatus == ActivityStatus.Completed && row.Status != AppointmentStatus.Completed))
            {
                row.ToggleCompleted();
            }

            row.Save();
        }
        private static void SetAppoinment(int id, ActivityStatus activityStatus)
        {
            AppointmentRow apRow = AppointmentRow.GetFromIdxAppointmentId(id);
            if (apRow.IsNew)
            {
                return;
            }

            // Status is assigned directly instead of toggled: Completed gives Completed and every
            // other requested value gives NotStarted. Unlike ToggleAppoinment, no Done time is
            // written here.
            if (activityStatus == ActivityStatus.Completed)
            {
                apRow.Status = AppointmentStatus.Completed;
            }
            else
            {
                apRow.Status = AppointmentStatus.NotStarted;
            }

            apRow.Save();
        }
        #endregion

        /// <summary>
        /// Toggles the done status on the activity passed. If the activityIdentifier is for an appointment <paramref name="canSetComplete"/> sets if the status can be set to completed.
        /// The <paramref name="hasChanged"/> parameter will be set if the done status has been changed.
        /// </summary>
        /// <param name="activityIdentifier">activityIdentifier of the appointment, document, project, selection or sale, e.g. 'appointment_id=2'</param>
        /// <param name="canSetComplete">If the activityIdentifier is for an appointment, set if the done status can be set to completed.</param>
        /// <param name="hasChanged">If the status has been changed, this parameter will be set.</param>
        /// <returns></returns>
        public static ActivityStatus ToggleActivity(string activityIdentifier, bool canSetComplete, ref bool hasChanged)
        {
            // first find the type of activity we have
            string keyName = string.Empty;
            int activityId = 0;
            // Parsing happens here and again inside ToggleCompleted; a malformed identifier throws
            // before anything is read.
            ExtractKeyAndValue(activityIdentifier, out keyName, out activityId);

            // get current completed status
            ActivityStatus prevActStatus = default(ActivityStatus);
            // Only appointments have their previous state read. For every other key, prevActStatus
            // keeps its default value, so hasChanged is set whenever the new status differs from
            // that default. This key comparison is case-sensitive.
            if (keyName == "appointment_id")
            {
                AppointmentRow apRow = AppointmentRow.GetFromIdxAppointmentId(activityId);
                // Any status other than Completed counts as NotStarted for the previous state.
                if (apRow.Status == AppointmentStatus.Completed)
                {
                    prevActStatus = ActivityStatus.Completed;
                }
                else
                {
                    prevActStatus = ActivityStatus.NotStarted;
                }
            }

            // now toggle our activity
            ActivityStatus newActStatus = ToggleCompleted(activityIdentifier, canSetComplete);

            // check if anything has changed
            if (newActStatus != prevActStatus)
            {
                // hasChanged is only ever set to true here and never cleared, so a caller passing
                // true always gets true back.
                hasChanged = true;
            }
            return newActStatus;
        }
    }

}
