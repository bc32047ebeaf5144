/*
 * Fills in starting values on CRM entities, with a pair of SetDefaultsAsync overloads per entity
 * type: one applies DefaulterStrategy.CreateNew and the other takes an explicit strategy. The
 * explicit form does nothing for a null entity. Otherwise it hands the entity's row to
 * RowDefaulter, or for appointments to AppointmentDefaulter. When the strategy carries the
 * DefaultValues flag, it also asks the entity's UdefHelper, if present, for its defaults.
 * Documents also default their appointment row, persons can take values from a parent contact, and
 * sales and selections read their visibility from SoPreference. The overload is picked from the
 * static type, so a variable typed as EntityBase binds to the no-op overloads.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Util;
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Contains methods for setting default values to entities.
    /// </summary>
    public sealed class Defaulter
    {
        /// <summary>
        /// Private so the class is never instantiated; every member is static.
        /// </summary>
        private Defaulter() { }

        /// <summary>
        /// The general EntityBase overloads return without touching the entity.
        /// </summary>
        public static Task SetDefaultsAsync(EntityBase entity, CancellationToken cancellationToken = default)
        {
            // Completes at once; the entity and the cancellation token are not used.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Same no-op for the explicit-strategy form; the strategy is ignored as well.
        /// </summary>
        public static Task SetDefaultsAsync(EntityBase entity, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Shorthand that forwards with DefaulterStrategy.CreateNew; each entity type below repeats
        /// this pattern.
        /// </summary>
        public static async Task SetDefaultsAsync(Appointment entity, CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(entity, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Appointment entity, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // A null entity gives a completed task and no work; all of the Appointment logic sits
            // in AppointmentDefaulter.
            if (entity != null)
                await ZenreTix.CRM.Entities.Private.AppointmentDefaulter.SetDefaultsAsync(entity, strategy, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Appointment entity, TaskType type, CancellationToken cancellationToken = default)
        {
            // TaskType variant of the shorthand, also using CreateNew.
            await SetDefaultsAsync(entity, type, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Appointment entity, TaskType type, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Passes the task type on unchanged, so AppointmentDefaulter can choose defaults per
            // kind of task.
            if (entity != null)
                await ZenreTix.CRM.Entities.Private.AppointmentDefaulter.SetDefaultsAsync(entity, type, strategy, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Contact entity, CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(entity, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Contact entity, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                // Row defaults run before the user-defined fields, and they run for any strategy,
                // including one without DefaultValues.
                await RowDefaulter.SetDefaultsAsync(entity.Row, strategy, cancellationToken).ConfigureAwait(false);

                // The mask test needs every bit of DefaultValues to be set in strategy; without
                // it, user-defined fields keep their current values.
                if ((((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues) && (entity.UdefHelper != null)))
                    await entity.UdefHelper.SetDefaultsAsync().ConfigureAwait(false);
            }
        }

        public static async Task SetDefaultsAsync(Document entity, CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(entity, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Document entity, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                // Sets the appointment type before either row is defaulted. This step needs
                // DocumentAppointment to be non-null, because nothing here checks it.
                if ((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues)
                    entity.DocumentAppointment.Type = AppointmentType.Document;

                // The document row is defaulted before its appointment row, which is defaulted
                // with TaskType.Document and the same strategy.
                await RowDefaulter.SetDefaultsAsync(entity.Row, strategy, cancellationToken).ConfigureAwait(false);
                // The document's owner, date and status are those of its appointment.
                await RowDefaulter.SetDefaultsAsync(entity.DocumentAppointment.Row, TaskType.Document, strategy, cancellationToken).ConfigureAwait(false);

                // User-defined fields come last, after both rows have their defaults.
                if ((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues && entity.UdefHelper != null)
                    await entity.UdefHelper.SetDefaultsAsync().ConfigureAwait(false);
            }
        }

        public static async Task SetDefaultsAsync(Person entity, CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(entity, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Person entity, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                // Same sequence as Contact: row first, then UdefHelper under DefaultValues.
                await RowDefaulter.SetDefaultsAsync(entity.Row, strategy, cancellationToken).ConfigureAwait(false);

                if ((((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues) && (entity.UdefHelper != null)))
                    await entity.UdefHelper.SetDefaultsAsync().ConfigureAwait(false);
            }
        }

        public static async Task SetDefaultsAsync(Person entity, int contactId, CancellationToken cancellationToken = default)
        {
            // Contact-aware shorthand; a contactId of zero or less ends up defaulting the person
            // alone.
            await SetDefaultsAsync(entity, contactId, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Person entity, int contactId, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                // Only this overload returns early on None. The others still call the row
                // defaulter with whatever strategy they get.
                if (strategy != DefaulterStrategy.None)
                {
                    //set the default values also for the contact on this person object
                    using (entity.Row.BeginIgnoreSentryCheck())
                    {
                        Contact parentContact = null;
                        // Looks up a contact only for a positive id, so 0 or -1 leaves
                        // parentContact null.
                        if (contactId > 0)
                            parentContact = await Contact.GetFromIdxContactIdAsync(contactId, cancellationToken).ConfigureAwait(false);

                        //contact was not found, so we set default values for the person only
                        if ((parentContact == null) || (parentContact.IsNew) || (parentContact.IsDeleted))
                        {
                            // A missing, unsaved or deleted contact falls back to plain row
                            // defaults with no link to a contact.
                            await RowDefaulter.SetDefaultsAsync(entity.Row, strategy, cancellationToken).ConfigureAwait(false);
                        }
                        else //set default values based on what is found in the contact
                        {
                            // The link and lookup are set up only under DefaultValues. The contact
                            // row is still passed to RowDefaulter below for any other non-None
                            // strategy.
                            if ((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues)
                            {
                                // This is necessary to prevent Person from overwriting
                                //  the Contact's values later.
                                entity.Contact = parentContact;
                                // Adds the contact's row to the person's sentries as a lookup row.
                                entity.Row.Sentries.AddLookup(parentContact.Row);

                                // The as-cast gives null when the sentry for the person table is
                                // not a PersonSentry, and then the contact table info is simply
                                // not set.
                                PersonSentry sentry = entity.Row.Sentries.GetSentryForTable(entity.Row.TableInfo) as PersonSentry;
                                if (sentry != null)
                                    sentry.ContactTableInfo = parentContact.Row.ContactTableInfo;
                            }
                            // This overload takes the contact row as the source of the person's
                            // defaults.
                            await RowDefaulter.SetDefaultsAsync(entity.Row, parentContact.Row, strategy, cancellationToken).ConfigureAwait(false);

                        }

                        // Still inside the ignore-sentry-check scope, so the user-defined defaults
                        // are also written with the check suspended.
                        if ((((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues) && (entity.UdefHelper != null)))
                            await entity.UdefHelper.SetDefaultsAsync().ConfigureAwait(false);
                    }
                }
            }
        }

        public static async Task SetDefaultsAsync(Project entity, CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(entity, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Project entity, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                // Project follows the same row-then-UdefHelper order as Contact.
                await RowDefaulter.SetDefaultsAsync(entity.Row, strategy, cancellationToken).ConfigureAwait(false);

                if ((((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues) && (entity.UdefHelper != null)))
                    await entity.UdefHelper.SetDefaultsAsync().ConfigureAwait(false);
            }
        }

        public static async Task SetDefaultsAsync(ProjectMember entity, CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(entity, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(ProjectMember entity, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // ProjectMember gets row defaults only; it has no user-defined field step.
            if (entity != null)
                await RowDefaulter.SetDefaultsAsync(entity.Row, strategy, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Sale entity, CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(entity, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Sale entity, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                // The row defaults are applied first, so the visibility below is written over
                // whatever the row holds at that point.
                await RowDefaulter.SetDefaultsAsync(entity.Row, strategy, cancellationToken).ConfigureAwait(false);

                if ((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues)
                {
                    // Visibility is changed only when the DefaultSaleRememberVisibleFor preference
                    // is true, and false is assumed when it is not set.
                    if (await SoPreference.GetBoolAsync("Defaults", "DefaultSaleRememberVisibleFor", false, cancellationToken).ConfigureAwait(false))
                    {
                        // Mapping of the stored int: 1 gives Associate, 2 gives Group, and
                        // anything else gives All. For example, an unset preference reads 0 and
                        // gives All, and 5 also gives All.
                        int visibleFor = await SoPreference.GetIntAsync("Defaults", "DefaultSaleVisibleFor", 0, cancellationToken).ConfigureAwait(false);
                        if (visibleFor == 1)
                            EntityVisibleForHelper.SetVisibleForTypeOnRow(entity.VisibleForHelper.Row, Visibility.Associate);
                        else if (visibleFor == 2)
                            EntityVisibleForHelper.SetVisibleForTypeOnRow(entity.VisibleForHelper.Row, Visibility.Group);
                        else
                            EntityVisibleForHelper.SetVisibleForTypeOnRow(entity.VisibleForHelper.Row, Visibility.All);
                    }

                    // For sales, the user-defined defaults sit inside the DefaultValues block
                    // after the visibility step.
                    if (entity.UdefHelper != null)
                        await entity.UdefHelper.SetDefaultsAsync().ConfigureAwait(false);
                }
            }
        }

        public static async Task SetDefaultsAsync(Selection entity, CancellationToken cancellationToken = default)
        {
            await SetDefaultsAsync(entity, DefaulterStrategy.CreateNew, cancellationToken).ConfigureAwait(false);
        }

        public static async Task SetDefaultsAsync(Selection entity, DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            if (entity != null)
            {
                // Selection has no user-defined field step; it adds only visibility to the row
                // defaults.
                await RowDefaulter.SetDefaultsAsync(entity.Row, strategy, cancellationToken).ConfigureAwait(false);

                // Unlike Sale, no remember preference gates this, so every DefaultValues run
                // resets the visibility when a VisibleForHelper exists.
                if (((strategy & DefaulterStrategy.DefaultValues) == DefaulterStrategy.DefaultValues) && (entity.VisibleForHelper != null))
                {
                    // Same mapping as for sales, from the DefaultSelectionVisibleFor preference: 1
                    // gives Associate, 2 gives Group, and 0 or any other value gives All.
                    int visibleFor = await SoPreference.GetIntAsync("Defaults", "DefaultSelectionVisibleFor", 0, cancellationToken).ConfigureAwait(false);
                    if (visibleFor == 1)
                        EntityVisibleForHelper.SetVisibleForTypeOnRow(entity.VisibleForHelper.Row, Visibility.Associate);
                    else if (visibleFor == 2)
                        EntityVisibleForHelper.SetVisibleForTypeOnRow(entity.VisibleForHelper.Row, Visibility.Group);
                    else
                        EntityVisibleForHelper.SetVisibleForTypeOnRow(entity.VisibleForHelper.Row, Visibility.All);
                }
            }
        }
    }
}
