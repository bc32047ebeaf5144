/*
 * Fills default values into appointments, either on a bare row or on a whole entity. The entity
 * overload first passes its row to RowDefaulter. When the DefaultValues flag is set, it then
 * defaults user-defined fields and visible-for. For a known task type it also applies task
 * settings, preference text and all-day times. The row overload fills owner, invited person,
 * group, status, start, end, type, task id and alarm from the current principal, the associate
 * cache and stored preferences. Task ids come from MDODefaulter.
 */
using System.Threading.Tasks;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Serializers;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Util;

namespace ZenreTix.CRM.Entities.Private
{
    internal static class AppointmentDefaulter
    {
        /// <summary>
        /// Uses TaskType.Unknown, so the row gets the general appointment length and no task-specific
        /// text or all-day times.
        /// </summary>
        internal static async Task SetDefaultsAsync(Appointment entity, DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(entity, TaskType.Unknown, strategy, cancellationToken);
        }

        internal static async Task SetDefaultsAsync(Appointment entity, TaskType type, DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // The entity's parts are read once here, and the later steps write through these
            // references.
            var row = entity.Row;
            var util = entity.PublishHelper;
            var taskText = entity.AppointmentText;
            var title = entity.Title;
            var udefHelper = entity.UdefHelper;
            var visibleForHelper = entity.VisibleForHelper;
            var task = entity.Task;

            // Runs whatever the strategy is, with the strategy passed on, and before the entity
            // steps. The all-day adjustment below therefore works on the row's defaulted DoBy and
            // EndDate.
            await RowDefaulter.SetDefaultsAsync(row, type, strategy, cancellationToken);

            //The rest of the method modifies the target with new default values.
            if ((strategy & DefaulterStrategy.DefaultValues) != 0)
            {
                await udefHelper.SetDefaultsAsync();

                // The remembered visibility is used only when the preference is on and the
                // principal holds the visible-for license. Otherwise visibility falls back to All.
                bool rememberVisibleFor = await SoPreference.GetBoolAsync("Defaults", "DefaultAppntRememberVisibleFor", false, cancellationToken) && SoContext.CurrentPrincipal.HasLicense("zenretix.visible-for");
                if (rememberVisibleFor)
                {
                    // A value of 1 maps to Associate and 2 maps to Group. Any other value,
                    // including the default 0, maps to All.
                    int defaultVisibleFor = await SoPreference.GetIntAsync("Defaults", "DefaultAppointmentVisibleFor", 0, cancellationToken);
                    if (defaultVisibleFor == 1)
                    {
                        EntityVisibleForHelper.SetVisibleForTypeOnRow(visibleForHelper.Row, Visibility.Associate);
                    }
                    else if (defaultVisibleFor == 2)
                    {
                        EntityVisibleForHelper.SetVisibleForTypeOnRow(visibleForHelper.Row, Visibility.Group);
                    }
                    else
                    {
                        EntityVisibleForHelper.SetVisibleForTypeOnRow(visibleForHelper.Row, Visibility.All);
                    }
                }
                else
                {
                    EntityVisibleForHelper.SetVisibleForTypeOnRow(visibleForHelper.Row, Visibility.All);
                }

                // With TaskType.Unknown, the all-day flag, free/busy, publishing, color and text
                // are left untouched.
                if (type != TaskType.Unknown)
                {
                    // Task defaults are copied only from a task that exists and is not deleted.
                    if (task != null && !task.IsDeleted)
                    {
                        row.AlldayEvent = task.DefaultAlldayEvent;
                        row.FreeBusy = task.DefaultFreeBusy;
                        util.IsPublished = System.Convert.ToBoolean(task.DefaultPublishType);
                        row.ColorIndex = task.ColorIndex;
                    }

                    if (type == TaskType.Appointment)
                    {
                        // Text is filled only when it is still empty. The title then copies the
                        // text just read, so the two match.
                        if (entity.AppointmentText.Text == string.Empty)
                        {
                            taskText.Text = await SoPreference.GetStringAsync("Defaults", "DefaultAppointmentAppointText", string.Empty, cancellationToken);
                            title.Text = entity.AppointmentText.Text;
                        }

                        // Only appointments get the preference times; phone calls and to-dos keep
                        // their times even when all-day. With the default preferences, a start at
                        // 10:37 becomes 08:00 on the same date, and the end becomes 16:00 on its
                        // own date.
                        if (row.AlldayEvent == AllDayEvent.Yes)
                        {
                            var allDayPreferences = await GetAllDayPreferenceInSecondsAsync(cancellationToken);
                            row.DoBy = row.DoBy.Date.AddSeconds(allDayPreferences.startSeconds);
                            row.EndDate = row.EndDate.Date.AddSeconds(allDayPreferences.endSeconds);
                        }
                    }
                    else if (type == TaskType.Phone)
                    {
                        if (entity.AppointmentText.Text == string.Empty)
                        {
                            taskText.Text = await SoPreference.GetStringAsync("Defaults", "DefaultAppointmentPhoneText", string.Empty, cancellationToken);
                            title.Text = entity.AppointmentText.Text;
                        }
                    }
                    else if (type == TaskType.ToDo)
                    {
                        if (entity.AppointmentText.Text == string.Empty)
                        {
                            taskText.Text = await SoPreference.GetStringAsync("Defaults", "DefaultAppointmentToDoText", string.Empty, cancellationToken);
                            title.Text = entity.AppointmentText.Text;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Both values are seconds after midnight. The fallback values 28800 and 57600 are 08:00
        /// and 16:00.
        /// </summary>
        internal static async Task<(int startSeconds, int endSeconds)> GetAllDayPreferenceInSecondsAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            var allDayStartSeconds = await SoPreference.GetIntAsync("DiaryView", "AllDayStartTime", 28800, cancellationToken);
            var allDayEndSeconds = await SoPreference.GetIntAsync("DiaryView", "AllDayEndTime", 57600, cancellationToken);

            return (allDayStartSeconds, allDayEndSeconds);
        }

        internal static async Task SetDefaultsAsync(AppointmentRow row, DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(row, TaskType.Unknown, strategy, cancellationToken);
        }

        /// <summary>
        /// Fills only empty fields (zero ids, MinValue dates, NotDefined type), apart from EndDate,
        /// which TaskType.Unknown always replaces.
        /// </summary>
        internal static async Task SetDefaultsAsync(AppointmentRow row, TaskType type, DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Without the DefaultValues flag, the row is left unchanged.
            if ((strategy & DefaulterStrategy.DefaultValues) != 0)
            {
                // The registering associate is set only on new rows, so saved rows keep their
                // original value.
                if (row.IsNew && row.RegisteredAssociateId == 0)
                {
                    row.RegisteredAssociateId = SoContext.CurrentPrincipal.GetAssociateId();
                }

                // The owner defaults to the current associate unless the user type includes the
                // ExternalPerson flag. External users therefore leave AssociateId at 0, and the
                // cache lookup below is skipped.
                if (row.AssociateId == 0 && (UserTypeHelper.GetAssociateType(SoContext.CurrentPrincipal.GetUserType()) & ZenreTix.Data.AssociateType.ExternalPerson) == 0)
                {
                    row.AssociateId = SoContext.CurrentPrincipal.GetAssociateId();
                }

                // The invited person and group come from the owner's associate cache entry, and
                // they fill only fields that are still 0.
                if (row.AssociateId != 0)
                {
                    var associateCache = await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<AssociateCache>(cancellationToken);
                    var associateCacheItem = associateCache.GetAssociate(row.AssociateId);

                    if (row.InvitedPersonId == 0)
                    {
                        row.InvitedPersonId = associateCacheItem.PersonId;
                    }

                    if (row.GroupIdx == 0)
                    {
                        row.GroupIdx = associateCacheItem.GroupIdx;
                    }
                }

                if (row.Status == AppointmentStatus.UnknownOrPostIt)
                {
                    // System will try to change empty value to default
                    row.Status = AppointmentStatus.NotStarted;
                }

                // An empty start becomes the current time, rounded up by DateUtility.Round with a
                // step of 15. When time zones are enabled, the rounding happens in base time, and
                // the result is converted back to local time.
                if (row.DoBy == System.DateTime.MinValue)
                {
                    var dt = System.DateTime.Now;

                    if (TimeConverter.IsTimezoneEnabled)
                    {
                        dt = TimeConverter.ConvertLocalKindToBase(dt);
                    }

                    row.DoBy = DateUtility.Round(dt, 15, RoundDirection.Up);

                    if (TimeConverter.IsTimezoneEnabled)
                    {
                        // make sure to keep the timezone info
                        row.DoBy = TimeConverter.ConvertBaseToLocal(row.DoBy);
                    }
                }

                // Unlike the other types, Unknown always overwrites EndDate, even when it is set.
                // For example, a 10:15 start with the default length of 60 gives 11:15.
                if (type == TaskType.Unknown)
                {
                    row.EndDate = row.DoBy.AddMinutes(await SoPreference.GetIntAsync("Defaults", "DefaultAppointmentAppointLength", 60, cancellationToken));
                    if (row.Type == ZenreTix.Data.AppointmentType.Unknown)
                    {
                        row.Type = ZenreTix.Data.AppointmentType.inDiary;
                    }
                }
                else if (type == TaskType.Appointment)
                {
                    if (row.Type == ZenreTix.Data.AppointmentType.Unknown)
                    {
                        row.Type = ZenreTix.Data.AppointmentType.inDiary;
                    }

                    // A task index of zero or below counts as empty and is replaced by the list
                    // default.
                    if (row.TaskIdx <= 0)
                    {
                        row.TaskIdx = await GetDefaultMDOValueAsync(MDOType.AppointmentTask, cancellationToken);
                    }

                    if (row.EndDate == System.DateTime.MinValue)
                    {
                        row.EndDate = row.DoBy.AddMinutes(await SoPreference.GetIntAsync("Defaults", "DefaultAppointmentAppointLength", 60, cancellationToken));
                    }
                }
                else if (type == TaskType.Phone)
                {
                    if (row.Type == ZenreTix.Data.AppointmentType.Unknown)
                    {
                        row.Type = ZenreTix.Data.AppointmentType.inDiary;
                    }

                    if (row.TaskIdx <= 0)
                    {
                        row.TaskIdx = await GetDefaultMDOValueAsync(MDOType.PhoneCallTask, cancellationToken);
                    }

                    // With the default phone length of 15, a 10:15 start ends at 10:30.
                    if (row.EndDate == System.DateTime.MinValue)
                    {
                        row.EndDate = row.DoBy.AddMinutes(await SoPreference.GetIntAsync("Defaults", "DefaultAppointmentPhoneLength", 15, cancellationToken));
                    }
                }
                else if (type == TaskType.ToDo)
                {
                    if (row.Type == ZenreTix.Data.AppointmentType.Unknown)
                    {
                        row.Type = ZenreTix.Data.AppointmentType.inChecklist;
                    }

                    if (row.DoBy == System.DateTime.MinValue)
                    {
                        row.DoBy = row.DoBy.Date;
                    }

                    // The to-do length defaults to 0, so EndDate equals DoBy unless a length
                    // preference is stored.
                    if (row.EndDate == System.DateTime.MinValue)
                    {
                        row.EndDate = row.DoBy.AddMinutes(await SoPreference.GetIntAsync("Defaults", "DefaultAppointmentToDoLength", 0, cancellationToken));
                    }

                    if (row.TaskIdx <= 0)
                    {
                        row.TaskIdx = await GetDefaultMDOValueAsync(MDOType.TodoTask, cancellationToken);
                    }
                }

                // An alarm of zero or below is replaced. The preference, 15 when none is stored,
                // is cast to short.
                if (row.Alarm <= 0)
                {
                    row.Alarm = (short)await SoPreference.GetIntAsync("Defaults", "DefaultAlarmTime", 15, cancellationToken);
                }
            }
        }

        /// <summary>
        /// Get listtype id
        /// </summary>
        /// <param name="mdoType"></param>
        /// <returns></returns>
        internal static async Task<int> GetDefaultMDOValueAsync(MDOType mdoType, System.Threading.CancellationToken cancellationToken = default) => await MDODefaulter.GetDefaultMDOValueAsync(mdoType, cancellationToken);
    }
}
