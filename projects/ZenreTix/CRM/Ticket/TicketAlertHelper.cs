/*
 * Computes, pauses and resumes escalation deadlines on tickets from a priority's alert settings.
 * ComputeAlertTimeoutAsync reads the timeout minutes for a priority and alert level and adds them
 * to now, either through a WeekSchedule or on plain clock time. CheckEscalatingAsync maps an
 * action to the event configured on the priority and then stops, keeps or restarts the deadline.
 * StopEscalationAsync stores the time left in AlertStop and clears AlertTimeout.
 * ComputeAlertTimeoutAsync later uses AlertStop to resume with only that remainder.
 */
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Ticket
{
    public class TicketAlertHelper
    {
        /// <summary>
        /// Returns DateTime.MinValue, which the other methods treat as no deadline, when the
        /// timeout read is not positive or the priority is not in the cache.
        /// </summary>
        public async Task<DateTime> ComputeAlertTimeoutAsync(int priority, short alertLevel, int alertStop, CancellationToken cancellationToken = default)
        {
            DateTime newTimeout = DateTime.MinValue;

            int ticketAlertTimeout = await GetTicketAlertTimeoutAsync(priority, alertLevel, cancellationToken);
            if (ticketAlertTimeout > 0)
            {
                TicketPriorityRecordData ticketPriorityRecord = await GetTicketPriorityAsync(priority, cancellationToken);
                if (ticketPriorityRecord != null)
                {
                    if (ticketPriorityRecord.Flags.HasFlag(TicketPriorityFlags.AlertSchedule))
                    {
                        TimeSpan timeSpan;
                        // A saved remainder is used only when it is positive and shorter than the
                        // full timeout. For example, a 30 minute timeout with AlertStop 600 gives
                        // 600 seconds, while AlertStop -1 or 2000 gives the full 30 minutes.
                        if (alertStop > 0 && alertStop < (ticketAlertTimeout * 60))
                            timeSpan = TimeSpan.FromSeconds(alertStop);
                        else
                            timeSpan = TimeSpan.FromMinutes(ticketAlertTimeout);

                        WeekSchedule schedule = new WeekSchedule(ticketPriorityRecord);
                        newTimeout = schedule.AddTimeSpan(DateTime.Now, timeSpan);
                    }
                    else
                    {
                        newTimeout = CalcuateAlertTimeout(alertStop, ticketAlertTimeout);
                    }
                }
            }

            return newTimeout;
        }

        /// <summary>
        /// Any action outside the six handled below throws SoException before the ticket is
        /// touched.
        /// </summary>
        public async Task CheckEscalatingAsync(TicketPriorityEscalateAction action, TicketRow ticketRow, CancellationToken cancellationToken = default)
        {
            TicketPriorityRecordData ticketPriority = await GetTicketPriorityAsync(ticketRow.Priority, cancellationToken);
            TicketPriorityEscalateEvent escalateEvent;

            if (action == TicketPriorityEscalateAction.ActionRead)
                escalateEvent = ticketPriority.TicketRead;
            else if (action == TicketPriorityEscalateAction.ActionChangedOwner)
                escalateEvent = ticketPriority.ChangedOwner;
            else if (action == TicketPriorityEscalateAction.ActionNewInfo)
                escalateEvent = ticketPriority.TicketNewinfo;
            else if (action == TicketPriorityEscalateAction.ActionClosed)
                escalateEvent = ticketPriority.TicketClosed;
            else if (action == TicketPriorityEscalateAction.ActionChangedPriority)
                escalateEvent = ticketPriority.TicketChangedPriority;
            else if (action == TicketPriorityEscalateAction.ActionNew)
                escalateEvent = ticketPriority.TicketNew;
            else
                throw new SoException($"CheckEscalating - unexpected escalate action {action}", true);

            if (escalateEvent == TicketPriorityEscalateEvent.Stop)
            {
                await StopEscalationAsync(ticketRow, cancellationToken);
            }
            else if (escalateEvent == TicketPriorityEscalateEvent.Continue)
            {
                // Continue keeps an existing deadline and computes one only when the ticket has
                // none, such as after StopEscalationAsync cleared it.
                if (ticketRow.AlertTimeout == DateTime.MinValue)
                    ticketRow.AlertTimeout = await ComputeAlertTimeoutAsync(ticketRow.Priority, ticketRow.AlertLevel, ticketRow.AlertStop, cancellationToken);
            }
            else if (escalateEvent == TicketPriorityEscalateEvent.Restart)
            {
                // Restart goes back to level 1 and sets AlertStop to -1 so that no saved remainder
                // is used and the full level 1 timeout applies.
                ticketRow.AlertLevel = 1;
                ticketRow.AlertStop = -1;
                ticketRow.AlertTimeout = await ComputeAlertTimeoutAsync(ticketRow.Priority, ticketRow.AlertLevel, ticketRow.AlertStop, cancellationToken);
            }
        }

        public async Task StopEscalationAsync(TicketRow ticketRow, CancellationToken cancellationToken = default)
        {
            TicketPriorityRecordData ticketPriority = await GetTicketPriorityAsync(ticketRow.Priority, cancellationToken);

            if (ticketRow.AlertTimeout != DateTime.MinValue)
            {
                if (ticketPriority.Flags.HasFlag(TicketPriorityFlags.AlertSchedule))
                {
                    WeekSchedule schedule = new WeekSchedule(ticketPriority);
                    // With a schedule, the remainder comes from WeekSchedule.GetDifference between
                    // now and the old deadline instead of clock time.
                    ticketRow.AlertStop = (int)schedule.GetDifference(DateTime.Now, ticketRow.AlertTimeout);
                }
                else
                {
                    // The remainder is in seconds and becomes zero or negative once the deadline
                    // has passed; ComputeAlertTimeoutAsync then ignores it and uses the full
                    // timeout.
                    ticketRow.AlertStop = (int)(ticketRow.AlertTimeout - DateTime.Now).TotalSeconds;
                }
            }
            else
            {
                ticketRow.AlertStop = -1;
            }
            // Clearing AlertTimeout after AlertStop is computed marks escalation as paused, and
            // CheckEscalatingAsync's Continue branch recomputes from that MinValue.
            ticketRow.AlertTimeout = DateTime.MinValue;
        }

        private async Task<TicketPriorityRecordData> GetTicketPriorityAsync(int priority, CancellationToken cancellationToken)
        {
            ICacheManager cacheManager = ClassFactory.CreateRequired<ICacheManager>();
            TicketPriorityCache ticketPriorityCache = await cacheManager.GetOrCreateAsync<TicketPriorityCache>(cancellationToken);

            return ticketPriorityCache.GetTicketPriority(priority);
        }

        /// <summary>
        /// Makes the same choice as the schedule branch but on plain clock time: now plus alertStop
        /// seconds, or now plus the full timeout in minutes.
        /// </summary>
        private DateTime CalcuateAlertTimeout(int alertStop, int ticketAlertTimeout)
        {
            DateTime newTimeout = DateTime.Now;
            if (alertStop > 0 && alertStop < (ticketAlertTimeout * 60))
                newTimeout = newTimeout.AddSeconds(alertStop);
            else
                newTimeout = newTimeout.AddMinutes(ticketAlertTimeout);
            return newTimeout;
        }

        private async Task<int> GetTicketAlertTimeoutAsync(int priority, short alertLevel, CancellationToken cancellationToken)
        {
            // Reads the AlertTimeout column of the alert row that matches both priority and level,
            // and the callers use that value as minutes.
            return await S.NewSelect<TicketAlertTableInfo>(x => x.Priority.Equal(priority).And(x.AlertLevel.Equal(alertLevel))).ExecuteScalarAsync<int>(t => t.AlertTimeout, cancellationToken);
        }
    }
}
