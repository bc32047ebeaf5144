/*
 * Moves and merges CRM records: a person to another contact, a person into a person, a contact
 * into a contact and a project into a project, and it also copies a contact. The merge and move
 * entry points check ids and Sentry rights and then work inside a Sentry.BeginIgnoreSentry scope.
 * Inside it they fill destination fields through ChooseValue and move or copy detail rows such as
 * phones, addresses, urls, emails, interests, notes, udefs and pictures. They then repoint foreign
 * keys in related tables through UpdateRowsAsync, UpdateRelationsAsync,
 * UpdateUniversalRelationsAsync and UpdateLinksAsync, which batch updates with travel transaction
 * logging forced off. An operation can write a MergeMoveLogRow holding its options as a name-value
 * string, and PerformOperationFromLogAsync replays such a row without logging again. The only
 * shared state is the static read-only table lists; person merges also keep a per-call set of
 * table names that the generic relation pass must skip.
 */
#nullable enable
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Private;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Globalization;
using ZenreTix.Util;

namespace ZenreTix.CRM.Entities
{
    public static partial class EntityManagementFunctions
    {
        const int _maxBatchSize = 1000;

        /// <summary>
        /// Table names, matched case-insensitively, that IsGenericRelationTable rejects. Relation
        /// passes filtered by it leave foreign keys in these tables alone, and several of them
        /// (urls, emails, phones, texts, addresses, appointments, sales, members, interests) are
        /// handled by dedicated code in this class instead. The set also keeps a table out of
        /// UpdateRelationsAsync even when it has a plain foreign key to the merged record.
        /// </summary>
        static readonly HashSet<string> _contactSubTables = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "URL",
            "Email",
            "phone",
            "text",
            "address",
            "CounterValue",
            "StatusValue",
            "appointment",
            "sale",
            "projectmember",
            "selectionmember",
            "personinterest",
            "contactinterest"
        };

        /// <summary>
        /// Tables that IsUniversalRelationTable rejects, so UpdateUniversalRelationsAsync never
        /// scans them for table-number/record-id pairs. The relations table is among them and is
        /// handled on its own by UpdateLinksAsync, which passes it explicitly together with a
        /// duplicate check. The array is filled from TablesInfo when the type is initialised.
        /// </summary>
        private static readonly TableInfo[] _notUniversalTables = new TableInfo[]
        {
            TablesInfo.GetTravelTransactionLogTableInfo(),
            TablesInfo.GetExternalEventTableInfo(),
            TablesInfo.GetPublishTableInfo(),
            TablesInfo.GetAudienceVisibilityTableInfo(),
            TablesInfo.GetRelationsTableInfo(),
            TablesInfo.GetBinaryObjectLinkTableInfo()
        };

        /// <summary>
        /// Two adjacent fields of a table, a table-number field followed by a record-id field,
        /// which together point at a row in any table. UpdateUniversalRelationsWithConstraintsAsync
        /// builds one of these for each such pair it finds and uses them both to restrict its
        /// select and to decide which record-id fields to rewrite.
        /// </summary>
        private class UniversalRelation
        {
            public UniversalRelation(FieldInfo tableNumber, FieldInfo recordId)
            {
                TableNumber = tableNumber;
                RecordId = recordId;
            }

            public FieldInfo TableNumber { get; set; }
            public FieldInfo RecordId { get; set; }
            public override string ToString()
            {
                // Joins both field descriptions with a dash, which makes a pair easy to read when
                // inspected.
                return TableNumber + "-" + RecordId;
            }
        }

        /// <summary>
        /// Holds the two contacts that MergeContactsAsync loads, so the source and destination are
        /// fixed once and can no longer be swapped by later code.
        /// </summary>
        private class ContactMergeParams
        {
            private readonly Contact _source;
            private readonly Contact _destination;

            public ContactMergeParams(Contact source, Contact dest)
            {
                _source = source;
                _destination = dest;
            }

            public Contact Source { get { return _source; } }
            public Contact Destination { get { return _destination; } }
        }


        /// <summary>
        /// Holds the loaded source and destination persons with the merge options.
        /// MergePersonsAsync reads DeleteSource to choose between copying and moving detail rows,
        /// to decide which rights and ERP checks apply, and to decide whether the source is deleted
        /// at the end.
        /// </summary>
        private class PersonMergeParams
        {
            private readonly Person _source;
            private readonly Person _destination;
            private readonly DateTime _moveAfterDate;
            private readonly bool _deleteSource;

            public PersonMergeParams(Person source, Person dest, DateTime moveAfterDate, bool deleteSource)
            {
                _source = source;
                _destination = dest;
                _moveAfterDate = moveAfterDate;
                _deleteSource = deleteSource;
            }

            public Person Source { get { return _source; } }
            public Person Destination { get { return _destination; } }
            public DateTime MoveAfterDate { get { return _moveAfterDate; } }
            public bool DeleteSource { get { return _deleteSource; } }
        }

        private class PersonMoveParams
        {
            private readonly Person _source;
            private readonly Contact _destination;
            readonly DateTime _moveAfterDate;

            public PersonMoveParams(Person source, Contact dest, DateTime moveAfterDate)
            {
                _source = source;
                _destination = dest;
                _moveAfterDate = moveAfterDate;
            }

            public Person Source { get { return _source; } }
            public Contact Destination { get { return _destination; } }
            public DateTime MoveAfterDate { get { return _moveAfterDate; } }
        }



        /// <summary>
        /// Replays a logged move or merge. The row's table number picks person, contact or project,
        /// and Operation picks move (0) or merge (1). The options are parsed back from the stored
        /// name-value string using the same keys the operations wrote. Every replay passes
        /// logOperation false, so replaying writes no second log row. A table or operation not
        /// handled below ends in a SoException.
        /// </summary>
        public static async Task PerformOperationFromLogAsync(int logId, CancellationToken cancellationToken)
        {
            // Both scopes cover the whole replay. The called operations test Sentry.IgnoreSentry()
            // before their rights checks, so those checks are evaluated inside this scope.
            using (RegisteredUpdater.DisableAutoUpdate())
            using (Sentry.BeginIgnoreSentry())
            {
                MergeMoveLogRow log = await MergeMoveLogRow.GetFromIdxMergeMoveLogIdAsync(logId, cancellationToken);
                // A key missing from the stored options comes back as null, and the following
                // DateTime.Parse or bool.Parse then throws instead of running the operation with a
                // guessed value.
                NameValueCollection options = NameValueCollectionOps.CreateNameValueCollection(log.Options);

                // Person rows accept both move and merge. A row written by
                // DisconnectPersonNoSaveAsync also has operation 0 and destination 0, so replaying
                // it goes through MovePersonAsync with destination contact 0.
                if (log.TableNumber == QuadaDor.GetCurrent().Dictionary["person"].TableNumber)
                {
                    switch (log.Operation)
                    {
                        case 0: //Move
                            // The date was written with DateTime.ToString() and is read back with
                            // DateTime.Parse; both use the current culture.
                            DateTime moveAfterDate = DateTime.Parse(options["moveAfterDate"]!);
                            await MovePersonAsync(log.SourceRecord, log.DestinationRecord, moveAfterDate, false, cancellationToken);
                            return;
                        case 1: //Merge
                            DateTime moveAfterDateMerge = DateTime.Parse(options["moveAfterDate"]!);
                            bool deleteSource = bool.Parse(options["deleteSource"]!);
                            bool replaceEmptyFieldsOnDestination = bool.Parse(options["replaceEmptyFieldsOnDestination"]!);
                            // The replay passes the stored moveAfterDate, deleteSource and
                            // replaceEmptyFieldsOnDestination values in the same order
                            // MergePersonsAsync logged them.
                            await MergePersonsAsync(log.SourceRecord, log.DestinationRecord, moveAfterDateMerge, deleteSource, replaceEmptyFieldsOnDestination, false, cancellationToken);
                            return;
                        default:
                            throw new SoException("Invalid operation for person movemerge");
                    }
                }

                // Contacts are only ever merged, so a contact log row with operation 0 reaches the
                // default branch and throws.
                if (log.TableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
                {
                    switch (log.Operation)
                    {
                        case 1: // merge
                            // mergeIdenticalPersons decides whether persons with the same names
                            // are merged or only moved during the replayed contact merge.
                            bool mergeIdenticalPersons = bool.Parse(options["mergeIdenticalPersons"]!);
                            bool replaceEmptyFieldsOnDestination = bool.Parse(options["replaceEmptyFieldsOnDestination"]!);
                            await MergeContactsAsync(log.SourceRecord, log.DestinationRecord, mergeIdenticalPersons, replaceEmptyFieldsOnDestination, false, cancellationToken);
                            return;
                        default:
                            throw new SoException("Invalid operation for contact movemerge");
                    }
                }

                // Projects are only merged; the single stored option is
                // replaceEmptyFieldsOnDestination.
                if (log.TableNumber == QuadaDor.GetCurrent().Dictionary["project"].TableNumber)
                {
                    switch (log.Operation)
                    {
                        case 1: //Merge
                            bool replaceEmptyFieldsOnDestination = bool.Parse(options["replaceEmptyFieldsOnDestination"]!);
                            await MergeProjectsAsync(log.SourceRecord, log.DestinationRecord, replaceEmptyFieldsOnDestination, false, cancellationToken);
                            return;
                        default:
                            throw new SoException("Invalid operation for project movemerge");
                    }
                }
                // Reached only when the table number matches none of person, contact or project.
                throw new SoException("Invalid table for movemerge operation");
            }
        }

        /// <summary>
        /// Blocking wrapper. GetAwaiter().GetResult() rethrows the original exception rather than
        /// an AggregateException.
        /// </summary>
        public static void DisconnectPersonNoSave(Person person, DateTime moveAfterDate, bool logOperation = true) => DisconnectPersonNoSaveAsync(person, moveAfterDate, logOperation).GetAwaiter().GetResult();

        /// <summary>
        /// Detaches a person from its contact without saving the person row. It runs the same
        /// rights and ERP checks as a move, optionally logs, updates activities as a move to
        /// contact 0, then clears ContactId and Rank on the in-memory row. The caller must save the
        /// person to persist those two changes; the activity updates are already written by then.
        /// </summary>
        public static async Task DisconnectPersonNoSaveAsync(Person person, DateTime moveAfterDate, bool logOperation = true, CancellationToken cancellationToken = default)
        {
            // Read before any scope is opened, so it reflects the caller's state. The rights and
            // ERP checks below run only when the caller is not already ignoring Sentry.
            bool ignoreSentry = Sentry.IgnoreSentry();

            // Id 0 is rejected because the activity selects below filter on this id, and with 0
            // they would touch every activity that has no person.
            if (person.PersonId == 0)
            {
                throw new SoIllegalOperationException("person id must not be 0");
            }

            if (!ignoreSentry && !person.Row.Sentries.CanTableDo(person.TableInfo, ETableRight.Update))
            {
                throw new SoException("Lacking sentry rights for MovePerson operation");
            }

            // An ERP-linked person may only be detached when Sentry is ignored.
            if (!ignoreSentry && person.Row.ActiveErpLinks > 0)
            {
                throw new SoException("Cannot move ERP linked person");
            }

            _ = SoContext.CurrentPrincipal;

            using (Sentry.BeginIgnoreSentry())
            {
                // The log row is saved before any change is made, so it exists even if a later
                // step fails. Operation 0 with destination 0 is what PerformOperationFromLogAsync
                // later replays as a move to no contact.
                if (logOperation)
                {
                    MergeMoveLogRow log = MergeMoveLogRow.CreateNew();
                    await log.SetDefaultsAsync(cancellationToken);
                    log.TableNumber = (short)QuadaDor.GetCurrent().Dictionary["person"].TableNumber;
                    log.Operation = 0;
                    log.SourceRecord = person.PersonId;
                    log.DestinationRecord = 0;
                    NameValueCollection options = new();
                    options["moveAfterDate"] = moveAfterDate.ToString();
                    log.Options = NameValueCollectionOps.CreateNameValueString(options);
                    await log.SaveAsync();
                }

                // Set before the caller's save so that this save skips the travel transaction log,
                // matching the batched updates below, which run with logging forced off.
                person.Row.DoNotWriteTraveltransactionLog = true;
                // The five updates touch different tables and run concurrently. Appointments,
                // sales, chat sessions and tickets dated on or after moveAfterDate get contact 0
                // and keep the person. Earlier ones keep their contact but have their person field
                // cleared. Relation rows whose contact field sits just before their person field
                // get contact 0.
                await Task.WhenAll(
                    UpdateAppointmentsForPersonMoveAsync(person.PersonId, 0, moveAfterDate, cancellationToken),
                    UpdateSalesForPersonMoveAsync(person.PersonId, 0, moveAfterDate, cancellationToken),
                    UpdateRelationsForPersonMoveAsync(person.PersonId, 0, cancellationToken),
                    UpdateChatSessionsForPersonMoveAsync(person.PersonId, 0, moveAfterDate, cancellationToken),
                    UpdateTicketsForPersonMoveAsync(person.PersonId, 0, moveAfterDate, cancellationToken)
                );

                // With contact id 0 this does nothing, so the person keeps its business, category,
                // associate and group.
                await ApplyContactPropertiesOnMoveAsync(person.Row, 0, cancellationToken);

                // Cleared only after the activity updates; those select by person id, so the order
                // does not change what they find.
                person.Row.ContactId = 0;

                person.Rank = 0;
            }
        }

        /// <summary>
        /// Moves a person from one contact to another. Moves telephone numbers and addresses to the new contact if they don't already exist there,
        /// moves emails and urls if it doesn't exist on the new contact, and updates appointments, sales, selectionmember, selectionparameter and projectmembers if they belong to the person
        /// </summary>
        /// <param name="personId">The personId.</param>
        /// <param name="destinationContactId">The destination contact id.</param>
        public static void MovePerson(int personId, int destinationContactId, DateTime moveAfterDate, bool logOperation) => MovePersonAsync(personId, destinationContactId, moveAfterDate, logOperation).GetAwaiter().GetResult();

        /// <summary>
        /// Moves a person to another contact. It loads the person row, runs the rights and ERP
        /// checks unless Sentry is ignored, and optionally logs before changing anything. It then
        /// repoints dated activities and relation rows to the destination contact, copies business,
        /// category, associate and group from that contact, and sets ContactId and Rank before one
        /// save.
        /// </summary>
        public static async Task MovePersonAsync(int personId, int destinationContactId, DateTime moveAfterDate, bool logOperation, CancellationToken cancellationToken = default)
        {
            bool ignoreSentry = Sentry.IgnoreSentry();

            // Id 0 is rejected before the load, for the same reason as in
            // DisconnectPersonNoSaveAsync: the activity selects filter on this id.
            if (personId == 0)
            {
                throw new SoIllegalOperationException("person id must not be 0");
            }


            PersonRow person = await PersonRow.GetFromIdxPersonIdAsync(personId, cancellationToken);
            if (!ignoreSentry && !person.Sentries.CanTableDo(person.TableInfo, ETableRight.Update))
            {
                throw new SoException("Lacking sentry rights for MovePerson operation");
            }

            // An ERP-linked person can only be moved when Sentry is ignored.
            if (!ignoreSentry && person.ActiveErpLinks > 0)
            {
                throw new SoException("Cannot move ERP linked person");
            }

            _ = SoContext.CurrentPrincipal;

            using (Sentry.BeginIgnoreSentry())
            {
                // As in DisconnectPersonNoSaveAsync, the log row is written before the move
                // starts. Merges log only after they complete.
                if (logOperation)
                {
                    MergeMoveLogRow log = MergeMoveLogRow.CreateNew();
                    await log.SetDefaultsAsync(cancellationToken);
                    log.TableNumber = (short)QuadaDor.GetCurrent().Dictionary["person"].TableNumber;
                    log.Operation = 0;
                    log.SourceRecord = person.PersonId;
                    log.DestinationRecord = destinationContactId;
                    NameValueCollection options = new();
                    options["moveAfterDate"] = moveAfterDate.ToString();
                    log.Options = NameValueCollectionOps.CreateNameValueString(options);
                    await log.SaveAsync();
                }

                // Keeps the single SaveAsync at the end out of the travel transaction log, like
                // the batched updates, which force logging off.
                person.DoNotWriteTraveltransactionLog = true;
                // Appointments, sales and chat sessions are split on moveAfterDate: rows on or
                // after it get the destination contact, earlier ones lose their person. Tickets
                // get DateTime.MinValue, so no ticket counts as earlier: every ticket of the
                // person gets the new contact and none loses its person. The relation update
                // rewrites the contact field of relation and member rows of this person.
                await Task.WhenAll(
                    UpdateAppointmentsForPersonMoveAsync(personId, destinationContactId, moveAfterDate, cancellationToken),
                    UpdateSalesForPersonMoveAsync(personId, destinationContactId, moveAfterDate, cancellationToken),
                    UpdateRelationsForPersonMoveAsync(personId, destinationContactId, cancellationToken),
                    UpdateChatSessionsForPersonMoveAsync(personId, destinationContactId, moveAfterDate, cancellationToken),
                    UpdateTicketsForPersonMoveAsync(personId, destinationContactId, DateTime.MinValue, cancellationToken)
                );

                // Copied into the in-memory row before the save below, so the person is written
                // once with the destination contact's business, category, associate and group
                // values.
                await ApplyContactPropertiesOnMoveAsync(person, destinationContactId, cancellationToken);

                person.ContactId = destinationContactId;

                // Rank goes back to 0 on every move; the save below writes it together with the
                // new ContactId.
                person.Rank = 0;
                await person.SaveAsync();
            }


        }

        /// <summary>
        /// Copies business, category, associate and group from the given contact onto the person
        /// row in memory; nothing is saved here. Only a positive contact id is looked up, so 0
        /// leaves the person untouched. The Select lambda does the assignments and returns a
        /// throwaway string. SingleAsync is what runs the query, and like LINQ's Single it expects
        /// exactly one record.
        /// </summary>
        private static async Task ApplyContactPropertiesOnMoveAsync(PersonRow person, int contactId, CancellationToken cancellationToken = default)
        {
            if (contactId > 0)
            {
                await S.NewSelect<ContactTableInfo>(contactId)
                    .RecordsAsync((ContactTableInfo t) => [t.BusinessIdx, t.CategoryIdx, t.AssociateId, t.GroupId], cancellationToken)
                    .Select(r =>
                    {
                        person.BusinessIdx = r.Table.BusinessIdx[r];
                        person.CategoryIdx = r.Table.CategoryIdx[r];
                        person.AssociateId = r.Table.AssociateId[r];
                        person.GroupId = r.Table.GroupId[r];
                        return "";
                    }).SingleAsync(cancellationToken);

            }
        }

        /// <summary>
        /// Fills the destination's extra fields from the source. Every extra field name of the
        /// source row is visited, and only non-null source values are considered. The replace flag
        /// passed on is fixed to true, so empty destination values are filled even when the
        /// caller's replaceEmptyFieldsOnDestination is false. For an int field, a null destination
        /// takes the source value, while a destination of 0 is kept, because the nullable
        /// comparison only matches null. The chosen value is encoded with CultureDataFormatter
        /// before it is stored.
        /// </summary>
        private static void SetDestinationExtraFieldValues(IExtraFieldsHelper sourceRow, IExtraFieldsHelper destinationRow)
        {
            EntityExtraFieldsHelper helper = new EntityExtraFieldsHelper(sourceRow as TableRowBase);
            ExtraFieldsHelper sourceFields = sourceRow.GetExtraFieldsHelper();
            ExtraFieldsHelper destinationFields = destinationRow.GetExtraFieldsHelper();
            foreach (string name in helper.Names)
            {
                object? sourceValue = sourceFields.GetValue(name);
                object? destValue = destinationFields.GetValue(name);
                if (sourceValue != null)
                {
                    destinationFields.SetValue(name, CultureDataFormatter.Encode(ChooseExtraFieldsValue(sourceValue, destValue, true)));
                }
            }
        }

        /// <summary>
        /// Yields each row of the group cast to PhoneRow; an item of another type comes out as
        /// null.
        /// </summary>
        private static IEnumerable<PhoneRow> ToEnumerablePhoneRow(IGrouping<string, INestedPersist> p)
        {
            foreach (INestedPersist row in p)
            {
                yield return (row as PhoneRow)!;
            }
        }

        /// <summary>
        /// Removes double meeting invitations for one person. It reads every appointment with a
        /// non-zero MotherId that invites the given person, and groups them by MotherId. In each
        /// group with more than one row it keeps one row and deletes the rest. Example: ids 10, 12
        /// and 15 all with MotherId 10 keep 10, because it is the mother, and delete 12 and 15.
        /// </summary>
        private static async Task DeleteMeetingBookingDuplicatesAsync(int destinationPersonId, CancellationToken cancellationToken = default)
        {
            TargetedSelect<AppointmentTableInfo> select = S.NewSelect<AppointmentTableInfo>(t => t.MotherId.UnEqual(0).And(t.InvitedPersonId.Equal(destinationPersonId)));
            select.ReturnFields.Add(select.Table.MotherId, select.Table.AppointmentId);

            // The ids are read into an array first; grouping and choosing which rows to delete
            // then happen in memory, after the reader is closed.
            var duplicateGroups = (await select.RecordsAsync(cancellationToken)
                .Select(r => new { AppointmentId = r.Table.AppointmentId[r], MotherId = r.Table.MotherId[r] })
                .ToArrayAsync(cancellationToken))
                .GroupBy(d => d.MotherId)
                .Where(g => g.Count() > 1)
                .ToArray();

            if (duplicateGroups.Length > 0)
            {
                BatchSave bs = new BatchSave();
                foreach (var group in duplicateGroups)
                {
                    // keep the mother appointment if it is among the duplicates
                    var keep = group.OrderBy(d => d.AppointmentId == d.MotherId ? 1 : 2).First();
                    // Everything but the kept id is deleted. OrderBy is stable, so when the mother
                    // row is not in the group, the first row as returned by the query is the one
                    // kept.
                    var toDelete = group.Where(d => d.AppointmentId != keep.AppointmentId).ToArray();
                    bs.AddRange(toDelete.Select(d => S.NewDelete<AppointmentTableInfo>(d.AppointmentId)));
                }
                // All deletes from all groups go out in one batch; when no group has more than one
                // row, nothing is executed.
                await bs.ExecuteNonQueryAsync(cancellationToken);
            }
        }

        /// <summary>
        /// Merges shipment type reservations, depending on whether each person holds an active
        /// EMARKETING consent. When only the source consents, source types missing on the
        /// destination are added to it. When the source consents, destination types the source
        /// lacks are removed. Source rows are deleted when deleteSource is set. Example: source
        /// {A,B} with consent, destination {B,C} without: A is added and C removed, leaving {A,B}.
        /// If both consent, nothing is added and C is still removed, leaving {B}.
        /// </summary>
        static async Task UpdateSubscriptionsForMergeAsync(int sourcePersonId, int destinationPersonId, bool deleteSource, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            // Marks the table so the generic relation pass in MergePersonsAsync does not repoint
            // the reservations this method has just settled.
            markAsManuallyHandled("ShipmentTypeReservation");
            // Local loader returning every reservation of one person as an array. It is used
            // twice, so both lists are fixed before any row is added or deleted.
            Func<int, Task<ShipmentTypeReservationRow[]>> GetFromPersonId = async id =>
            {
                ShipmentTypeReservationRows.CustomSearch cs = new();
                cs.RestrictionAnd(cs.TableInfo.PersonId.Equal(id));
                return (await ShipmentTypeReservationRows.GetFromCustomSearchAsync(cs, cancellationToken)).ToArray();
            };

            ShipmentTypeReservationRow[] sourceReservations = await GetFromPersonId(sourcePersonId);
            ShipmentTypeReservationRow[] destinationReservations = await GetFromPersonId(destinationPersonId);

            // Active consent means purpose EMARKETING, a legal base other than WITHDRAWN, and a
            // positive LegalBaseId. One matching row is enough.
            bool sourceHasConsent = (await ConsentManagement.GetConsentInfosAsync(sourcePersonId, cancellationToken))
                .Any(r => r.ConsentPurposeKey == "EMARKETING" && r.LegalBaseKey != "WITHDRAWN" && r.LegalBaseId > 0);
            bool destinationHasConsent = (await ConsentManagement.GetConsentInfosAsync(destinationPersonId, cancellationToken))
                .Any(r => r.ConsentPurposeKey == "EMARKETING" && r.LegalBaseKey != "WITHDRAWN" && r.LegalBaseId > 0);

            // Add all source's consents
            if (sourceHasConsent && !destinationHasConsent)
            {
                foreach (ShipmentTypeReservationRow reservation in sourceReservations)
                {
                    if (!destinationReservations.Any(v => v.ShipmentTypeId == reservation.ShipmentTypeId))
                    {
                        // A fresh row for the destination person with only the shipment type set.
                        // It is saved at once, so it is not part of destinationReservations and
                        // cannot be removed by the loop below.
                        ShipmentTypeReservationRow row = ShipmentTypeReservationRow.CreateNew();
                        row.PersonId = destinationPersonId;
                        row.ShipmentTypeId = reservation.ShipmentTypeId;
                        await row.SaveAsync();
                    }
                }
            }

            // Remove destination reservations the source lacks when the source has consent
            foreach (ShipmentTypeReservationRow destination in destinationReservations)
            {
                // SingleOrDefault throws if the source holds two reservations of the same shipment
                // type. When the source has no consent, no destination row is deleted.
                if (sourceReservations.SingleOrDefault(x => x.ShipmentTypeId == destination.ShipmentTypeId) is null && sourceHasConsent)
                {
                    await destination.DeleteAsync();
                }
            }

            // Remove all source's consents if told to delete source
            if (deleteSource)
            {
                // The source rows go one by one, after the destination side is settled.
                foreach (ShipmentTypeReservationRow row in sourceReservations)
                {
                    await row.DeleteAsync();
                }
            }
        }


        /// <summary>
        /// Updates the ConsentPerson during merge. Only updates the values in the destination row, can delete source rows if deleteSource is true.
        /// </summary>
        public static async Task UpdateConsentPersonForMergeAsync(int sourcePersonId, int destinationPersonId, bool deleteSource, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            // Marks ConsentPerson so the generic relation pass leaves these rows to this method.
            markAsManuallyHandled("ConsentPerson");
            ConsentPersonRows sourceConsentCollection = await ConsentPersonRows.GetFromIdxPersonIdAsync(sourcePersonId, cancellationToken);
            ConsentPersonRows destinationConsentCollection = await ConsentPersonRows.GetFromIdxPersonIdAsync(destinationPersonId, cancellationToken);
            // The id of the withdrawn legal base, read from the consent cache.
            // MergeConsentPersonRows compares LegalBaseId values against it.
            int withdrawnBase = (await ClassFactory.CreateRequired<ICacheManager>().GetOrCreateAsync<ConsentCache>(cancellationToken)).WithdrawnBase;

            foreach (ConsentPersonRow source in sourceConsentCollection)
            {
                // Rows are matched on consent purpose. SingleOrDefault throws if the destination
                // holds two rows for the same purpose.
                ConsentPersonRow? dest = destinationConsentCollection.OfType<ConsentPersonRow>().SingleOrDefault(x => x.ConsentPurposeId == source.ConsentPurposeId);
                if (dest == null) // create new, overwrite source in destination coll
                {
                    // Added to the destination collection so that the single SaveAsync below
                    // inserts it together with the changed rows.
                    dest = destinationConsentCollection.AddNew();
                    dest.ConsentPurposeId = source.ConsentPurposeId;
                    dest.PersonId = destinationPersonId;
                    OverwriteConsentPerson(source, dest);
                }
                else // merge
                {
                    MergeConsentPersonRows(source, dest, withdrawnBase);
                }
            }
            // One save writes both the new rows and the merged existing rows of the destination.
            await destinationConsentCollection.SaveAsync();

            // The source rows are deleted only after the destination save has succeeded.
            if (deleteSource)
                await sourceConsentCollection.DeleteAsync();
        }

        /// <summary>
        /// Merges one consent row into another. A withdrawn destination facing a non-withdrawn
        /// source takes all three values from the source. Otherwise each value is chosen on its own
        /// by SelectConsentProperty: the destination keeps its own value when that value is
        /// non-empty or non-zero. Example: destination comment empty and source "x" gives "x". Both
        /// withdrawn gives the destination's own, non-zero LegalBaseId.
        /// </summary>
        private static void MergeConsentPersonRows(ConsentPersonRow source, ConsentPersonRow dest, int withdrawnLegalBase)
        {
            if (dest.LegalBaseId == withdrawnLegalBase && source.LegalBaseId != withdrawnLegalBase)
            {
                OverwriteConsentPerson(source, dest);
            }
            else
            {
                dest.Comment = SelectConsentProperty(source, dest, x => x.Comment, x => !string.IsNullOrEmpty(x));
                dest.ConsentSourceId = SelectConsentProperty(source, dest, x => x.ConsentSourceId, x => x != 0);
                dest.LegalBaseId = SelectConsentProperty(source, dest, x => x.LegalBaseId, x => x != 0);
            }
        }

        /// <summary>
        /// Picks a property from the destination or the source. The pair is ordered with the
        /// destination first, sorted so that the preferred value comes first, and the first value
        /// is taken. OrderByDescending is stable, so when both or neither value is preferred, the
        /// destination's value wins. Example: the destination fails prefer and the source passes,
        /// so the source's value is returned.
        /// </summary>
        private static T SelectConsentProperty<T>(ConsentPersonRow source, ConsentPersonRow dest, Func<ConsentPersonRow, T> selector, Func<T, bool> prefer)
        {
            return new[] { dest, source }.OrderByDescending(x => prefer(selector(x))).Select(selector).First();
        }

        /// <summary>
        /// Copies comment, consent source and legal base only; purpose and person ids stay as the
        /// caller set them.
        /// </summary>
        private static void OverwriteConsentPerson(ConsentPersonRow source, ConsentPersonRow dest)
        {
            dest.Comment = source.Comment;
            dest.ConsentSourceId = source.ConsentSourceId;
            dest.LegalBaseId = source.LegalBaseId;
        }

        /// <summary>
        /// Merges one project with another. Activities such as projectmembers, sales and appointments will be updated to point to the new project.
        /// </summary>
        /// <param name="sourceProjectId">The source project id</param>
        /// <param name="destinationProjectId">The destination project id</param>
        /// <param name="replaceEmptyFieldsOnDestination">If true is passed, and fields on destination are empty, the field will be filled with values from source if they exist.</param>
        public static void MergeProjects(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination, bool logOperation) => MergeProjectsAsync(sourceProjectId, destinationProjectId, replaceEmptyFieldsOnDestination, logOperation).GetAwaiter().GetResult();

        /// <summary>
        /// Merges one project into another. The destination must exist and be updatable, and an
        /// existing source must be deletable, unless Sentry is ignored. Fields, notes and udefs are
        /// merged when both projects exist. Urls, postit text and the picture are moved or copied.
        /// Members on the same person are merged, and the others are moved. The source is then
        /// deleted, the destination saved, and appointments, sales, relations and links repointed.
        /// The log row is written last.
        /// </summary>
        public static async Task MergeProjectsAsync(int sourceProjectId, int destinationProjectId, bool replaceEmptyFieldsOnDestination, bool logOperation, CancellationToken cancellationToken = default)
        {

            // Zero ids are rejected, because every select below filters on these ids.
            if (sourceProjectId == 0 || destinationProjectId == 0)
            {
                throw new SoIllegalOperationException("source and destination project ids must not be 0");
            }

            // Merging a project into itself would end by deleting it, so the call is refused.
            if (sourceProjectId == destinationProjectId)
            {
                throw new SoIllegalOperationException("Cannot merge a project with itself");
            }

            ProjectRow sourceProject = await ProjectRow.GetFromIdxProjectIdAsync(sourceProjectId, cancellationToken);
            ProjectRow destinationProject = await ProjectRow.GetFromIdxProjectIdAsync(destinationProjectId, cancellationToken);

            if (!Sentry.IgnoreSentry())
            {
                // && binds tighter than ||, so this fails when the destination is missing, when it
                // cannot be updated, or when an existing source cannot be deleted. A missing
                // source passes.
                if (destinationProject.IsNew || !destinationProject.Sentries.CanTableDo(destinationProject.TableInfo, ETableRight.Update)
                    || !sourceProject.IsNew && !sourceProject.Sentries.CanTableDo(sourceProject.TableInfo, ETableRight.Delete))
                {
                    throw new SoIllegalOperationException("Lacking sentry rights for MergeProjects operation");
                }
            }

            _ = SoContext.CurrentPrincipal;

            using (Sentry.BeginIgnoreSentry())
            {
                // Fields, notes and udefs are merged only when both rows exist. With the flag set,
                // an empty string or a zero index on the destination takes the source value.
                // Example: destination StatusIdx 0 and source 5 give 5 when
                // replaceEmptyFieldsOnDestination is true, and stay 0 when it is false.
                if (!sourceProject.IsNew && !destinationProject.IsNew)
                {
                    destinationProject.DoNotWriteTraveltransactionLog = true;
                    destinationProject.Name = ChooseValue(sourceProject.Name, destinationProject.Name, replaceEmptyFieldsOnDestination);
                    destinationProject.ProjectNumber = ChooseValue(sourceProject.ProjectNumber, destinationProject.ProjectNumber, replaceEmptyFieldsOnDestination);
                    destinationProject.StatusIdx = ChooseValue(sourceProject.StatusIdx, destinationProject.StatusIdx, replaceEmptyFieldsOnDestination);

                    //handle free text
                    TextRow sourceNote = await GetTextFromOwnerAndTypeAsync(sourceProject.ProjectId, TextType.ProjectText, cancellationToken);
                    TextRow destinationNote = await GetTextFromOwnerAndTypeAsync(destinationProject.ProjectId, TextType.ProjectText, cancellationToken);
                    // Appends the source note below the destination note, cut to the text column
                    // length. The callback then stores the saved note's id on the destination
                    // project, which is written by the later SaveAsync.
                    await ConcatenateTextRecordsAsync(sourceNote, destinationNote, row => destinationProject.TextId = row.TextId, destinationProject.ProjectId, cancellationToken);

                }

                //Urls
                URLRows sourceUrls = await URLRows.GetFromIdxProjectIdAsync(sourceProjectId, cancellationToken);
                URLRows destinationUrls = await URLRows.GetFromIdxProjectIdAsync(destinationProjectId, cancellationToken);
                // Project urls are moved, not copied, unless the destination already has the same
                // address. This runs even when one of the projects does not exist.
                await MoveUrlsAsync(sourceUrls, destinationUrls, row => row.ProjectId = destinationProjectId, false, cancellationToken);


                //handle postit text - same as free text
                TextRow sourceNoteTodo = await GetTextFromOwnerAndTypeAsync(sourceProjectId, TextType.ProjectInfo, cancellationToken);
                TextRow destinationNoteTodo = await GetTextFromOwnerAndTypeAsync(destinationProjectId, TextType.ProjectInfo, cancellationToken);
                // Postit notes are merged outside the both-exist check. Their id goes into
                // PostitTextId, and the destination save below writes it.
                await ConcatenateTextRecordsAsync(sourceNoteTodo, destinationNoteTodo, row => destinationProject.PostitTextId = row.TextId, destinationProjectId, cancellationToken);



                //Udefs small
                if (!sourceProject.IsNew && !destinationProject.IsNew)
                {
                    // Udef rows are loaded by the ids stored on each project. MergeUdefAsync fills
                    // the destination row field by field. The callback saves that row and writes
                    // its first column, read as an int, back to the project, which also links a
                    // newly created udef row.
                    TableRowBase sourceUdefSmall = await UDProjectSmallRow.GetFromIdxUdprojectSmallIdAsync(sourceProject.UserdefId, cancellationToken);
                    UDProjectSmallRow destinationUdefSmall = await UDProjectSmallRow.GetFromIdxUdprojectSmallIdAsync(destinationProject.UserdefId, cancellationToken);

                    await MergeUdefAsync(sourceUdefSmall, destinationUdefSmall, replaceEmptyFieldsOnDestination, async row =>
                    {
                        await row.SaveAsync();
                        destinationProject.UserdefId = (int)row[0];
                    });

                    //Udefs large
                    TableRowBase sourceUdefLarge = await UDProjectLargeRow.GetFromIdxUdprojectLargeIdAsync(sourceProject.Userdef2Id, cancellationToken);
                    UDProjectLargeRow destinationUdefLarge = await UDProjectLargeRow.GetFromIdxUdprojectLargeIdAsync(destinationProject.Userdef2Id, cancellationToken);

                    await MergeUdefAsync(sourceUdefLarge, destinationUdefLarge, replaceEmptyFieldsOnDestination, async row =>
                    {
                        await row.SaveAsync();
                        destinationProject.Userdef2Id = (int)row[0];
                    });

                }


                //pictures
                await CopyPictureAsync(QuadaDor.GetCurrent().Dictionary["project"].TableNumber, 2, sourceProjectId, destinationProjectId, true, cancellationToken);


                //making a list of destination members, for easier handling later.
                ProjectMemberRows.CustomSearch cs = new();
                // Destination members are listed once, before the loop. Members moved into the
                // project during the loop are not in this list and cannot be matched by later
                // source members.
                cs.Restriction = cs.TableInfo.ProjectId.Equal(S.Parameter(destinationProjectId));
                ProjectMemberRows destinationMembers = await ProjectMemberRows.GetFromCustomSearchAsync(cs, cancellationToken);
                //Move the members
                ProjectMemberRows.CustomSearch cs2 = new();
                cs2.Restriction = cs2.TableInfo.ProjectId.Equal(S.Parameter(sourceProjectId));
                ProjectMemberRows sourceMembers = await ProjectMemberRows.GetFromCustomSearchAsync(cs2, cancellationToken);
                // A source member whose person already has a member row in the destination project
                // is merged into that row: its note is appended, its relations, universal
                // relations and links are repointed, and the source member is deleted. Any other
                // source member just gets the destination ProjectId. Members with PersonId 0 match
                // the first destination member that also has PersonId 0.
                foreach (ProjectMemberRow sourceMember in sourceMembers)
                {
                    //Check if already have a matching projectmember
                    ProjectMemberRow? destMemberCandidate = destinationMembers.Find(d => sourceMember.PersonId == d.PersonId);

                    sourceMember.DoNotWriteTraveltransactionLog = true;
                    if (destMemberCandidate != null)
                    {
                        destMemberCandidate.DoNotWriteTraveltransactionLog = true;
                        // The member type changes only when the destination's is 0 and
                        // replaceEmptyFieldsOnDestination is set.
                        destMemberCandidate.MtypeIdx = ChooseValue(sourceMember.MtypeIdx, destMemberCandidate.MtypeIdx, replaceEmptyFieldsOnDestination);

                        // handle free text
                        TextRow sourceMemberNote = await GetTextFromOwnerAndTypeAsync(sourceMember.ProjectmemberId, TextType.ProjectMemberText, cancellationToken);
                        TextRow destMemberNote = await GetTextFromOwnerAndTypeAsync(destMemberCandidate.ProjectmemberId, TextType.ProjectMemberText, cancellationToken);
                        await ConcatenateTextRecordsAsync(sourceMemberNote, destMemberNote, row => destMemberCandidate.TextId = row.TextId, destMemberCandidate.ProjectmemberId, cancellationToken);

                        // The project member table definition is the source table for the three
                        // passes below, which rewrite every reference to the source member id into
                        // the destination member id.
                        SoTable projMembSoT = TablesInfo.GetProjectMemberTableInfo().Definition;


                        await UpdateRelationsAsync(projMembSoT, sourceMember.ProjectmemberId, destMemberCandidate.ProjectmemberId, null, cancellationToken);
                        await UpdateUniversalRelationsAsync(projMembSoT, sourceMember.ProjectmemberId, destMemberCandidate.ProjectmemberId, cancellationToken);
                        await UpdateLinksAsync(projMembSoT, sourceMember.ProjectmemberId, destMemberCandidate.ProjectmemberId, cancellationToken);


                        //delete source projectmember
                        await sourceMember.DeleteAsync();
                        await destMemberCandidate.SaveAsync();

                    }
                    else
                    {
                        sourceMember.ProjectId = destinationProjectId;
                        await sourceMember.SaveAsync();
                    }
                }


                // Set before the delete, so removing the source project skips the travel
                // transaction log as well.
                sourceProject.DoNotWriteTraveltransactionLog = true;

                // The source project is deleted, and the destination saved, before the activities
                // are repointed. The updates below still select rows whose project field holds
                // sourceProjectId.
                await sourceProject.DeleteAsync();
                await destinationProject.SaveAsync();


                // Five passes run concurrently: appointments and sales with the source ProjectId
                // get the destination id, and generic relations, universal relations and links are
                // repointed from the source project to the destination.
                await Task.WhenAll(
                    UpdateActivitiesAsync(S.NewSelect("MoveMergeProjectAppointments"), TablesInfo.GetAppointmentTableInfo().ProjectId, sourceProjectId, destinationProjectId, cancellationToken),
                    UpdateActivitiesAsync(S.NewSelect("MoveMergeProjectSales"), TablesInfo.GetSaleTableInfo().ProjectId, sourceProjectId, destinationProjectId, cancellationToken),
                    UpdateRelationsAsync(sourceProject.TableInfo.Definition, sourceProjectId, destinationProjectId, null, cancellationToken),
                    UpdateUniversalRelationsAsync(sourceProject.TableInfo.Definition, sourceProjectId, destinationProjectId, cancellationToken),
                    UpdateLinksAsync(sourceProject.TableInfo.Definition, sourceProjectId, destinationProjectId, cancellationToken)
                );

                // Logged only after every step above has completed. The replay in
                // PerformOperationFromLogAsync needs only replaceEmptyFieldsOnDestination.
                if (logOperation)
                {
                    MergeMoveLogRow log = MergeMoveLogRow.CreateNew();
                    await log.SetDefaultsAsync(cancellationToken);
                    log.TableNumber = (short)QuadaDor.GetCurrent().Dictionary["project"].TableNumber;
                    log.Operation = 1;
                    log.SourceRecord = sourceProjectId;
                    log.DestinationRecord = destinationProjectId;
                    NameValueCollection options = new();
                    options["replaceEmptyFieldsOnDestination"] = replaceEmptyFieldsOnDestination.ToString();
                    log.Options = NameValueCollectionOps.CreateNameValueString(options);
                    await log.SaveAsync();
                }
            }
        }

        /// <summary>
        /// Merges one person into another. Phones, addresses, urls, emails, interests, udefs and notes are moved (or copied when the source is kept),
        /// and activities, members, relations, consents and subscriptions are re-pointed to the destination person.
        /// </summary>
        /// <param name="sourcePersonId">The source person id</param>
        /// <param name="destinationPersonId">The destination person id</param>
        /// <param name="moveAfterDate">Activities from this date onward follow the merge; all of them when the source is deleted.</param>
        /// <param name="deleteSource">If true, the source person is deleted after the merge.</param>
        /// <param name="replaceEmptyFieldsOnDestination">If true is passed, and fields on destination are empty, the field will be filled with values from source if they exist.</param>
        public static void MergePersons(int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination, bool logOperation) => MergePersonsAsync(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, replaceEmptyFieldsOnDestination, logOperation).GetAwaiter().GetResult();

        /// <summary>
        /// Merges one person into another. The destination must exist and be updatable. When
        /// deleteSource is set, an existing source must be deletable and must not be ERP-linked.
        /// These checks are skipped when Sentry is ignored. Inside the ignore scope, fields, notes
        /// and udefs are merged, detail rows are copied or moved, activities and members are
        /// repointed, and the generic relation passes run with the already handled tables excluded.
        /// Then the destination is saved, the source is optionally deleted, and the log is written.
        /// </summary>
        public static async Task MergePersonsAsync(int sourcePersonId, int destinationPersonId, DateTime moveAfterDate, bool deleteSource, bool replaceEmptyFieldsOnDestination, bool logOperation, CancellationToken cancellationToken = default)
        {
            // Zero ids are rejected, because the selects below filter on them.
            if (sourcePersonId == 0 || destinationPersonId == 0)
            {
                throw new SoIllegalOperationException("source and destination person ids must not be 0");
            }

            // Merging a person into itself could end by deleting it, so the call is refused.
            if (sourcePersonId == destinationPersonId)
            {
                throw new SoIllegalOperationException("Cannot merge a person with itself");
            }

            PersonMergeParams mergeParams = new PersonMergeParams(
                await Person.GetFromIdxPersonIdAsync(sourcePersonId, cancellationToken),
                await Person.GetFromIdxPersonIdAsync(destinationPersonId, cancellationToken),
                moveAfterDate, deleteSource);
            Person sourcePerson = mergeParams.Source;
            Person destinationPerson = mergeParams.Destination;

            if (!Sentry.IgnoreSentry())
            {
                // && binds tighter than ||: a missing or non-updatable destination always fails.
                // The delete right on the source is required only when the source will be deleted
                // and actually exists.
                if (destinationPerson.IsNew || !destinationPerson.Row.Sentries.CanTableDo(destinationPerson.TableInfo, ETableRight.Update)
                    || mergeParams.DeleteSource && !sourcePerson.IsNew && !sourcePerson.Row.Sentries.CanTableDo(sourcePerson.TableInfo, ETableRight.Delete))
                {
                    throw new SoIllegalOperationException("Lacking sentry rights for MergePersons operation");
                }

                // The ERP check applies only when the source is to be deleted; a kept source may
                // be ERP-linked.
                if (mergeParams.DeleteSource && sourcePerson.Row.ActiveErpLinks > 0)
                {
                    throw new SoException("Cannot merge ERP linked person");
                }
            }

            _ = SoContext.CurrentPrincipal;

            using (Sentry.BeginIgnoreSentry())
            {
                // Both contact ids are captured before any change. The source contact restricts
                // the relation rows UpdateCpRelationsForPersonMergeAsync rewrites, and the
                // destination contact is written next to the new person id on activities, urls and
                // emails.
                int sourceContactId = sourcePerson.Row.ContactId;
                int destinationContactId = destinationPerson.Row.ContactId;
                // When the source is kept its detail rows are copied, otherwise they are moved.
                bool copyInsteadOfMove = !mergeParams.DeleteSource;

                // Tables the dedicated code below takes care of; the generic relation pass skips them.
                ConcurrentDictionary<string, bool> manuallyHandled = new ConcurrentDictionary<string, bool>(StringComparer.OrdinalIgnoreCase);
                // A concurrent dictionary is used because the activity updaters run in parallel
                // under Task.WhenAll and each of them calls this action.
                Action<string> markAsManuallyHandled = name => manuallyHandled[name] = true;

                // Fields, extra fields, notes and udefs are merged only when the source person
                // exists.
                if (!sourcePerson.IsNew)
                {
                    destinationPerson.Row.DoNotWriteTraveltransactionLog = true;
                    destinationPerson.Row.Firstname = ChooseValue(sourcePerson.Row.Firstname, destinationPerson.Row.Firstname, replaceEmptyFieldsOnDestination);
                    destinationPerson.Row.MiddleName = ChooseValue(sourcePerson.Row.MiddleName, destinationPerson.Row.MiddleName, replaceEmptyFieldsOnDestination);
                    destinationPerson.Row.Lastname = ChooseValue(sourcePerson.Row.Lastname, destinationPerson.Row.Lastname, replaceEmptyFieldsOnDestination);
                    destinationPerson.Row.Title = ChooseValue(sourcePerson.Row.Title, destinationPerson.Row.Title, replaceEmptyFieldsOnDestination);
                    destinationPerson.Row.Department = ChooseValue(sourcePerson.Row.Department, destinationPerson.Row.Department, replaceEmptyFieldsOnDestination);
                    destinationPerson.Row.Salutation = ChooseValue(sourcePerson.Row.Salutation, destinationPerson.Row.Salutation, replaceEmptyFieldsOnDestination);
                    destinationPerson.Row.PositionIdx = ChooseValue(sourcePerson.Row.PositionIdx, destinationPerson.Row.PositionIdx, replaceEmptyFieldsOnDestination);
                    destinationPerson.Row.BusinessIdx = ChooseValue(sourcePerson.Row.BusinessIdx, destinationPerson.Row.BusinessIdx, replaceEmptyFieldsOnDestination);
                    destinationPerson.Row.CategoryIdx = ChooseValue(sourcePerson.Row.CategoryIdx, destinationPerson.Row.CategoryIdx, replaceEmptyFieldsOnDestination);
                    destinationPerson.Row.CountryId = ChooseValue(sourcePerson.Row.CountryId, destinationPerson.Row.CountryId, replaceEmptyFieldsOnDestination);
                    // Extra fields are filled whenever the destination value is empty, regardless
                    // of replaceEmptyFieldsOnDestination, because SetDestinationExtraFieldValues
                    // fixes its own flag to true.
                    SetDestinationExtraFieldValues(sourcePerson.Row, destinationPerson.Row);

                    //handle free text
                    TextRow sourceNote = await GetTextFromOwnerAndTypeAsync(sourcePersonId, TextType.PersonInfo, cancellationToken);
                    TextRow destinationNote = await GetTextFromOwnerAndTypeAsync(destinationPersonId, TextType.PersonInfo, cancellationToken);
                    // The callback puts the saved note's id on the destination row, which the
                    // final SaveAsync writes.
                    await ConcatenateTextRecordsAsync(sourceNote, destinationNote, row => destinationPerson.Row.TextId = row.TextId, destinationPersonId, cancellationToken);

                    //Udefs
                    await MergeUdefAsync(sourcePerson.UdefSmall, destinationPerson.UdefSmall, replaceEmptyFieldsOnDestination, async row =>
                    {
                        await row.SaveAsync();
                        destinationPerson.Row.UserdefId = (int)row[0];
                    });
                    await MergeUdefAsync(sourcePerson.UdefLarge, destinationPerson.UdefLarge, replaceEmptyFieldsOnDestination, async row =>
                    {
                        await row.SaveAsync();
                        destinationPerson.Row.Userdef2Id = (int)row[0];
                    });
                }

                //Phonenumbers, one type at a time
                foreach (PhoneType phoneType in new[] { PhoneType.PersonDirectPhone, PhoneType.PersonDirectFax, PhoneType.PersonPrivate, PhoneType.PersonMobile, PhoneType.PersonPager })
                {
                    PhoneRows sourcePhones = await GetPhonesFromOwnerAndTypesAsync(sourcePersonId, cancellationToken, phoneType);
                    PhoneRows destinationPhones = await GetPhonesFromOwnerAndTypesAsync(destinationPersonId, cancellationToken, phoneType);
                    await MovePhoneRowsAsync(sourcePhones, destinationPhones, row => row.OwnerId = destinationPersonId, copyInsteadOfMove, true, cancellationToken);
                }

                //Address
                AddressRow sourceAddress = await GetAddressRowFromOwnerAndTypeAsync(sourcePersonId, AddressType.PersonPrivateAddress, cancellationToken);
                AddressRow destinationAddress = await GetAddressRowFromOwnerAndTypeAsync(destinationPersonId, AddressType.PersonPrivateAddress, cancellationToken);
                // The private address is copied when the destination has an empty one, moved or
                // copied when the destination has none, and left alone when the destination
                // already has data.
                await MoveAddressRowAsync(sourceAddress, destinationAddress, row => row.OwnerId = destinationPersonId, copyInsteadOfMove, cancellationToken);

                //Urls
                URLRows sourceUrls = await URLRows.GetFromIdxPersonIdAsync(sourcePersonId, cancellationToken);
                URLRows destinationUrls = await URLRows.GetFromIdxPersonIdAsync(destinationPersonId, cancellationToken);
                // Person urls and emails get both the destination person and the destination
                // contact. They are copied when the source is kept and moved when it will be
                // deleted.
                await MoveUrlsAsync(sourceUrls, destinationUrls, row => { row.PersonId = destinationPersonId; row.ContactId = destinationContactId; }, copyInsteadOfMove, cancellationToken);

                //Emails
                EmailRows sourceEmails = await EmailRows.GetFromIdxPersonIdAsync(sourcePersonId, cancellationToken);
                EmailRows destinationEmails = await EmailRows.GetFromIdxPersonIdAsync(destinationPersonId, cancellationToken);
                await MoveEmailsAsync(sourceEmails, destinationEmails, row => { row.PersonId = destinationPersonId; row.ContactId = destinationContactId; }, copyInsteadOfMove, cancellationToken);

                //Interests
                await MovePersonInterestsAsync(await sourcePerson.GetInterestsAsync(cancellationToken), await destinationPerson.GetInterestsAsync(cancellationToken), row => row.PersonId = destinationPersonId, copyInsteadOfMove, cancellationToken);

                //pictures
                await CopyPictureAsync(QuadaDor.GetCurrent().Dictionary["person"].TableNumber, 2, sourcePersonId, destinationPersonId, mergeParams.DeleteSource, cancellationToken);

                //Activities
                await Task.WhenAll(
                    UpdateAppointmentsForPersonMergeAsync(sourcePersonId, destinationPersonId, destinationContactId, mergeParams.MoveAfterDate, mergeParams.DeleteSource, markAsManuallyHandled, cancellationToken),
                    UpdateSalesForPersonMergeAsync(sourcePersonId, destinationPersonId, destinationContactId, mergeParams.MoveAfterDate, mergeParams.DeleteSource, markAsManuallyHandled, cancellationToken),
                    UpdateChatSessionsForPersonMergeAsync(sourcePersonId, destinationPersonId, destinationContactId, mergeParams.MoveAfterDate, mergeParams.DeleteSource, markAsManuallyHandled, cancellationToken),
                    UpdateTicketsForPersonMergeAsync(sourcePersonId, destinationPersonId, destinationContactId, mergeParams.MoveAfterDate, mergeParams.DeleteSource, markAsManuallyHandled, cancellationToken)
                );
                // Participant rows are in the appointment table too, so they follow the appointment update.
                await UpdateParticipantsForPersonMergeAsync(sourcePersonId, destinationPersonId, destinationContactId, mergeParams.MoveAfterDate, mergeParams.DeleteSource, markAsManuallyHandled, cancellationToken);

                //Members
                await UpdateProjectMembersForPersonMergeAsync(sourcePersonId, destinationPersonId, destinationContactId, markAsManuallyHandled, cancellationToken);
                await UpdateSelectionMembersForPersonMergeAsync(sourcePersonId, destinationPersonId, destinationContactId, markAsManuallyHandled, cancellationToken);

                //Consents and subscriptions
                await UpdateConsentPersonForMergeAsync(sourcePersonId, destinationPersonId, mergeParams.DeleteSource, markAsManuallyHandled, cancellationToken);
                await UpdateSubscriptionsForMergeAsync(sourcePersonId, destinationPersonId, mergeParams.DeleteSource, markAsManuallyHandled, cancellationToken);

                //Relations that carry both person and contact
                await UpdateCpRelationsForPersonMergeAsync(sourcePersonId, sourceContactId, destinationPersonId, destinationContactId, markAsManuallyHandled, cancellationToken);

                // The destination may now be invited twice to the same meeting.
                await DeleteMeetingBookingDuplicatesAsync(destinationPersonId, cancellationToken);

                // The person table is the source table for the generic passes below.
                SoTable personTable = destinationPerson.TableInfo.Definition;
                // Only dictionary tables whose names were marked are excluded, compared without
                // regard to case. A marked name that is not a dictionary table name excludes
                // nothing.
                List<SoTable> handledTables = QuadaDor.GetCurrent().Dictionary.Tables.Cast<SoTable>().Where(t => manuallyHandled.ContainsKey(t.Name)).ToList();
                // Skipping the marked tables keeps this pass from overwriting what the dedicated
                // code decided. For example, appointments dated before moveAfterDate stay with a
                // kept source person, while this pass would otherwise move every row that points
                // at the source.
                await UpdateRelationsAsync(personTable, sourcePersonId, destinationPersonId, handledTables, cancellationToken);
                await UpdateUniversalRelationsAsync(personTable, sourcePersonId, destinationPersonId, cancellationToken);
                await UpdateLinksAsync(personTable, sourcePersonId, destinationPersonId, cancellationToken);
                // Ejournal selection results that reference the source person are pointed at the
                // destination.
                await UpdateEjournalSelectionsAsync("person", sourcePersonId, destinationPersonId, cancellationToken);

                destinationPerson.Row.DoNotWriteTraveltransactionLog = true;
                // The destination is saved only after every detail and relation update, so its
                // final row carries the merged fields, note id and udef ids together.
                await destinationPerson.SaveAsync();

                // The source is deleted only when asked for and only when it exists.
                if (mergeParams.DeleteSource && !sourcePerson.IsNew)
                {
                    sourcePerson.Row.DoNotWriteTraveltransactionLog = true;
                    await sourcePerson.DeleteAsync();
                }

                // As for projects, the log is written only after the merge has completed.
                if (logOperation)
                {
                    // Mirrors what PerformOperationFromLogAsync reads back for a person merge:
                    // moveAfterDate, deleteSource and replaceEmptyFieldsOnDestination.
                    MergeMoveLogRow log = MergeMoveLogRow.CreateNew();
                    await log.SetDefaultsAsync(cancellationToken);
                    log.TableNumber = (short)QuadaDor.GetCurrent().Dictionary["person"].TableNumber;
                    log.Operation = 1;
                    log.SourceRecord = sourcePersonId;
                    log.DestinationRecord = destinationPersonId;
                    NameValueCollection options = new();
                    options["moveAfterDate"] = moveAfterDate.ToString();
                    options["deleteSource"] = deleteSource.ToString();
                    options["replaceEmptyFieldsOnDestination"] = replaceEmptyFieldsOnDestination.ToString();
                    log.Options = NameValueCollectionOps.CreateNameValueString(options);
                    await log.SaveAsync();
                }
            }
        }

        /// <summary>
        /// Merges one contact into another. Details are moved, persons are moved (or merged with an identical destination person),
        /// activities, members and relations are re-pointed, and the source contact is deleted.
        /// </summary>
        /// <param name="sourceContactId">The source contact id</param>
        /// <param name="destinationContactId">The destination contact id</param>
        /// <param name="mergeIdenticalPersons">If true, a source person with the same first and last name as a destination person is merged into it.</param>
        /// <param name="replaceEmptyFieldsOnDestination">If true is passed, and fields on destination are empty, the field will be filled with values from source if they exist.</param>
        public static async Task MergeContactsAsync(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination, bool logOperation, CancellationToken cancellationToken = default)
        {
            // Zero ids are rejected, because the selects below filter on them.
            if (sourceContactId == 0 || destinationContactId == 0)
            {
                throw new SoIllegalOperationException("source and destination contact ids must not be 0");
            }

            // A contact merge always deletes the source, so merging a contact into itself would
            // delete it.
            if (sourceContactId == destinationContactId)
            {
                throw new SoIllegalOperationException("Cannot merge a contact with itself");
            }

            ContactMergeParams mergeParams = new ContactMergeParams(
                await Contact.GetFromIdxContactIdAsync(sourceContactId, cancellationToken),
                await Contact.GetFromIdxContactIdAsync(destinationContactId, cancellationToken));
            Contact sourceContact = mergeParams.Source;
            Contact destinationContact = mergeParams.Destination;

            if (!Sentry.IgnoreSentry())
            {
                // && binds tighter than ||: a missing or non-updatable destination fails, and an
                // existing source must be deletable, since it is always removed.
                if (destinationContact.IsNew || !destinationContact.Row.Sentries.CanTableDo(destinationContact.TableInfo, ETableRight.Update)
                    || !sourceContact.IsNew && !sourceContact.Row.Sentries.CanTableDo(sourceContact.TableInfo, ETableRight.Delete))
                {
                    throw new SoIllegalOperationException("Lacking sentry rights for MergeContacts operation");
                }
            }

            _ = SoContext.CurrentPrincipal;

            using (Sentry.BeginIgnoreSentry())
            {
                // Fields, extra fields, notes and udefs are merged only when the source contact
                // exists.
                if (!sourceContact.IsNew)
                {
                    destinationContact.Row.DoNotWriteTraveltransactionLog = true;
                    destinationContact.Row.Name = ChooseValue(sourceContact.Row.Name, destinationContact.Row.Name, replaceEmptyFieldsOnDestination);
                    destinationContact.Row.Department = ChooseValue(sourceContact.Row.Department, destinationContact.Row.Department, replaceEmptyFieldsOnDestination);
                    destinationContact.Row.OrgNr = ChooseValue(sourceContact.Row.OrgNr, destinationContact.Row.OrgNr, replaceEmptyFieldsOnDestination);
                    destinationContact.Row.Number1 = ChooseValue(sourceContact.Row.Number1, destinationContact.Row.Number1, replaceEmptyFieldsOnDestination);
                    destinationContact.Row.Number2 = ChooseValue(sourceContact.Row.Number2, destinationContact.Row.Number2, replaceEmptyFieldsOnDestination);
                    destinationContact.Row.BusinessIdx = ChooseValue(sourceContact.Row.BusinessIdx, destinationContact.Row.BusinessIdx, replaceEmptyFieldsOnDestination);
                    destinationContact.Row.CategoryIdx = ChooseValue(sourceContact.Row.CategoryIdx, destinationContact.Row.CategoryIdx, replaceEmptyFieldsOnDestination);
                    destinationContact.Row.CountryId = ChooseValue(sourceContact.Row.CountryId, destinationContact.Row.CountryId, replaceEmptyFieldsOnDestination);
                    // Extra fields are filled on every empty destination value, whatever
                    // replaceEmptyFieldsOnDestination says.
                    SetDestinationExtraFieldValues(sourceContact.Row, destinationContact.Row);

                    //handle free text
                    TextRow sourceNote = await GetTextFromOwnerAndTypeAsync(sourceContactId, TextType.ContactInfo, cancellationToken);
                    TextRow destinationNote = await GetTextFromOwnerAndTypeAsync(destinationContactId, TextType.ContactInfo, cancellationToken);
                    await ConcatenateTextRecordsAsync(sourceNote, destinationNote, row => destinationContact.Row.TextId = row.TextId, destinationContactId, cancellationToken);

                    //Udefs
                    await MergeUdefAsync(sourceContact.UdefSmall, destinationContact.UdefSmall, replaceEmptyFieldsOnDestination, async row =>
                    {
                        await row.SaveAsync();
                        destinationContact.Row.UserdefId = (int)row[0];
                    });
                    await MergeUdefAsync(sourceContact.UdefLarge, destinationContact.UdefLarge, replaceEmptyFieldsOnDestination, async row =>
                    {
                        await row.SaveAsync();
                        destinationContact.Row.Userdef2Id = (int)row[0];
                    });
                }

                //Phonenumbers and faxes
                await MovePhoneRowsAsync(sourceContact.Phones, destinationContact.Phones, row => row.OwnerId = destinationContactId, false, true, cancellationToken);
                await MovePhoneRowsAsync(sourceContact.Faxes, destinationContact.Faxes, row => row.OwnerId = destinationContactId, false, true, cancellationToken);

                //Addresses
                await MoveAddressRowAsync(sourceContact.PostalAddress, destinationContact.PostalAddress, row => row.OwnerId = destinationContactId, false, cancellationToken);
                await MoveAddressRowAsync(sourceContact.StreetAddress, destinationContact.StreetAddress, row => row.OwnerId = destinationContactId, false, cancellationToken);

                //Urls and emails of the contact itself
                await MoveUrlsAsync(await sourceContact.GetUrlsAsync(cancellationToken), await destinationContact.GetUrlsAsync(cancellationToken), row => row.ContactId = destinationContactId, false, cancellationToken);
                await MoveEmailsAsync(await sourceContact.GetEmailsAsync(cancellationToken), await destinationContact.GetEmailsAsync(cancellationToken), row => row.ContactId = destinationContactId, false, cancellationToken);

                //Interests
                await MoveContactInterestsAsync(await sourceContact.GetInterestsAsync(cancellationToken), await destinationContact.GetInterestsAsync(cancellationToken), row => row.ContactId = destinationContactId, false, cancellationToken);

                //pictures
                await CopyPictureAsync(QuadaDor.GetCurrent().Dictionary["contact"].TableNumber, 2, sourceContactId, destinationContactId, true, cancellationToken);

                //Persons: merged into an identical destination person when asked to, else moved
                PersonRows destinationPersons = await PersonRows.GetFromIdxContactIdAsync(destinationContactId, cancellationToken);
                // Both lists are loaded before the loop. A source person moved during the loop is
                // not added to destinationPersons, so it is never a match for a later source
                // person.
                PersonRows sourcePersons = await PersonRows.GetFromIdxContactIdAsync(sourceContactId, cancellationToken);
                foreach (PersonRow sourcePerson in sourcePersons)
                {
                    // Persons are compared on first and last name, ignoring case. With the flag
                    // off, every source person is moved. string.Equals treats two nulls as equal,
                    // so two persons without a first name can match.
                    PersonRow? identicalPerson = mergeIdenticalPersons
                        ? destinationPersons.OfType<PersonRow>().FirstOrDefault(d => string.Equals(d.Firstname, sourcePerson.Firstname, StringComparison.OrdinalIgnoreCase) && string.Equals(d.Lastname, sourcePerson.Lastname, StringComparison.OrdinalIgnoreCase))
                        : null;
                    if (identicalPerson != null)
                    {
                        // Merged with DateTime.MinValue and deleteSource true, so every activity
                        // of the source person goes to the identical person and the source person
                        // is deleted. The inner call writes no log row of its own.
                        await MergePersonsAsync(sourcePerson.PersonId, identicalPerson.PersonId, DateTime.MinValue, true, replaceEmptyFieldsOnDestination, false, cancellationToken);
                    }
                    else
                    {
                        // Moved with DateTime.MinValue, so no activity is older than the date and
                        // all of them follow the person to the destination contact; no log row is
                        // written.
                        await MovePersonAsync(sourcePerson.PersonId, destinationContactId, DateTime.MinValue, false, cancellationToken);
                    }
                }

                //Activities and members on contact level
                await UpdateAppointmentsForContactMergeAsync(sourceContactId, destinationContactId, cancellationToken);
                await UpdateSalesForContactMergeAsync(sourceContactId, destinationContactId, cancellationToken);
                // Contact-level project and selection members are deduplicated: a source row whose
                // project or selection already holds a destination row is deleted, and the rest
                // are moved.
                await UpdateProjectMemberForContactMergeAsync(sourceContactId, destinationContactId, cancellationToken);
                await UpdateSelectionMemberForContactMergeAsync(sourceContactId, destinationContactId, cancellationToken);

                SoTable contactTable = destinationContact.TableInfo.Definition;
                // Generic relations, universal relations, links and ejournal results are repointed
                // from the source contact to the destination.
                await UpdateRelationsAsync(contactTable, sourceContactId, destinationContactId, null, cancellationToken);
                await UpdateUniversalRelationsAsync(contactTable, sourceContactId, destinationContactId, cancellationToken);
                await UpdateLinksAsync(contactTable, sourceContactId, destinationContactId, cancellationToken);
                await UpdateEjournalSelectionsAsync("contact", sourceContactId, destinationContactId, cancellationToken);

                // Saved after every detail and relation update, so the merged fields and new note
                // and udef ids are written together.
                await destinationContact.SaveAsync();

                // The source is deleted only when it exists; a missing source still lets its
                // details and references be moved.
                if (!sourceContact.IsNew)
                {
                    sourceContact.Row.DoNotWriteTraveltransactionLog = true;
                    await sourceContact.DeleteAsync();
                }

                if (logOperation)
                {
                    // Mirrors what PerformOperationFromLogAsync reads back for a contact merge:
                    // mergeIdenticalPersons and replaceEmptyFieldsOnDestination.
                    MergeMoveLogRow log = MergeMoveLogRow.CreateNew();
                    await log.SetDefaultsAsync(cancellationToken);
                    log.TableNumber = (short)QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
                    log.Operation = 1;
                    log.SourceRecord = sourceContactId;
                    log.DestinationRecord = destinationContactId;
                    NameValueCollection options = new();
                    options["mergeIdenticalPersons"] = mergeIdenticalPersons.ToString();
                    options["replaceEmptyFieldsOnDestination"] = replaceEmptyFieldsOnDestination.ToString();
                    log.Options = NameValueCollectionOps.CreateNameValueString(options);
                    await log.SaveAsync();
                }
            }
        }
        /// <summary>
        /// Blocking wrapper around MergeContactsAsync.
        /// </summary>
        public static void MergeContacts(int sourceContactId, int destinationContactId, bool mergeIdenticalPersons, bool replaceEmptyFieldsOnDestination, bool logOperation) => MergeContactsAsync(sourceContactId, destinationContactId, mergeIdenticalPersons, replaceEmptyFieldsOnDestination, logOperation).GetAwaiter().GetResult();

        /// <summary>
        /// Blocking wrapper around CopyContactAsync; returns the new contact id.
        /// </summary>
        public static int CopyContact(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons) => CopyContactAsync(sourceContactId, destinationContactName, destinationContactDepartment, copyPersons).GetAwaiter().GetResult();

        /// <summary>
        /// Creates a new contact from an existing one and returns its id. The name and department
        /// come from the arguments, and Number1 is computed from the new name. The other listed
        /// fields, urls, the info text, all udef values, phones, faxes, addresses, emails and,
        /// optionally, persons are copied from the source. The contact is saved once, and a second
        /// time when the source's support person was among the copied persons.
        /// </summary>
        public static async Task<int> CopyContactAsync(int sourceContactId, string destinationContactName, string destinationContactDepartment, bool copyPersons, CancellationToken cancellationToken = default)
        {
            if (sourceContactId == 0)
            {
                throw new SoIllegalOperationException("source contact id must not be 0");
            }
            // A null or empty name is refused before the source is loaded.
            if (string.IsNullOrEmpty(destinationContactName))
            {
                throw new SoIllegalOperationException("destination contact must have a non-blank name");
            }

            Contact sourceContact = await Contact.GetFromIdxContactIdAsync(sourceContactId, cancellationToken);

            // Copying requires an existing source; a missing one is refused here rather than
            // producing an empty copy.
            if (sourceContact.IsNew)
            {
                throw new SoIllegalOperationException("Source contact must exist");
            }

            // Unlike the merges, this rights check is not skipped when Sentry is ignored. Select
            // on the contact is needed, plus Select on persons when persons are copied.
            if (!sourceContact.Row.Sentries.CanTableDo(sourceContact.TableInfo, ETableRight.Select) ||
                copyPersons && !sourceContact.Row.Sentries.CanTableDo(TablesInfo.GetPersonTableInfo(), ETableRight.Select))
            {
                throw new SoException("Lacking sentry rights for copy contact operation");
            }

            _ = SoContext.CurrentPrincipal;

            using (Sentry.BeginIgnoreSentry())
            {
                Contact destinationContact = Contact.CreateNew();

                await destinationContact.SetDefaultsAsync(cancellationToken);

                destinationContact.Row.AssociateId = sourceContact.Row.AssociateId;
                destinationContact.Row.BusinessIdx = sourceContact.Row.BusinessIdx;
                destinationContact.Row.CategoryIdx = sourceContact.Row.CategoryIdx;
                destinationContact.Row.CountryId = sourceContact.Row.CountryId;
                destinationContact.Row.Department = destinationContactDepartment;
                destinationContact.Row.Kananame = sourceContact.Row.Kananame;
                destinationContact.Row.Name = destinationContactName;
                destinationContact.Row.Nomailing = sourceContact.Row.Nomailing;
                destinationContact.Row.OrgNr = sourceContact.Row.OrgNr;
                destinationContact.Row.Xstop = sourceContact.Row.Xstop;
                // Number1 is not copied; it is calculated from the new name by
                // ContactCode.CalculateCode.
                destinationContact.Row.Number1 = ContactCode.CalculateCode(destinationContactName);

                //URLs
                URLRows sourceUrls = await sourceContact.GetUrlsAsync(cancellationToken);
                foreach (URLRow sourceUrl in sourceUrls)
                {
                    CopyUrlRowData(sourceUrl, (await destinationContact.GetUrlsAsync(cancellationToken)).AddNew());
                }

                destinationContact.Info.Text = sourceContact.Info.Text;

                // As this transfers ALL the UDEF fields on a contact no need to explicitly transfer the UDEFs
                IEnumerable<string> progIds = await sourceContact.UdefHelper.GetProgIdsAsync();
                foreach (string progId in progIds)
                {
                    // Every udef value is copied by prog id, so small and large udef rows need no
                    // separate handling.
                    await destinationContact.UdefHelper.SetValueAsync(progId, sourceContact.UdefHelper.GetValue(progId));
                }

                //Phonenumbers
                foreach (PhoneRow sourceRow in sourceContact.Phones)
                {
                    // Only type, number, description and validity are copied; the owner and rank
                    // come from the new contact's collection.
                    CopyPhoneRowData(sourceRow, destinationContact.Phones.AddNew());
                }

                //Faxes
                foreach (PhoneRow sourceRow in sourceContact.Faxes)
                {
                    CopyPhoneRowData(sourceRow, destinationContact.Faxes.AddNew());
                }

                //Addresses
                CopyAddressRowData(sourceContact.PostalAddress, destinationContact.PostalAddress);
                CopyAddressRowData(sourceContact.StreetAddress, destinationContact.StreetAddress);


                //Email
                EmailRows sourceEmails = await sourceContact.GetEmailsAsync(cancellationToken);
                foreach (EmailRow sourceEmail in sourceEmails)
                {
                    CopyEmailRowData(sourceEmail, (await destinationContact.GetEmailsAsync(cancellationToken)).AddNew());
                }

                Person? supportPerson = null;
                //Persons
                if (copyPersons)
                {
                    // Each source person is copied into a new person under the new contact with
                    // travel transaction logging left on.
                    foreach (Person sourcePerson in sourceContact.Persons)
                    {
                        Person newPerson = destinationContact.Persons.AddNew();
                        await newPerson.SetDefaultsAsync(cancellationToken);
                        await CopyPersonDataAsync(sourcePerson, newPerson, false);

                        //One of the persons copied might be the support person
                        //we check if it have same personId as the support person of the source person, we'll use this later
                        if (sourcePerson.PersonId == sourceContact.Row.SupportPersonId)
                        {
                            supportPerson = newPerson;
                        }
                    }
                }


                // The new persons get their ids only on this save, which is why the support person
                // is set afterwards.
                await destinationContact.SaveAsync();

                //If we found a need for a support person, we'll set it after we've saved the contact, since we lack the
                //support person's primary key before save.
                if (supportPerson != null)
                {
                    // The second save runs only when the source's support person was among the
                    // copied persons; otherwise the copy has no support person.
                    destinationContact.Row.SupportPersonId = supportPerson.PersonId;
                    await destinationContact.SaveAsync();
                }
                return destinationContact.ContactId;
            }
        }

        /// <summary>
        /// Repoints contact-level project members, rows with PersonId 0, from the source contact to
        /// the destination. The two TableInfo instances are two aliases of the same table, so the
        /// join pairs source and destination rows on ProjectId. Source rows whose project already
        /// has a destination contact-level row are deleted first, and the remaining source rows
        /// then get the destination ContactId. Example: source rows on projects 7 and 8 and a
        /// destination row on 7 give: the row on 7 is deleted, and the row on 8 is moved.
        /// </summary>
        private static async Task UpdateProjectMemberForContactMergeAsync(int sourceContactId, int destinationContactId, CancellationToken cancellationToken = default)
        {
            ProjectMemberTableInfo pmSource = TablesInfo.GetProjectMemberTableInfo();
            ProjectMemberTableInfo pmDestination = TablesInfo.GetProjectMemberTableInfo();
            Select selectDups = S.NewSelect("UpdateProjectMemberForContactMerge-dups");
            selectDups.JoinRestriction.InnerJoin(pmSource.ProjectId.Equal(pmDestination.ProjectId));
            selectDups.Restriction = pmSource.ContactId.Equal(S.Parameter(sourceContactId)).And(pmSource.PersonId.Equal(S.Parameter(0))).And(pmDestination.ContactId.Equal(S.Parameter(destinationContactId))).And(pmDestination.PersonId.Equal(S.Parameter(0)));

            // The ids are read first and deleted afterwards. Deleting before the update keeps the
            // update from creating a second contact-level row on the same project.
            List<int> idsToDelete = await GetIdsToModifyAsync(selectDups, pmSource.PrimaryKeyField, cancellationToken);
            await DeleteRowsAsync(idsToDelete, pmSource.PrimaryKeyField);

            Select selectUpdate = S.NewSelect("UpdateProjectMemberForContactMerge-upd");
            // PersonId 0 limits the update to contact-level rows; person-level members follow
            // their persons.
            selectUpdate.RestrictionAnd(pmSource.PersonId.Equal(S.Parameter(0)));
            selectUpdate.RestrictionAnd(pmSource.ContactId.Equal(S.Parameter(sourceContactId)));
            await UpdateRowsAsync(selectUpdate, pmSource.ContactId, destinationContactId, cancellationToken);
        }

        /// <summary>
        /// Same scheme as for project members, paired on SelectionId: source contact-level
        /// selection rows already matched on the destination are deleted, and the rest get the
        /// destination ContactId.
        /// </summary>
        private static async Task UpdateSelectionMemberForContactMergeAsync(int sourceContactId, int destinationContactId, CancellationToken cancellationToken = default)
        {
            SelectionMemberTableInfo smSource = TablesInfo.GetSelectionMemberTableInfo();
            SelectionMemberTableInfo smDestination = TablesInfo.GetSelectionMemberTableInfo();
            Select selectDups = S.NewSelect("UpdateSelectionMemberForContactMerge-dups");
            selectDups.JoinRestriction.InnerJoin(smSource.SelectionId.Equal(smDestination.SelectionId));
            selectDups.Restriction = smSource.ContactId.Equal(S.Parameter(sourceContactId)).And(smSource.PersonId.Equal(S.Parameter(0))).And(smDestination.ContactId.Equal(S.Parameter(destinationContactId))).And(smDestination.PersonId.Equal(S.Parameter(0)));

            // Ids read first, then deleted in one batch, before the update below moves what
            // remains.
            List<int> idsToDelete = await GetIdsToModifyAsync(selectDups, smSource.PrimaryKeyField, cancellationToken);
            await DeleteRowsAsync(idsToDelete, smSource.PrimaryKeyField);

            Select selectUpdate = S.NewSelect("UpdateSelectionMemberForContactMerge-upd");
            selectUpdate.RestrictionAnd(smSource.PersonId.Equal(S.Parameter(0)));
            selectUpdate.RestrictionAnd(smSource.ContactId.Equal(S.Parameter(sourceContactId)));
            await UpdateRowsAsync(selectUpdate, smSource.ContactId, destinationContactId, cancellationToken);
        }

        /// <summary>
        /// Builds a map from appointment id to new person id: the destination for appointments on
        /// or after moveAfterDate, and 0 for earlier ones only when the source will be deleted. It
        /// then writes the person and, for non-zero persons, the destination contact onto each
        /// mapped appointment.
        /// </summary>
        private static async Task UpdateAppointmentsForPersonMergeAsync(int sourcePersonId, int destinationPersonId, int destinationContactId, DateTime moveAfterDate, bool deleteSource, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();

            markAsManuallyHandled("appointment");
            Dictionary<int, int> modifyIds = await GetAppointmentsToMoveAsync(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, cancellationToken);
            await UpdateContactPersonPairAsync(appointmentTableInfo.PersonId, appointmentTableInfo.ContactId, modifyIds, destinationContactId, cancellationToken);
        }



        /// <summary>
        /// Handles invitations, where the source person is the InvitedPersonId of an appointment
        /// row. Invitations on or after moveAfterDate go to the destination person and contact.
        /// Earlier invitations map to 0, because GetParticipantsToMoveAsync does not look at
        /// deleteSource.
        /// </summary>
        private static async Task UpdateParticipantsForPersonMergeAsync(int sourcePersonId, int destinationPersonId, int destinationContactId, DateTime moveAfterDate, bool deleteSource, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();

            markAsManuallyHandled("appointment");
            Dictionary<int, int> modifyIds = await GetParticipantsToMoveAsync(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, cancellationToken);
            await UpdateContactPersonPairAsync(appointmentTableInfo.InvitedPersonId, appointmentTableInfo.ContactId, modifyIds, destinationContactId, cancellationToken);
        }

        /// <summary>
        /// Same scheme as appointments, on the sale table's person and contact fields, split on
        /// Saledate.
        /// </summary>
        private static async Task UpdateSalesForPersonMergeAsync(int sourcePersonId, int destinationPersonId, int destinationContactId, DateTime moveAfterDate, bool deleteSource, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();

            markAsManuallyHandled("sale");
            Dictionary<int, int> modifyIds = await GetSalesToMoveAsync(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, cancellationToken);
            await UpdateContactPersonPairAsync(saleTableInfo.PersonId, saleTableInfo.ContactId, modifyIds, destinationContactId, cancellationToken);
        }

        /// <summary>
        /// Chat sessions are split on WhenStarted and repointed through CustomerId and ContactId.
        /// </summary>
        private static async Task UpdateChatSessionsForPersonMergeAsync(int sourcePersonId, int destinationPersonId, int destinationContactId, DateTime moveAfterDate, bool deleteSource, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            ChatSessionTableInfo chatTableInfo = TablesInfo.GetChatSessionTableInfo();

            markAsManuallyHandled("sale");
            Dictionary<int, int> modifyIds = await GetChatSessionsToMoveAsync(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, cancellationToken);
            await UpdateContactPersonPairAsync(chatTableInfo.CustomerId, chatTableInfo.ContactId, modifyIds, destinationContactId, cancellationToken);
        }

        /// <summary>
        /// Tickets are split on CreatedAt and repointed through CustId and ContactId.
        /// </summary>
        private static async Task UpdateTicketsForPersonMergeAsync(int sourcePersonId, int destinationPersonId, int destinationContactId, DateTime moveAfterDate, bool deleteSource, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            TicketTableInfo ticketTableInfo = TablesInfo.GetTicketTableInfo();

            markAsManuallyHandled("sale");
            Dictionary<int, int> modifyIds = await GetTicketsToMoveAsync(sourcePersonId, destinationPersonId, moveAfterDate, deleteSource, cancellationToken);
            await UpdateContactPersonPairAsync(ticketTableInfo.CustId, ticketTableInfo.ContactId, modifyIds, destinationContactId, cancellationToken);
        }

        /// <summary>
        /// Merges the project memberships of two persons. A source member is matched to a
        /// destination member on the same project with a linear scan. On a match, a destination
        /// type or text id that is not set (0 or below) takes the source's, the destination is
        /// saved and the source row deleted. Otherwise the source row moves to the destination
        /// person and, when non-zero, to the destination contact.
        /// </summary>
        private static async Task UpdateProjectMembersForPersonMergeAsync(int sourcePersonId, int destinationPersonId, int destinationContactId, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            markAsManuallyHandled("projectmember");
            ProjectMemberCollection sourceMembers = await ProjectMemberCollection.GetFromIdxPersonIdAsync(sourcePersonId, cancellationToken);
            ProjectMemberCollection destinationMembers = await ProjectMemberCollection.GetFromIdxPersonIdAsync(destinationPersonId, cancellationToken);


            foreach (ProjectMember sourceMember in sourceMembers)
            {

                ProjectMember? destMemberCandidate = null;
                foreach (ProjectMember destinationMember in destinationMembers)
                {
                    if (sourceMember.Project.ProjectId == destinationMember.Project.ProjectId)
                    {
                        destMemberCandidate = destinationMember;
                        break;
                    }
                }


                if (destMemberCandidate != null)
                {
                    if (destMemberCandidate.Row.MtypeIdx <= 0)
                    {
                        destMemberCandidate.Row.MtypeIdx = sourceMember.Row.MtypeIdx;
                    }

                    if (destMemberCandidate.Row.TextId <= 0)
                    {
                        // The text id is copied, not the text: both member rows then refer to the
                        // same text row until the source is deleted.
                        destMemberCandidate.Row.TextId = sourceMember.Row.TextId;
                    }


                    destMemberCandidate.Row.DoNotWriteTraveltransactionLog = true;
                    sourceMember.Row.DoNotWriteTraveltransactionLog = true;
                    // The destination member is saved before the source member is deleted.
                    await destMemberCandidate.SaveAsync();
                    await sourceMember.DeleteAsync();
                }
                else
                {
                    sourceMember.Row.DoNotWriteTraveltransactionLog = true;
                    sourceMember.Row.PersonId = destinationPersonId;
                    // A destination person without a contact leaves the member's contact as it
                    // was.
                    if (destinationContactId != 0)
                    {
                        sourceMember.Row.ContactId = destinationContactId;
                    }

                    await sourceMember.SaveAsync();
                }
            }
        }

        /// <summary>
        /// Moves the source person's selection memberships. A membership in a selection the
        /// destination person is already in is deleted outright, with no fields merged. Any other
        /// membership moves to the destination person and, when non-zero, the destination contact.
        /// </summary>
        private static async Task UpdateSelectionMembersForPersonMergeAsync(int sourcePersonId, int destinationPersonId, int destinationContactId, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            markAsManuallyHandled("selectionmember");
            SelectionMemberRows sourceMembers = await SelectionMemberRows.GetFromIdxPersonIdAsync(sourcePersonId, cancellationToken);
            SelectionMemberRows destinationMembers = await SelectionMemberRows.GetFromIdxPersonIdAsync(destinationPersonId, cancellationToken);

            foreach (SelectionMemberRow sourceMember in sourceMembers)
            {
                SelectionMemberRow? destMemberCandidate = null;
                foreach (SelectionMemberRow destinationMember in destinationMembers)
                {
                    if (sourceMember.SelectionId == destinationMember.SelectionId)
                    {
                        destMemberCandidate = destinationMember;
                        break;
                    }
                }

                if (destMemberCandidate != null)
                {
                    sourceMember.DoNotWriteTraveltransactionLog = true;
                    await sourceMember.DeleteAsync();
                }
                else
                {
                    sourceMember.DoNotWriteTraveltransactionLog = true;
                    sourceMember.PersonId = destinationPersonId;
                    if (destinationContactId != 0)
                    {
                        sourceMember.ContactId = destinationContactId;
                    }
                    await sourceMember.SaveAsync();
                }
            }
        }

        /// <summary>
        /// Rewrites relation rows that carry both a person and a contact field, where the contact
        /// field sits directly before the person field. Only rows pointing at both the source
        /// person and the source contact change. They get the destination person and, when it is
        /// non-zero, the destination contact. Marking person keeps the person table itself out of
        /// the later generic pass in MergePersonsAsync.
        /// </summary>
        private static async Task UpdateCpRelationsForPersonMergeAsync(int sourcePersonId, int sourceContactId, int destinationPersonId, int destinationContactId, Action<string> markAsManuallyHandled, CancellationToken cancellationToken = default)
        {
            SoTable personTable = TablesInfo.GetPersonTableInfo().Definition;
            markAsManuallyHandled("person");

            foreach (SoRelation relation in personTable.GetRelations())
            {
                // Only relations in which the person table is the referenced side, and whose
                // referencing table is not one of the handled sub-tables, are considered.
                if (relation.PrimaryKey.Table == personTable && EntityManagementFunctions.IsGenericRelationTable(relation.ForeignKey.Table))
                {
                    // The contact relation on the field just before the person key, or null when
                    // there is none.
                    SoRelation? neighborContactRelation = GetNeighborContactRelation(relation);

                    TableInfo tableInfo = relation.ForeignKey.Table.GetTableInfo();
                    if (tableInfo != null)
                    {
                        FieldInfo personParentField = tableInfo.FindField(relation.ForeignKey.Name);
                        FieldInfo? contactParentField = neighborContactRelation != null ? tableInfo.FindField(neighborContactRelation.ForeignKey.Name) : null;
                        // Both fields are required. A relation without a neighbouring contact
                        // field is left here and picked up by UpdateRelationsAsync instead.
                        if (personParentField != null && contactParentField != null)
                        {
                            Select selectUpdate = S.NewSelect("UpdatePersonRelations");
                            selectUpdate.RestrictionAnd(personParentField.Equal(S.Parameter(sourcePersonId)));

                            if (neighborContactRelation != null)
                            {
                                selectUpdate.RestrictionAnd(contactParentField.Equal(S.Parameter(sourceContactId)));
                            }

                            // The contact field is passed as the second field only when the
                            // destination person has a contact; otherwise only the person field is
                            // rewritten.
                            await UpdateRowsAsync(selectUpdate, personParentField, destinationPersonId, neighborContactRelation != null && destinationContactId != 0 ? contactParentField : null, destinationContactId, cancellationToken);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns an id map into one batched update per activity row. Each row gets the mapped
        /// person. The contact is set to newContactId only when that person is non-zero, so rows
        /// left without a person keep their contact. Example: {101→55, 102→0} with newContactId 9
        /// gives row 101 person 55 and contact 9, and row 102 person 0 with its contact unchanged.
        /// Travel transaction logging is forced off for the batch.
        /// </summary>
        private static async Task UpdateContactPersonPairAsync(FieldInfo personIdField, FieldInfo contactIdField, Dictionary<int, int> modifyIds, int newContactId, CancellationToken cancellationToken = default)
        {
            // ForceOff on the batch and DoNotWriteTraveltransactionLog on each update keep these
            // changes out of the travel transaction log.
            BatchSave bs = new(BatchSave.TravelTransactionLogging.ForceOff);

            foreach (var kvp in modifyIds)
            {
                Update updatePerson = S.NewUpdate("MoveMerge");
                updatePerson.DoNotWriteTraveltransactionLog = true;
                updatePerson.SetPrimaryKey(personIdField.Parent.PrimaryKeyField);
                updatePerson.SetPrimaryKeyValue(S.Parameter(kvp.Key));
                updatePerson.FieldValuePairs.Add(personIdField, S.Parameter(kvp.Value));
                if (kvp.Value != 0)
                {
                    updatePerson.FieldValuePairs.Add(contactIdField, S.Parameter(newContactId));
                }
                bs.Add(updatePerson);
            }

            await BatchSaveProcessor.ExecuteBatchSaveAsync(bs, false, cancellationToken);
        }

        /// <summary>
        /// Selects the id and ActiveDate of every appointment owned by the source person and passes
        /// them to GetActivitiesToMoveAsync for the date split. destinationId is a person id when
        /// called from a merge and a contact id when called from a move; moves use only the keys of
        /// the result.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetAppointmentsToMoveAsync(int sourcePersonId, int destinationId, DateTime moveAfterDate, bool deleteSource, CancellationToken cancellationToken = default)
        {
            Select selectPersonAppointments = S.NewSelect("GetAppointmentsToMove");
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
            selectPersonAppointments.ReturnFields.Add(appointmentTableInfo.PrimaryKeyField);
            selectPersonAppointments.ReturnFields.Add(appointmentTableInfo.ActiveDate);
            selectPersonAppointments.RestrictionAnd(appointmentTableInfo.PersonId.Equal(S.Parameter(sourcePersonId)));
            return await GetActivitiesToMoveAsync(selectPersonAppointments, appointmentTableInfo.PrimaryKeyField, appointmentTableInfo.ActiveDate, destinationId, moveAfterDate, deleteSource, cancellationToken);
        }

        /// <summary>
        /// Selects the appointments in which the source person is the invited person. Those dated
        /// before moveAfterDate map to 0, and the rest map to destinationId. Unlike
        /// GetActivitiesToMoveAsync, earlier rows are always included. ToDictionaryAsync throws on
        /// a repeated key, which a primary-key select does not produce.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetParticipantsToMoveAsync(int sourcePersonId, int destinationId, DateTime moveAfterDate, bool deleteSource, CancellationToken cancellationToken = default)
        {
            TargetedSelect<AppointmentTableInfo> select = S.NewSelect<AppointmentTableInfo>(t => t.InvitedPersonId.Equal(sourcePersonId));
            select.ReturnFields.Add(select.Table.AppointmentId, select.Table.ActiveDate);
            return await select.RecordsAsync(cancellationToken).ToDictionaryAsync(
                r => r.Table.AppointmentId[r],
                r => r.Table.ActiveDate[r] < moveAfterDate ? 0 : destinationId,
                null,
                cancellationToken
                );
        }

        /// <summary>
        /// Appointments of the person dated strictly before moveAfterDate, each mapped to 0. The
        /// move updaters clear their person field.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetAppointmentsToLeaveBehindAsync(int sourcePersonId, DateTime moveAfterDate, CancellationToken cancellationToken = default)
        {
            Select selectPersonAppointments = S.NewSelect("GetAppointmentsToLeaveBehind");
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
            selectPersonAppointments.ReturnFields.Add(appointmentTableInfo.PrimaryKeyField);
            selectPersonAppointments.ReturnFields.Add(appointmentTableInfo.ActiveDate);
            selectPersonAppointments.RestrictionAnd(appointmentTableInfo.PersonId.Equal(S.Parameter(sourcePersonId)).And(appointmentTableInfo.ActiveDate.LessThan(S.Parameter(moveAfterDate))));
            return await GetActivitiesToLeaveBehindAsync(selectPersonAppointments, appointmentTableInfo.PrimaryKeyField, cancellationToken);
        }

        /// <summary>
        /// Sales of the source person, split on Saledate by GetActivitiesToMoveAsync.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetSalesToMoveAsync(int sourcePersonId, int destinationId, DateTime moveAfterDate, bool deleteSource, CancellationToken cancellationToken = default)
        {
            Select selectPersonSales = S.NewSelect("GetSalesToMove");
            SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();
            selectPersonSales.ReturnFields.Add(saleTableInfo.PrimaryKeyField);
            selectPersonSales.ReturnFields.Add(saleTableInfo.Saledate);
            selectPersonSales.RestrictionAnd(saleTableInfo.PersonId.Equal(S.Parameter(sourcePersonId)));
            return await GetActivitiesToMoveAsync(selectPersonSales, saleTableInfo.PrimaryKeyField, saleTableInfo.Saledate, destinationId, moveAfterDate, deleteSource, cancellationToken);
        }

        /// <summary>
        /// Sales of the person dated strictly before moveAfterDate, each mapped to 0.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetSalesToLeaveBehindAsync(int sourcePersonId, DateTime moveAfterDate, CancellationToken cancellationToken = default)
        {
            Select s = S.NewSelect("GetSalesToLeaveBehind");
            SaleTableInfo tableInfo = TablesInfo.GetSaleTableInfo();
            s.ReturnFields.Add(tableInfo.PrimaryKeyField);
            s.ReturnFields.Add(tableInfo.Saledate);
            s.RestrictionAnd(tableInfo.PersonId.Equal(S.Parameter(sourcePersonId)).And(tableInfo.Saledate.LessThan(S.Parameter(moveAfterDate))));
            return await GetActivitiesToLeaveBehindAsync(s, tableInfo.PrimaryKeyField, cancellationToken);
        }

        /// <summary>
        /// Chat sessions whose CustomerId is the source person, split on WhenStarted.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetChatSessionsToMoveAsync(int sourcePersonId, int destinationId, DateTime moveAfterDate, bool deleteSource, CancellationToken cancellationToken = default)
        {
            Select selectPersonSales = S.NewSelect("GetChatSessionsToMove");
            ChatSessionTableInfo tableInfo = TablesInfo.GetChatSessionTableInfo();
            selectPersonSales.ReturnFields.Add(tableInfo.PrimaryKeyField);
            selectPersonSales.ReturnFields.Add(tableInfo.WhenStarted);
            selectPersonSales.RestrictionAnd(tableInfo.CustomerId.Equal(S.Parameter(sourcePersonId)));
            return await GetActivitiesToMoveAsync(selectPersonSales, tableInfo.PrimaryKeyField, tableInfo.WhenStarted, destinationId, moveAfterDate, deleteSource, cancellationToken);
        }

        /// <summary>
        /// Chat sessions of the person started strictly before moveAfterDate, each mapped to 0.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetChatSessionsToLeaveBehindAsync(int sourcePersonId, DateTime moveAfterDate, CancellationToken cancellationToken = default)
        {
            Select s = S.NewSelect("GetChatSessionsToLeaveBehind");
            ChatSessionTableInfo tableInfo = TablesInfo.GetChatSessionTableInfo();
            s.ReturnFields.Add(tableInfo.PrimaryKeyField);
            s.ReturnFields.Add(tableInfo.WhenStarted);
            s.RestrictionAnd(tableInfo.CustomerId.Equal(S.Parameter(sourcePersonId)).And(tableInfo.WhenStarted.LessThan(S.Parameter(moveAfterDate))));
            return await GetActivitiesToLeaveBehindAsync(s, tableInfo.PrimaryKeyField, cancellationToken);
        }

        /// <summary>
        /// Tickets whose CustId is the source person, split on CreatedAt.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetTicketsToMoveAsync(int sourcePersonId, int destinationId, DateTime moveAfterDate, bool deleteSource, CancellationToken cancellationToken = default)
        {
            Select selectPersonSales = S.NewSelect("GetTicketsToMove");
            TicketTableInfo tableInfo = TablesInfo.GetTicketTableInfo();
            selectPersonSales.ReturnFields.Add(tableInfo.PrimaryKeyField);
            selectPersonSales.ReturnFields.Add(tableInfo.CreatedAt);
            selectPersonSales.RestrictionAnd(tableInfo.CustId.Equal(S.Parameter(sourcePersonId)));
            return await GetActivitiesToMoveAsync(selectPersonSales, tableInfo.PrimaryKeyField, tableInfo.CreatedAt, destinationId, moveAfterDate, deleteSource, cancellationToken);
        }

        /// <summary>
        /// Tickets of the person created strictly before moveAfterDate, each mapped to 0.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetTicketsToLeaveBehindAsync(int sourcePersonId, DateTime moveAfterDate, CancellationToken cancellationToken = default)
        {
            Select s = S.NewSelect("GetTicketsToLeaveBehind");
            TicketTableInfo tableInfo = TablesInfo.GetTicketTableInfo();
            s.ReturnFields.Add(tableInfo.PrimaryKeyField);
            s.ReturnFields.Add(tableInfo.CreatedAt);
            s.RestrictionAnd(tableInfo.CustId.Equal(S.Parameter(sourcePersonId)).And(tableInfo.CreatedAt.LessThan(S.Parameter(moveAfterDate))));
            return await GetActivitiesToLeaveBehindAsync(s, tableInfo.PrimaryKeyField, cancellationToken);
        }

        /// <summary>
        /// Reads the select and builds a map from primary key to new value. A row dated on or after
        /// moveAfterDate maps to destinationId. An earlier row maps to 0 only when deleteSource is
        /// set and is left out otherwise. Example: row A before the date and row B after it give
        /// {A:0, B:dest} with deleteSource, and {B:dest} without. With DateTime.MinValue, no row is
        /// earlier.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetActivitiesToMoveAsync(Select s, FieldInfo primaryKey, FieldInfo dateField, int destinationId, DateTime moveAfterDate, bool deleteSource, CancellationToken cancellationToken = default)
        {
            //We can't modify the collection inside while reading, so we save the ids and does the modifications afterwards

            Dictionary<int, int> idsToModify = [];

            using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(s, cancellationToken: cancellationToken))
            {
                while (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    // Activity is before the moveAfterDate
                    if (qeh.Reader.GetDateTime(dateField) < moveAfterDate)
                    {
                        if (deleteSource)
                        {
                            idsToModify[qeh.Reader.GetInt32(primaryKey)] = 0;
                        }
                        continue;
                    }
                    // Activity is on or after the moveAfterDate
                    else
                    {
                        // The indexer is used rather than Add, so a repeated key overwrites
                        // instead of throwing.
                        idsToModify[qeh.Reader.GetInt32(primaryKey)] = destinationId;
                    }
                }
            }
            return idsToModify;
        }

        /// <summary>
        /// Maps every row of the select to 0; the select itself restricts to the rows dated before
        /// the cut-off.
        /// </summary>
        private static async Task<Dictionary<int, int>> GetActivitiesToLeaveBehindAsync(Select s, FieldInfo primaryKey, CancellationToken cancellationToken = default)
        {
            //We can't modify the collection inside while reading, so we save the ids and does the modifications afterwards

            Dictionary<int, int> idsToModify = [];

            using (QueryExecutionHelper? qeh = await QueryExecutionHelper.ExecuteReaderAsync(s, cancellationToken: cancellationToken))
            {
                while (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    idsToModify[qeh.Reader.GetInt32(primaryKey)] = 0;
                }
            }
            return idsToModify;
        }

        /// <summary>
        /// Two steps with different reads. Appointments on or after moveAfterDate get the
        /// destination contact and keep the person. Earlier appointments then lose their person but
        /// keep the old contact. The first step does not change PersonId, so the second select
        /// still finds the earlier rows. With deleteSource false, the move map holds only the later
        /// rows.
        /// </summary>
        private static async Task UpdateAppointmentsForPersonMoveAsync(int personId, int destinationContactId, DateTime moveAfterDate, CancellationToken cancellationToken = default)
        {
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
            await UpdateRowsAsync((await GetAppointmentsToMoveAsync(personId, destinationContactId, moveAfterDate, false, cancellationToken)).Keys.ToList(), appointmentTableInfo.PrimaryKeyField, appointmentTableInfo.ContactId, destinationContactId, cancellationToken);
            await UpdateRowsAsync((await GetAppointmentsToLeaveBehindAsync(personId, moveAfterDate, cancellationToken)).Keys.ToList(), appointmentTableInfo.PrimaryKeyField, appointmentTableInfo.PersonId, 0, cancellationToken);
        }

        /// <summary>
        /// Sales follow the same two steps: later sales get the destination contact, and earlier
        /// ones lose their person.
        /// </summary>
        private static async Task UpdateSalesForPersonMoveAsync(int personId, int destinationContactId, DateTime moveAfterDate, CancellationToken cancellationToken = default)
        {
            SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();
            await UpdateRowsAsync((await GetSalesToMoveAsync(personId, destinationContactId, moveAfterDate, false, cancellationToken)).Keys.ToList(), saleTableInfo.PrimaryKeyField, saleTableInfo.ContactId, destinationContactId, cancellationToken);
            await UpdateRowsAsync((await GetSalesToLeaveBehindAsync(personId, moveAfterDate, cancellationToken)).Keys.ToList(), saleTableInfo.PrimaryKeyField, saleTableInfo.PersonId, 0, cancellationToken);
        }

        /// <summary>
        /// Chat sessions follow the same two steps, clearing CustomerId on the earlier sessions.
        /// </summary>
        private static async Task UpdateChatSessionsForPersonMoveAsync(int personId, int destinationContactId, DateTime moveAfterDate, CancellationToken cancellationToken = default)
        {
            ChatSessionTableInfo chatTableInfo = TablesInfo.GetChatSessionTableInfo();
            await UpdateRowsAsync((await GetChatSessionsToMoveAsync(personId, destinationContactId, moveAfterDate, false, cancellationToken)).Keys.ToList(), chatTableInfo.PrimaryKeyField, chatTableInfo.ContactId, destinationContactId, cancellationToken);
            await UpdateRowsAsync((await GetChatSessionsToLeaveBehindAsync(personId, moveAfterDate, cancellationToken)).Keys.ToList(), chatTableInfo.PrimaryKeyField, chatTableInfo.CustomerId, 0, cancellationToken);
        }

        /// <summary>
        /// Tickets follow the same two steps, clearing CustId on the earlier ones. MovePersonAsync
        /// passes DateTime.MinValue, which leaves the second step with no rows.
        /// </summary>
        private static async Task UpdateTicketsForPersonMoveAsync(int personId, int destinationContactId, DateTime moveAfterDate, CancellationToken cancellationToken = default)
        {
            TicketTableInfo ticketTableInfo = TablesInfo.GetTicketTableInfo();
            await UpdateRowsAsync((await GetTicketsToMoveAsync(personId, destinationContactId, moveAfterDate, false, cancellationToken)).Keys.ToList(), ticketTableInfo.PrimaryKeyField, ticketTableInfo.ContactId, destinationContactId, cancellationToken);
            await UpdateRowsAsync((await GetTicketsToLeaveBehindAsync(personId, moveAfterDate, cancellationToken)).Keys.ToList(), ticketTableInfo.PrimaryKeyField, ticketTableInfo.CustId, 0, cancellationToken);
        }

        /// <summary>
        /// Rewrites the contact field, next to the person field, of relation rows and project and
        /// selection member rows that belong to the moving person. The person field itself stays.
        /// Only relations where the field directly before the person key is a contact foreign key
        /// qualify. Example: a row holding contact 4 and person 42, after person 42 moves to
        /// contact 9, holds contact 9 and person 42.
        /// </summary>
        private static async Task UpdateRelationsForPersonMoveAsync(int sourcePersonId, int destinationContactId, CancellationToken cancellationToken = default)
        {
            SoTable personTable = TablesInfo.GetPersonTableInfo().Definition;
            SoTable projectMemberTable = TablesInfo.GetProjectMemberTableInfo().Definition;
            SoTable selectionMemberTable = TablesInfo.GetSelectionMemberTableInfo().Definition;

            foreach (SoRelation relation in personTable.GetRelations())
            {
                // Project and selection members are in the sub-table list, so they are admitted
                // here by name; the generic filter alone would skip them.
                if (relation.PrimaryKey.Table == personTable && (EntityManagementFunctions.IsGenericRelationTable(relation.ForeignKey.Table) || relation.ForeignKey.Table == projectMemberTable || relation.ForeignKey.Table == selectionMemberTable))
                {
                    // taking care of the relation we have to deal with
                    SoRelation? neighborContactRelation = GetNeighborContactRelation(relation);
                    if (neighborContactRelation != null)
                    {

                        TableInfo tableInfo = relation.ForeignKey.Table.GetTableInfo();
                        if (tableInfo != null)
                        {
                            FieldInfo personParentField = tableInfo.FindField(relation.ForeignKey.Name);
                            FieldInfo? contactParentField = neighborContactRelation != null ? tableInfo.FindField(neighborContactRelation.ForeignKey.Name) : null;
                            if (personParentField != null && contactParentField != null)
                            {
                                Select selectUpdate = S.NewSelect("UpdatePersonRelations");
                                selectUpdate.ReturnFields.Add(tableInfo.PrimaryKeyField);
                                selectUpdate.RestrictionAnd(personParentField.Equal(S.Parameter(sourcePersonId)));
                                // Every row whose person field equals the moving person gets
                                // destinationContactId in the neighbouring contact field, whatever
                                // contact it held before.
                                await UpdateRowsAsync(selectUpdate, contactParentField, destinationContactId, cancellationToken);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies a person's fields, info text, phones by type, address, emails and every udef
        /// value onto another person in memory; nothing is saved here. The flag is applied to the
        /// destination row and both udef rows, so their later save writes or skips the travel
        /// transaction log as one. Ids, contact and rank are not copied.
        /// </summary>
        private static async Task CopyPersonDataAsync(Person sourcePerson, Person destinationPerson, bool doNotWriteTravelTransactionLog)
        {
            destinationPerson.Row.DoNotWriteTraveltransactionLog = doNotWriteTravelTransactionLog;
            destinationPerson.Row.BusinessIdx = sourcePerson.Row.BusinessIdx;
            destinationPerson.Row.CategoryIdx = sourcePerson.Row.CategoryIdx!;
            destinationPerson.Row.CountryId = sourcePerson.Row.CountryId;
            destinationPerson.Row.DayOfBirth = sourcePerson.Row.DayOfBirth;
            destinationPerson.Row.Department = sourcePerson.Row.Department!;
            destinationPerson.Row.Firstname = sourcePerson.Row.Firstname;
            destinationPerson.Row.Kanafname = sourcePerson.Row.Kanafname;
            destinationPerson.Row.Kanalname = sourcePerson.Row.Kanalname;
            destinationPerson.Row.Lastname = sourcePerson.Row.Lastname;
            destinationPerson.Row.MiddleName = sourcePerson.Row.MiddleName!;
            destinationPerson.Row.MonthOfBirth = sourcePerson.Row.MonthOfBirth;
            destinationPerson.Row.Mrmrs = sourcePerson.Row.Mrmrs!;
            destinationPerson.Row.Nomailing = sourcePerson.Row.Nomailing;
            destinationPerson.Row.PhonePresent = sourcePerson.Row.PhonePresent;
            destinationPerson.Row.PositionIdx = sourcePerson.Row.PositionIdx;
            destinationPerson.Row.Post1 = sourcePerson.Row.Post1!;
            destinationPerson.Row.Post2 = sourcePerson.Row.Post2;
            destinationPerson.Row.Post3 = sourcePerson.Row.Post3!;
            destinationPerson.Row.Retired = sourcePerson.Row.Retired;
            destinationPerson.Row.Salutation = sourcePerson.Row.Salutation!;
            destinationPerson.Row.Title = sourcePerson.Row.Title!;
            destinationPerson.Row.Usepersonaddress = sourcePerson.Row.Usepersonaddress;
            destinationPerson.Row.YearOfBirth = sourcePerson.Row.YearOfBirth;
            // Plain text copy; the destination's note is saved with the person.
            destinationPerson.Info.Text = sourcePerson.Info.Text;

            //Phonenumbers
            foreach (PhoneRow sourceRow in sourcePerson.MobilePhones)
            {
                // Each phone collection is copied into the matching collection on the new person,
                // which sets the phone type there.
                CopyPhoneRowData(sourceRow, destinationPerson.MobilePhones.AddNew());
            }

            foreach (PhoneRow sourceRow in sourcePerson.PrivatePhones)
            {
                CopyPhoneRowData(sourceRow, destinationPerson.PrivatePhones.AddNew());
            }

            foreach (PhoneRow sourceRow in sourcePerson.OfficePhones)
            {
                CopyPhoneRowData(sourceRow, destinationPerson.OfficePhones.AddNew());
            }

            //Faxes

            foreach (PhoneRow sourceRow in sourcePerson.Faxes)
            {
                CopyPhoneRowData(sourceRow, destinationPerson.Faxes.AddNew());
            }

            //Pagers
            foreach (PhoneRow sourceRow in sourcePerson.Pagers)
            {
                CopyPhoneRowData(sourceRow, destinationPerson.Pagers.AddNew());
            }

            //Addresses
            CopyAddressRowData(sourcePerson.Address, destinationPerson.Address);

            //Email
            EmailRows sourceEmails = await sourcePerson.GetEmailsAsync();

            foreach (EmailRow sourceEmail in sourceEmails)
            {
                CopyEmailRowData(sourceEmail, (await destinationPerson.GetEmailsAsync()).AddNew());
            }

            // As this transfers ALL the UDEF fields on a person no need to explicitly transfer the UDEFs
            IEnumerable<string> progIds = await sourcePerson.UdefHelper.GetProgIdsAsync();
            foreach (string progId in progIds)
            {
                await destinationPerson.UdefHelper.SetValueAsync(progId, sourcePerson.UdefHelper.GetValue(progId));
            }
            destinationPerson.UdefSmall.DoNotWriteTraveltransactionLog = doNotWriteTravelTransactionLog;
            destinationPerson.UdefLarge.DoNotWriteTraveltransactionLog = doNotWriteTravelTransactionLog;
        }


        /// <summary>
        /// Adds a restriction that modifyField equals sourceValue to the caller's select, then sets
        /// modifyField to destValue on every matching row. The caller's select is changed by this
        /// call.
        /// </summary>
        private static async Task UpdateActivitiesAsync(Select s, FieldInfo modifyField, int sourceValue, int destValue, CancellationToken cancellationToken)
        {
            s.RestrictionAnd(modifyField.Equal(S.Parameter(sourceValue)));
            await EntityManagementFunctions.UpdateRowsAsync(s, modifyField, destValue, cancellationToken);
        }

        /// <summary>
        /// Rewrites plain foreign keys that point at a record. For each relation in which the given
        /// table is the referenced side and the referencing table is generic and not excluded,
        /// every row whose key field holds sourceId gets destId. Relations where the table is the
        /// referencing side, and tables or fields not found in TablesInfo, are skipped.
        /// </summary>
        private static async Task UpdateRelationsAsync(SoTable table, int sourceId, int destId, IEnumerable<SoTable>? excludeTables = null, CancellationToken cancellationToken = default)
        {
            // A null exclusion list becomes an empty set, so callers can pass null to exclude
            // nothing.
            HashSet<SoTable> exclusionSet = new(excludeTables ?? Enumerable.Empty<SoTable>());
            foreach (SoRelation relation in table.GetRelations())
            {
                if (relation.PrimaryKey.Table != table)
                    continue;
                SoTable foreignTable = relation.ForeignKey.Table;
                if (!IsGenericRelationTable(foreignTable) || exclusionSet.Contains(foreignTable))
                    continue;

                TableInfo ti = foreignTable.GetTableInfo();
                if (ti == null)
                    continue;

                FieldInfo parentField = ti.FindField(relation.ForeignKey.Name);
                if (parentField == null)
                    continue;

                Select s = S.NewSelect("UpdateRelations");
                s.RestrictionAnd(parentField.Equal(S.Parameter(sourceId)));
                await UpdateRowsAsync(s, parentField, destId, cancellationToken);
            }
        }

        /// <summary>
        /// Repoints ejournal selection results. Result-set rows reached from selections on
        /// tableName through the meta-result table, and whose RefId equals sourceId, get destId.
        /// Because the selection table is matched by name, a person merge touches only person
        /// selections and a contact merge only contact selections.
        /// </summary>
        private static async Task UpdateEjournalSelectionsAsync(string tableName, int sourceId, int destId, CancellationToken cancellationToken = default)
        {
            EjselectionTableInfo eji = TablesInfo.GetEjselectionTableInfo();
            EjselMetaResultTableInfo emri = TablesInfo.GetEjselMetaResultTableInfo();
            EjselResultSetTableInfo erti = TablesInfo.GetEjselResultSetTableInfo();
            Select s = S.NewSelect("UpdateEjournalSelections");
            s.RestrictionAnd(eji.EjTable.Equal(S.Parameter(tableName)));
            s.RestrictionAnd(erti.RefId.Equal(S.Parameter(sourceId)));
            s.JoinRestriction.InnerJoin(eji.PrimaryKeyField.Equal(emri.Ejselection));
            s.JoinRestriction.InnerJoin(emri.PrimaryKeyField.Equal(erti.MetaResult));
            await UpdateRowsAsync(s, erti.RefId, destId, cancellationToken);
        }

        /// <summary>
        /// Adds the primary key to the select's return fields, which changes the caller's select,
        /// and reads every id. With a join, the same id can appear more than once in the list.
        /// </summary>
        private static async Task<List<int>> GetIdsToModifyAsync(Select s, FieldInfo primaryKeyField, CancellationToken cancellationToken)
        {
            List<int> idsToModify = [];
            s.ReturnFields.Add(primaryKeyField);

            using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(s, cancellationToken: cancellationToken))
            {
                while (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    idsToModify.Add(qeh.Reader.GetInt32(primaryKeyField));
                }
            }

            return idsToModify;
        }

        // universalRel are table+recordid pairs that we want to update, but their fields may not take part in an explicit relation
        private static async Task UpdateUniversalRelationsAsync(SoTable sourceTable, int sourceId, int destId, CancellationToken cancellationToken)
        {
            IEnumerable<SoTable> tables = QuadaDor.GetCurrent().Dictionary.Tables.Cast<SoTable>()
                .Where(t => IsUniversalRelationTable(t));
            await UpdateUniversalRelationsWithConstraintsAsync(sourceTable, sourceId, destId, null, tables.ToList(), tableInfo => S.NewSelect("EMF univ.rel"), cancellationToken);
        }

        /// <summary>
        /// Repoints rows of the relations table, checking each one for a duplicate. Before a link
        /// is repointed from the source record to destId, it looks for an existing link with the
        /// same tables, reldef and endpoints as the repointed one. If one exists, the link is
        /// deleted instead of updated. Example: linking table P record 5 to contact 7 with reldef
        /// 3, and merging 5 into 8. If a P 8 to contact 7 reldef 3 link exists, the old link is
        /// deleted; otherwise it becomes P 8 to contact 7.
        /// </summary>
        private static async Task UpdateLinksAsync(SoTable table, int sourceId, int destId, CancellationToken cancellationToken)
        {
            await UpdateUniversalRelationsWithConstraintsAsync(table, sourceId, destId, async (tableInfo, reader, update, innerCancellationToken) =>
            {
                // check for dupes, a link between dest and the same neighbor as the source link
                // didn't want to do this from SQL, only works for SQL server
                Select s = S.NewSelect("EMF Link dupcheck");
                RelationsTableInfo rti = (RelationsTableInfo)tableInfo;
                // The generic update only contains the record fields that pointed at the source.
                // Those fields take destId in the duplicate search, and the others keep their
                // current value.
                bool setSourceRecord = update.FieldValuePairs.HasField(rti.SourceRecord);
                bool setDestRecord = update.FieldValuePairs.HasField(rti.DestinationRecord);
                s.Restriction = rti.SourceTable.Equal(S.Parameter(reader.GetInt16(rti.SourceTable), true))
                    .And(rti.SourceRecord.Equal(S.Parameter(setSourceRecord ? destId : reader.GetInt32(rti.SourceRecord))))
                    .And(rti.DestinationTable.Equal(S.Parameter(reader.GetInt16(rti.DestinationTable), true)))
                    .And(rti.DestinationRecord.Equal(S.Parameter(setDestRecord ? destId : reader.GetInt32(rti.DestinationRecord))))
                    .And(rti.ReldefId.Equal(S.Parameter(reader.GetInt32(rti.ReldefId))));
                s.ReturnFields.Add(rti.RelationId);

                using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(s, cancellationToken: cancellationToken))
                {
                    if (await qeh.Reader.ReadAsync(innerCancellationToken))
                    {
                        // dup found, delete this relation
                        Delete d = S.NewDelete("EMF Link dup delete");
                        d.SetPrimaryKey(rti.RelationId);
                        d.SetPrimaryKeyValue(S.Parameter(reader.GetInt32(rti.RelationId)));
                        // The Delete replaces the Update in the batch, so the repointed row never
                        // collides with the existing one.
                        return d;
                    }
                }
                // No duplicate exists, so the prepared update is used unchanged.
                return update;
            }, new() { TablesInfo.GetRelationsTableInfo().Definition }, tableInfo =>
            {
                Select s = S.NewSelect("EMF links");
                // The reldef id is needed in every row so the duplicate check can compare it.
                s.ReturnFields.Add(((RelationsTableInfo)tableInfo).ReldefId);
                return s;
            }, cancellationToken);
        }

        /// <summary>
        /// Callback that receives a row's prepared Update and returns the statement to batch in its
        /// place: the update itself or a replacement such as a Delete.
        /// </summary>
        private delegate Task<PrivateSave> UpdateOrDeleteAsync(TableInfo tableInfo, SoDataReader reader, Update update, CancellationToken cancellationToken);

        /// <summary>
        /// Supplies the base select for a table. Restrictions and return fields are then added to
        /// it.
        /// </summary>
        private delegate Select GetSelect(TableInfo tableInfo);

        /// <summary>
        /// Update records in tables. Selects all records from the tables in tablesToUpdate
        /// that has a sourceTable-sourceId reference somewhere as a forign key, and updates that foreign key
        /// to reference destId
        /// </summary>
        /// <param name="sourceTable">
        /// The source table
        /// </param>
        /// <param name="sourceId">
        /// Updated records will be changed to reference destId
        /// </param>
        /// <param name="destId">
        /// The primay key value of the destination record
        /// </param>
        /// <param name="updateOrDelete">
        /// Can decide if we should delete the row instead (so we avoid constraint failiures)
        /// </param>
        /// <param name="tablesToUpdate"></param>
        /// <param name="getSelect">
        /// Function(tableInfo) that should return the Select to get all rows that will be updated by this call.
        /// </param>
        /// <param name="cancellationToken"></param>
        private static async Task UpdateUniversalRelationsWithConstraintsAsync(SoTable sourceTable, int sourceId, int destId, UpdateOrDeleteAsync? updateOrDelete, List<SoTable> tablesToUpdate, GetSelect getSelect, CancellationToken cancellationToken = default)
        {
            // For each table, finds adjacent field pairs where a table-number field is directly
            // followed by a record-id field, selects rows where any pair points at the source
            // record, and batches one update per row that sets those record ids to destId. Tables
            // without a pair are skipped. Example: fields Link at index 4 (table number) and
            // LinkId at 5 (record id) form one pair.
            foreach (SoTable t in tablesToUpdate)
            {
                List<UniversalRelation>? uRelations = null;
                TableInfo tableInfo = TablesInfo.GetTableInfo(t);
                // look for TableNumber-RecordId uRelations
                for (int i = 0; i < t.NumFields - 1; i++)
                {
                    if (t.Fields[i].IsTableNumber && t.Fields[i + 1].IsRecordId)
                    {
                        if (uRelations == null)
                        {
                            uRelations = new List<UniversalRelation>(2);
                            tableInfo = TablesInfo.GetTableInfo(t);
                        }
                        uRelations.Add(new(tableInfo.FindField(t.Fields[i].Name), tableInfo.FindField(t.Fields[i + 1].Name)));
                    }
                }

                if (uRelations == null)
                {
                    continue;// no uRelations found in this table, skip to next
                }

                // The pairs are ORed, so a row matches when any of its pairs points at the source
                // record. The table number stays as it is, because source and destination are in
                // the same table; only record ids change.
                Select s = getSelect(tableInfo);
                foreach (UniversalRelation ur in uRelations)
                {
                    s.RestrictionOr(ur.TableNumber.Equal(S.Parameter(sourceTable.TableNumber)).And(ur.RecordId.Equal(S.Parameter(sourceId))));
                    // make sure we pull all the relevant fields
                    s.ReturnFields.Add(ur.TableNumber, ur.RecordId);
                }
                s.ReturnFields.Add(tableInfo.PrimaryKeyField);
                // Fields marked as hash fields or hash sources are read with each row and written
                // back into the update. Every update therefore carries all hash-related fields of
                // the row.
                List<FieldInfo> hashFields = [];
                // there may be a better criterion for this, for example only use primary key columns and nonprimarykey hash columns
                foreach (FieldInfo fi in tableInfo.All)
                {
                    if (fi.Definition.IsHashField || fi.Definition.IsHashSource)
                    {
                        s.ReturnFields.Add(fi);
                        hashFields.Add(fi);
                    }
                }
                s.ReturnFields.Add(tableInfo.PrimaryKeyField);
                // One parameter for destId is shared by every update in the batch.
                Parameter destParam = S.Parameter(destId);

                // skip the traveltransactionlog, it gets updated afterwards instead
                BatchSave bs = new BatchSave(BatchSave.TravelTransactionLogging.ForceOff);

                using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(s, cancellationToken: cancellationToken))
                {
                    while (await qeh.Reader.ReadAsync(cancellationToken))
                    {
                        Update u = S.NewUpdate("EMF UpdateUniversalRelations");
                        u.DoNotWriteTraveltransactionLog = true;
                        u.SetPrimaryKey(tableInfo.PrimaryKeyField);
                        u.SetPrimaryKeyValue(S.Parameter(qeh.Reader.GetInt32(tableInfo.PrimaryKeyField)));
                        foreach (UniversalRelation ur in uRelations)
                        {
                            // Each pair is tested on its own, because the OR restriction lets
                            // through rows where only some pairs point at the source. A pair
                            // pointing elsewhere is left unchanged.
                            if (qeh.Reader.GetInt16(ur.TableNumber) == sourceTable.TableNumber && qeh.Reader.GetInt32(ur.RecordId) == sourceId)
                            {
                                u.FieldValuePairs.Add(ur.RecordId, destParam);
                            }
                        }
                        foreach (FieldInfo hashField in hashFields)
                        {
                            // A hash field that is also being repointed keeps destId; it is not
                            // overwritten with the value read.
                            if (!u.FieldValuePairs.HasField(hashField))
                            {
                                u.FieldValuePairs.Add(hashField, S.Parameter(qeh.Reader.GetValue(hashField)));
                            }
                        }

                        // With a callback, the callback decides per row and may return a Delete
                        // instead of the update.
                        if (updateOrDelete == null)
                            bs.Add(u);
                        else
                            bs.Add(await updateOrDelete(tableInfo, qeh.Reader, u, cancellationToken));
                    }
                }

                // One batch per table, executed after its reader is closed.
                await BatchSaveProcessor.ExecuteBatchSaveAsync(bs, false, cancellationToken);
            }
        }

        // Update rowsToUpdate.firstField to firstValue
        private static async Task UpdateRowsAsync(Select rowsToUpdate, FieldInfo firstField, int firstValue, CancellationToken cancellationToken = default)
        {
            // The single-field form of the overload below; the second field is null and its value
            // unused.
            await UpdateRowsAsync(rowsToUpdate, firstField, firstValue, null, 0, cancellationToken);
        }

        // Update rowsToUpdate.firstField to firstValue, and if it's set, secondField to secondValue
        private static async Task UpdateRowsAsync(Select rowsToUpdate, FieldInfo firstField, int firstValue, FieldInfo? secondField, int secondValue, CancellationToken cancellationToken = default)
        {
            // make sure these fields get updated
            TableInfo tableInfo = firstField.Parent;
            // Updates every row the select returns. firstField is set to firstValue and, when
            // given, secondField to secondValue. Both fields must belong to firstField's table,
            // whose primary key and hash fields are added to the select's return fields. The
            // caller's select is changed by this call.
            List<FieldInfo> hashFields = [];
            foreach (FieldInfo fi in tableInfo.All)
            {
                if (fi.Definition.IsHashField || fi.Definition.IsHashSource)
                {
                    rowsToUpdate.ReturnFields.Add(fi);
                    hashFields.Add(fi);
                }
            }
            rowsToUpdate.ReturnFields.Add(tableInfo.PrimaryKeyField);

            // Parameters are created once and shared by every update in the batch.
            Parameter firstParam = S.Parameter(firstValue);
            Parameter secondParam = S.Parameter(secondValue);

            // skip the traveltransactionlog, it gets updated afterwards instead
            BatchSave bs = new BatchSave(BatchSave.TravelTransactionLogging.ForceOff);


            // All rows are read first and the batch runs after the reader is disposed, so no row
            // is changed while the select is still reading.
            using (QueryExecutionHelper qeh = await QueryExecutionHelper.ExecuteReaderAsync(rowsToUpdate, cancellationToken: cancellationToken))
            {
                while (await qeh.Reader.ReadAsync(cancellationToken))
                {
                    Update u = S.NewUpdate("EMF UpdateRows");
                    u.DoNotWriteTraveltransactionLog = true;
                    u.SetPrimaryKey(tableInfo.PrimaryKeyField);
                    u.SetPrimaryKeyValue(S.Parameter(qeh.Reader.GetInt32(tableInfo.PrimaryKeyField)));

                    bool setFirst = false;
                    bool setSecond = false;

                    // Hash fields are always written back, with their read values or with the new
                    // value when the field being changed is itself a hash field. setFirst/setSecond
                    // record this and skip the later Add, so the field is not added twice.
                    foreach (FieldInfo hashField in hashFields)
                    {
                        if (hashField == firstField)
                            u.FieldValuePairs.Add(hashField, firstParam);
                        else if (secondField != null && hashField == secondField)
                            u.FieldValuePairs.Add(hashField, secondParam);
                        else
                            u.FieldValuePairs.Add(hashField, S.Parameter(qeh.Reader.GetValue(hashField)));
                        setFirst |= hashField == firstField;
                        setSecond |= hashField == secondField;
                    }
                    // Example: when firstField is a hash field it was already added with
                    // firstParam in the loop, setFirst is true, and it is not added again here.
                    if (!setFirst)
                    {
                        u.FieldValuePairs.Add(firstField, firstParam);
                    }
                    if (secondField != null && !setSecond)
                    {
                        u.FieldValuePairs.Add(secondField, secondParam);
                    }
                    bs.Add(u);
                }
            }

            await BatchSaveProcessor.ExecuteBatchSaveAsync(bs, false, cancellationToken);
        }

        /// <summary>
        /// Sets one field to one value on every row whose primary key is in the list, as one
        /// batched update per id with logging forced off. An empty list leads to an empty batch
        /// being executed.
        /// </summary>
        private static async Task UpdateRowsAsync(List<int> idsToModify, FieldInfo primaryKeyField, FieldInfo destinationField, int destinationValue, CancellationToken cancellationToken = default)
        {
            // skip the traveltransactionlog, it gets updated afterwards instead
            BatchSave bs = new BatchSave(BatchSave.TravelTransactionLogging.ForceOff);

            foreach (int id in idsToModify)
            {
                Update u = S.NewUpdate("MoveMergeUpdateRows");
                u.DoNotWriteTraveltransactionLog = true;
                u.SetPrimaryKey(primaryKeyField);
                u.SetPrimaryKeyValue(S.Parameter(id));
                u.FieldValuePairs.Add(destinationField, S.Parameter(destinationValue));
                bs.Add(u);
            }

            await BatchSaveProcessor.ExecuteBatchSaveAsync(bs, false, cancellationToken);
        }

        /// <summary>
        /// Deletes the listed rows by primary key in one batch with travel transaction logging off.
        /// No cancellation token is passed to the batch.
        /// </summary>
        private static async Task DeleteRowsAsync(List<int> idsToDelete, FieldInfo primaryKeyField)
        {
            // skip the traveltransactionlog, it gets updated afterwards instead
            BatchSave bs = new BatchSave(BatchSave.TravelTransactionLogging.ForceOff);

            foreach (int id in idsToDelete)
            {
                Delete d = S.NewDelete("MoveMergeDeleteRows");
                d.DoNotWriteTraveltransactionLog = true;
                d.SetPrimaryKey(primaryKeyField);
                d.SetPrimaryKeyValue(S.Parameter(id));
                bs.Add(d);
            }

            await BatchSaveProcessor.ExecuteBatchSaveAsync(bs, false, default);
        }




        /// <summary>
        /// Moves or copies phone numbers onto a destination collection. A source number already
        /// present on the destination is skipped; numbers are compared as exact strings. New rows
        /// get ranks after the current highest destination rank. Example: destination ranks 1 and
        /// 2, and source numbers A (new) and B (already there): A is ranked 3 and B is skipped.
        /// With allowMultiplePhonesOnTarget false, the loop stops as soon as the destination holds
        /// any phone.
        /// </summary>
        private static async Task MovePhoneRowsAsync(PhoneRows sourceRows, PhoneRows destinationPhones, Action<PhoneRow> moveRowAction, bool copyInsteadofMove, bool allowMultiplePhonesOnTarget, CancellationToken cancellationToken = default)
        {
            // An empty destination starts numbering at 0, so the first added number gets rank 1.
            short currentMax = destinationPhones.Any() ? destinationPhones.Max(r => ((PhoneRow)r).Rank) : (short)0;
            foreach (PhoneRow sourceRow in sourceRows)
            {
                if (!destinationPhones.RowExists(sourceRow, (source, dest) => source.Phone == dest.Phone))
                {
                    if (copyInsteadofMove)
                    {
                        if (destinationPhones.Count > 0 && !allowMultiplePhonesOnTarget)
                            break;

                        // In copy mode the new row is added to destinationPhones, so a later
                        // source row with the same number finds it and is skipped.
                        PhoneRow dest = destinationPhones.AddNew();
                        await dest.SetDefaultsAsync(cancellationToken);
                        moveRowAction(dest);
                        CopyPhoneRowData(sourceRow, dest);
                        dest.Rank = ++currentMax;
                        await dest.SaveAsync();
                    }
                    else
                    {
                        if (destinationPhones.Count > 0 && !allowMultiplePhonesOnTarget)
                            break;

                        // In move mode, the source row itself gets the new owner and rank and is
                        // saved without a travel transaction log entry.
                        sourceRow.DoNotWriteTraveltransactionLog = true;
                        moveRowAction(sourceRow);
                        sourceRow.Rank = ++currentMax;
                        await sourceRow.SaveAsync();
                    }
                }
            }
            return;
        }

        /// <summary>
        /// Copies type, number, description and validity only; owner and rank are set by the
        /// caller.
        /// </summary>
        private static void CopyPhoneRowData(PhoneRow sourceRow, PhoneRow newRow)
        {
            newRow.PtypeIdx = sourceRow.PtypeIdx;
            newRow.Phone = sourceRow.Phone;
            newRow.Description = sourceRow.Description;
            newRow.ValidFrom = sourceRow.ValidFrom;
            newRow.ValidTo = sourceRow.ValidTo;
        }



        ///makes a copy of source to dest, if dest is empty
        private static async Task MoveAddressRowAsync(AddressRow source, AddressRow dest, Action<AddressRow> moveRowAction, bool copyInsteadofMove, CancellationToken cancellationToken = default)
        {
            // A missing source address has nothing to give.
            if (source.IsNew) return;
            // A destination address that holds data is never overwritten, and the source address
            // then stays with its owner.
            if (dest.IsNew || IsEmptyAddress(dest))
            {
                if (!dest.IsNew)
                    copyInsteadofMove = true; //Must copy if dest exists since dest.ownerId is a primary key
                if (copyInsteadofMove)
                {
                    await dest.SetDefaultsAsync(cancellationToken);
                    moveRowAction(dest);
                    CopyAddressRowData(source, dest);
                    await dest.SaveAsync();
                }
                else
                {
                    source.DoNotWriteTraveltransactionLog = true;
                    moveRowAction(source);
                    await source.SaveAsync();
                }
            }
        }

        /// <summary>
        /// Concatenates all address parts and trims the result; null parts concatenate as empty.
        /// Example: parts that are all null or spaces count as empty.
        /// </summary>
        private static bool IsEmptyAddress(AddressRow source)
        {
            return (source.Zipcode + source.City + source.State + source.County + source.Address1 + source.Address2 + source.Address3).Trim().Length == 0;
        }

        /// <summary>
        /// Copies the address parts and the address type; the owner stays as the caller set it.
        /// </summary>
        private static void CopyAddressRowData(AddressRow source, AddressRow dest)
        {
            dest.Zipcode = source.Zipcode;
            dest.City = source.City;
            dest.State = source.State;
            dest.County = source.County;
            dest.Address1 = source.Address1;
            dest.Address2 = source.Address2;
            dest.Address3 = source.Address3;
            dest.AtypeIdx = source.AtypeIdx;
        }

        /// <summary>
        /// Looks up one address row by owner id and address type. Callers test IsNew on the result
        /// to see whether one exists.
        /// </summary>
        private static async Task<AddressRow> GetAddressRowFromOwnerAndTypeAsync(int ownerId, AddressType type, CancellationToken cancellationToken)
        {
            AddressRow.CustomSearch cs = new AddressRow.CustomSearch();
            cs.Restriction = cs.TableInfo.OwnerId.Equal(S.Parameter(ownerId))
                .And(cs.TableInfo.AtypeIdx.Equal(S.Parameter(type)));
            return await cs.ToAddressRowAsync(cancellationToken);
        }

        /// <summary>
        /// Moves or copies urls not already on the destination, comparing addresses exactly. Unlike
        /// phones and emails, no rank is assigned. In copy mode the new row joins destinationUrls,
        /// so a repeated source url is copied once.
        /// </summary>
        private static async Task MoveUrlsAsync(URLRows sourceUrls, URLRows destinationUrls, Action<URLRow> updateRowAction, bool copyInsteadofMove, CancellationToken cancellationToken = default)
        {
            foreach (URLRow sourceUrl in sourceUrls)
            {
                if (!destinationUrls.RowExists(sourceUrl, (s, d) => s.UrlAddress == d.UrlAddress))
                {
                    if (copyInsteadofMove)
                    {
                        URLRow dest = destinationUrls.AddNew();
                        await dest.SetDefaultsAsync(cancellationToken);
                        updateRowAction(dest);
                        CopyUrlRowData(sourceUrl, dest);
                        await dest.SaveAsync();
                    }
                    else
                    {
                        sourceUrl.DoNotWriteTraveltransactionLog = true;
                        updateRowAction(sourceUrl);
                        await sourceUrl.SaveAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Copies address, description and type; the owner fields come from the caller's action.
        /// </summary>
        private static void CopyUrlRowData(URLRow sourceUrl, URLRow newRow)
        {
            newRow.UrlAddress = sourceUrl.UrlAddress;
            newRow.Description = sourceUrl.Description;
            newRow.Type = sourceUrl.Type;
        }



        /// <summary>
        /// Moves or copies emails not already on the destination. Two emails match when their
        /// addresses are equal ignoring case and their types are equal. New rows get ranks after
        /// the destination's highest. Example: destination ranks up to 3, and two new source emails
        /// get ranks 4 and 5.
        /// </summary>
        private static async Task MoveEmailsAsync(EmailRows sourceEmails, EmailRows destinationEmails, Action<EmailRow> updateRowAction, bool copyInsteadofMove, CancellationToken cancellationToken = default)
        {
            short maxRank = destinationEmails.Any() ? destinationEmails.Max(r => ((EmailRow)r).Rank) : (short)0;

            foreach (EmailRow sourceEmail in sourceEmails)
            {
                // ToLowerInvariant is called on both addresses, so a row with a null EmailAddress
                // would throw here.
                if (!destinationEmails.RowExists(sourceEmail, (s, d) => s.EmailAddress.ToLowerInvariant() == d.EmailAddress.ToLowerInvariant() && s.Type == d.Type))
                {
                    if (copyInsteadofMove)
                    {
                        EmailRow dest = destinationEmails.AddNew();
                        await dest.SetDefaultsAsync(cancellationToken);
                        updateRowAction(dest);
                        CopyEmailRowData(sourceEmail, dest);
                        dest.Rank = ++maxRank;
                        await dest.SaveAsync();
                    }
                    else
                    {
                        sourceEmail.DoNotWriteTraveltransactionLog = true;
                        updateRowAction(sourceEmail);
                        sourceEmail.Rank = ++maxRank;
                        await sourceEmail.SaveAsync();
                    }
                }
            }
        }





        /// <summary>
        /// Copies address, description, type and protocol; owner and rank are set by the caller.
        /// </summary>
        private static void CopyEmailRowData(EmailRow sourceEmail, EmailRow newRow)
        {
            newRow.EmailAddress = sourceEmail.EmailAddress;
            newRow.Description = sourceEmail.Description;
            newRow.Type = sourceEmail.Type;
            newRow.Protocol = sourceEmail.Protocol;
        }


        /// <summary>
        /// Moves or copies contact interests whose interest index is not on the destination yet. A
        /// destination that already has the interest keeps its own dates and flags.
        /// </summary>
        private static async Task MoveContactInterestsAsync(ContactInterestRows sourceContactInterests, ContactInterestRows destinationContactInterests, Action<ContactInterestRow> updateRowAction, bool copyInsteadofMove, CancellationToken cancellationToken = default)
        {
            foreach (ContactInterestRow sourceContactInterest in sourceContactInterests)
            {
                if (!destinationContactInterests.RowExists(sourceContactInterest, (s, d) => s.CinterestIdx == d.CinterestIdx))
                {
                    if (copyInsteadofMove)
                    {
                        ContactInterestRow dest = destinationContactInterests.AddNew();
                        await dest.SetDefaultsAsync(cancellationToken);
                        updateRowAction(dest);
                        CopyContactInterestRowData(sourceContactInterest, dest);
                        await dest.SaveAsync();
                    }
                    else
                    {
                        sourceContactInterest.DoNotWriteTraveltransactionLog = true;
                        updateRowAction(sourceContactInterest);
                        await sourceContactInterest.SaveAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the interest index, dates and flags; the owner is set by the caller's action.
        /// </summary>
        private static void CopyContactInterestRowData(ContactInterestRow sourceContactInterest, ContactInterestRow dest)
        {
            dest.StartDate = sourceContactInterest.StartDate;
            dest.EndDate = sourceContactInterest.EndDate;
            dest.CinterestIdx = sourceContactInterest.CinterestIdx;
            dest.Flags = sourceContactInterest.Flags;
        }

        /// <summary>
        /// Moves or copies person interests whose interest index is not on the destination yet; a
        /// destination that already has the interest keeps its own row.
        /// </summary>
        private static async Task MovePersonInterestsAsync(PersonInterestRows sourcePersonInterests, PersonInterestRows destinationPersonInterests, Action<PersonInterestRow> updateRowAction, bool copyInsteadofMove, CancellationToken cancellationToken = default)
        {
            foreach (PersonInterestRow sourcePersonInterest in sourcePersonInterests)
            {
                if (!destinationPersonInterests.RowExists(sourcePersonInterest, (s, d) => s.PinterestIdx == d.PinterestIdx))
                {
                    if (copyInsteadofMove)
                    {
                        PersonInterestRow dest = destinationPersonInterests.AddNew();
                        await dest.SetDefaultsAsync(cancellationToken);
                        updateRowAction(dest);
                        CopyPersonInterestRowData(sourcePersonInterest, dest);
                        await dest.SaveAsync();
                    }
                    else
                    {
                        sourcePersonInterest.DoNotWriteTraveltransactionLog = true;
                        updateRowAction(sourcePersonInterest);
                        await sourcePersonInterest.SaveAsync();
                    }
                }
            }
        }

        /// <summary>
        /// Copies the interest index, dates and flags; the owner is set by the caller's action.
        /// </summary>
        private static void CopyPersonInterestRowData(PersonInterestRow sourcePersonInterest, PersonInterestRow dest)
        {
            dest.StartDate = sourcePersonInterest.StartDate;
            dest.EndDate = sourcePersonInterest.EndDate;
            dest.PinterestIdx = sourcePersonInterest.PinterestIdx;
            dest.Flags = sourcePersonInterest.Flags;
        }

        /// <summary>
        /// Merges a source note into a destination note. Nothing happens, and the callback is not
        /// called, when the source note does not exist. A missing destination note takes the source
        /// text and owner. An existing one gets the source text appended by ConcatenateValues, cut
        /// to the text column length. The callback receives the saved destination note so the owner
        /// can store its id.
        /// </summary>
        private static async Task ConcatenateTextRecordsAsync(TextRow source, TextRow destination, Action<TextRow> postSaveAction, int destinationPrimaryKey, CancellationToken cancellationToken = default)
        {
            if (source.IsNew) { return; }
            if (destination.IsNew)
            {
                destination.Text = source.Text;
                destination.OwnerId = destinationPrimaryKey;
            }
            else
            {
                destination.Text = ConcatenateValues(source.Text, destination.Text, source.TextTableInfo.Text.Definition.Length);
            }
            destination.DoNotWriteTraveltransactionLog = true;
            await destination.SaveAsync();
            // Runs after SaveAsync, so a newly created note already has its id when the owner
            // records it.
            postSaveAction(destination);
        }

        /// <summary>
        /// Returns the first note of that type for the owner. When there is none, it returns a new,
        /// unsaved row with owner and type set, and callers detect that case through IsNew.
        /// </summary>
        private static async Task<TextRow> GetTextFromOwnerAndTypeAsync(int ownerId, TextType type, CancellationToken cancellationToken = default)
        {
            TextRows notes = await TextRows.GetFromIdxOwnerIdTypeAsync(ownerId, type, cancellationToken);
            if (notes.Count > 0)
            {
                return notes[0];
            }
            TextRow newText = TextRow.CreateNew();
            newText.OwnerId = ownerId;
            newText.Type = type;
            return newText;
        }

        /// <summary>
        /// Loads the owner's phone rows whose type is one of the given types; the params array lets
        /// callers pass one type or several.
        /// </summary>
        private static async Task<PhoneRows> GetPhonesFromOwnerAndTypesAsync(int ownerId, CancellationToken cancellationToken, params PhoneType[] types)
        {
            PhoneRows.CustomSearch cs = new PhoneRows.CustomSearch();
            cs.Restriction = cs.TableInfo.OwnerId.Equal(S.Parameter(ownerId))
                .And(cs.TableInfo.PtypeIdx.In(Argument.ToArgumentArray<PhoneType>(types)));
            return await cs.ToPhoneRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Merges a udef row field by field. Nothing happens when the source does not exist, and
        /// the callback is not called. Every non-key field passes through ChooseValue, so with
        /// replaceEmptyFieldsOnDestination false the destination values stay as they are. The
        /// callback saves the row and records its id on the owner.
        /// </summary>
        private static async Task MergeUdefAsync(TableRowBase source, TableRowBase destination, bool replaceEmptyFieldsOnDestination, Func<TableRowBase, Task> changedRowAction)
        {
            if (source.IsNew)
                return;
            foreach (FieldInfo field in source.TableInfo.All)
            {
                if (!field.Definition.IsPrimaryKey)
                {
                    destination[field.Name] = ChooseValue(source[field.Name], destination[field.Name], replaceEmptyFieldsOnDestination);
                }
            }
            // Updating an existing udef row skips the travel transaction log, while inserting a
            // new one writes it.
            destination.DoNotWriteTraveltransactionLog = !destination.IsNew;

            await changedRowAction(destination);
        }

        /// <summary>
        /// Copies a picture link from one record to another. When the destination has no picture
        /// and the source has one, the binary object is copied into a new row and a destination
        /// link is saved pointing at it. Then, when deleteSource is set and a source link exists,
        /// the source binary object and its link are deleted. A destination that already has a
        /// picture keeps it, and the source picture is not copied.
        /// </summary>
        private static async Task CopyPictureAsync(int tableNumber, int linkType, int sourceId, int destId, bool deleteSource, CancellationToken cancellationToken = default)
        {
            // check if we already have a picture link
            BinaryObjectLinkRow.CustomSearch cs1 = new BinaryObjectLinkRow.CustomSearch();
            cs1.RestrictionAnd(cs1.TableInfo.OwnerTable.Equal(S.Parameter(tableNumber)));
            cs1.RestrictionAnd(cs1.TableInfo.LinkType.Equal(S.Parameter(linkType)));
            cs1.RestrictionAnd(cs1.TableInfo.OwnerRecord.Equal(S.Parameter(sourceId)));
            BinaryObjectLinkRow sourcePictureLink = await BinaryObjectLinkRow.GetFromCustomSearchAsync(cs1, cancellationToken);
            sourcePictureLink.DoNotWriteTraveltransactionLog = true;
            BinaryObjectLinkRow.CustomSearch cs2 = new BinaryObjectLinkRow.CustomSearch();
            cs2.RestrictionAnd(cs2.TableInfo.OwnerTable.Equal(S.Parameter(tableNumber)));
            cs2.RestrictionAnd(cs2.TableInfo.LinkType.Equal(S.Parameter(linkType)));
            cs2.RestrictionAnd(cs2.TableInfo.OwnerRecord.Equal(S.Parameter(destId)));
            BinaryObjectLinkRow destPictureLink = await BinaryObjectLinkRow.GetFromCustomSearchAsync(cs2, cancellationToken);
            destPictureLink.DoNotWriteTraveltransactionLog = true;
            // The copy needs both a missing destination link and an existing source link.
            if (destPictureLink.IsNew && !sourcePictureLink.IsNew)
            {
                BinaryObjectRow sourcePicture = await BinaryObjectRow.GetFromIdxBinaryObjectIdAsync(sourcePictureLink.BinaryObjectId, cancellationToken);
                BinaryObjectRow newPicture = BinaryObjectRow.CreateNew();
                await newPicture.SetDefaultsAsync(cancellationToken);
                sourcePicture.DoNotWriteTraveltransactionLog = true;
                newPicture.DoNotWriteTraveltransactionLog = true;
                newPicture.ConceptualType = sourcePicture.ConceptualType;
                newPicture.MimeType = sourcePicture.MimeType;
                newPicture.Description = sourcePicture.Description;
                newPicture.OriginalSize = sourcePicture.OriginalSize;
                newPicture.BlobSize = sourcePicture.BlobSize;
                newPicture.IsZipped = sourcePicture.IsZipped;
                newPicture.IsEncrypted = sourcePicture.IsEncrypted;
                newPicture.ExtraInfo = sourcePicture.ExtraInfo;
                // The data is copied into a new binary object rather than shared, so deleting the
                // source picture below does not affect the destination.
                newPicture.BinaryData = sourcePicture.BinaryData;
                await newPicture.SaveAsync();

                destPictureLink.BinaryObjectId = newPicture.BinaryObjectId;
                destPictureLink.OwnerTable = sourcePictureLink.OwnerTable;
                destPictureLink.LinkComment = sourcePictureLink.LinkComment;
                destPictureLink.LinkType = sourcePictureLink.LinkType;
                destPictureLink.OwnerRecord = destId;
                await destPictureLink.SaveAsync();
            }


            // & evaluates both operands, but on two bools it gives the same result as &&.
            if (!sourcePictureLink.IsNew & deleteSource)
            {
                // no use for it anymore
                BinaryObjectRow sourcePicture = await BinaryObjectRow.GetFromIdxBinaryObjectIdAsync(sourcePictureLink.BinaryObjectId, cancellationToken);
                sourcePicture.DoNotWriteTraveltransactionLog = true;
                await sourcePicture.DeleteAsync();
                await sourcePictureLink.DeleteAsync();
            }
        }

        #region helper functions

        /// <summary>
        /// Linear scan over the destination rows; returns true at the first row the comparer
        /// accepts, and false for an empty collection.
        /// </summary>
        private static bool RowExists<Rows, Row>(this Rows destinationRows, Row sourceRow, CompareRow<Row> rowCheck) where Rows : TableRowsBase where Row : TableRowBase
        {
            foreach (Row destRow in destinationRows)
            {
                if (rowCheck(sourceRow, destRow))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Returns the first destination member the comparer accepts, or null when none matches.
        /// </summary>
        private static Member? FindMember<MemberCollection, Member>(this MemberCollection destinationRows, Member sourceRow, CompareMember<Member> memberCheck) where MemberCollection : ProjectMemberCollection where Member : ProjectMember
        {
            foreach (Member destMember in destinationRows)
            {
                if (memberCheck(sourceRow, destMember))
                {
                    return destMember;
                }
            }
            return null;
        }



        /// <summary>
        /// Compares a source row with a destination row; RowExists uses it to detect duplicates.
        /// </summary>
        private delegate bool CompareRow<RowType>(RowType source, RowType destination) where RowType : TableRowBase;

        private delegate bool CompareMember<Member>(Member source, Member destination) where Member : ProjectMember;

        /// <summary>
        /// Keeps the destination value unless it equals default(T) and
        /// replaceEmptyFieldsOnDestination is set. Example: int destination 0, source 7, flag true
        /// gives 7; destination 3 gives 3. For nullable T, a null destination counts as default and
        /// takes the source value.
        /// </summary>
        private static T ChooseValue<T>(T sourceValue, T destValue, bool replaceEmptyFieldsOnDestination)
        {
            return destValue!.Equals(default(T)) && replaceEmptyFieldsOnDestination ? sourceValue : destValue;
        }

        /// <summary>
        /// Dispatches boxed udef values on the source's runtime type. The destination is cast to
        /// the same type, so a destination of another type throws InvalidCastException. Strings
        /// take the string overload, where only "" counts as empty. Dates are replaced when the
        /// destination is DateTime.MinValue. A bool destination is always kept. Unknown types are
        /// compared as strings.
        /// </summary>
        private static object ChooseValue(object sourceValue, object destValue, bool replaceEmptyFieldsOnDestination)
        {
            if (sourceValue is int)
                return ChooseValue((int)sourceValue, (int)destValue, replaceEmptyFieldsOnDestination);
            if (sourceValue is double)
                return ChooseValue((double)sourceValue, (double)destValue, replaceEmptyFieldsOnDestination);
            if (sourceValue is string)
                return ChooseValue((string)sourceValue, (string)destValue, replaceEmptyFieldsOnDestination);
            if (sourceValue is DateTime)
                return ChooseValue((DateTime)sourceValue, (DateTime)destValue, replaceEmptyFieldsOnDestination);
            if (sourceValue is bool)
                return ChooseValue((bool)sourceValue, (bool)destValue, replaceEmptyFieldsOnDestination);
            return ChooseValue(sourceValue.ToString(), destValue.ToString(), replaceEmptyFieldsOnDestination);
        }

        /// <summary>
        /// Like the object ChooseValue, but it casts to nullable types, so a missing destination
        /// extra field, held as null, takes the source value. Strings count as empty when null or
        /// "".
        /// </summary>
        private static object? ChooseExtraFieldsValue(object sourceValue, object? destValue, bool replaceEmptyFieldsOnDestination)
        {
            if (sourceValue is int)
                return ChooseValue((int?)sourceValue, (int?)destValue, replaceEmptyFieldsOnDestination);
            if (sourceValue is double)
                return ChooseValue((double?)sourceValue, (double?)destValue, replaceEmptyFieldsOnDestination);
            if (sourceValue is string)
                return ChooseExtraFieldsValue((string)sourceValue, (string?)destValue, replaceEmptyFieldsOnDestination);
            if (sourceValue is DateTime)
                return ChooseValue((DateTime)sourceValue, (DateTime?)destValue, replaceEmptyFieldsOnDestination);
            if (sourceValue is bool)
                return ChooseValue((bool)sourceValue, (bool?)destValue, replaceEmptyFieldsOnDestination);
            return ChooseValue(sourceValue.ToString(), destValue?.ToString(), replaceEmptyFieldsOnDestination);
        }

        private static string? ChooseExtraFieldsValue(string sourceValue, string? destValue, bool replaceEmptyFieldsOnDestination)
        {
            // Null and "" both count as empty here, unlike the plain string overload below.
            return string.IsNullOrEmpty(destValue) && replaceEmptyFieldsOnDestination ? sourceValue : destValue;
        }

        private static string? ChooseValue(string? sourceValue, string? destValue, bool replaceEmptyFieldsOnDestination)
        {
            // Only "" counts as empty; a null destination is kept even when the flag is set.
            return destValue == "" && replaceEmptyFieldsOnDestination ? sourceValue : destValue;
        }

        private static DateTime? ChooseValue(DateTime sourceValue, DateTime? destValue, bool replaceEmptyFieldsOnDestination)
        {
            // && binds tighter than ||. A null destination takes the source value regardless of
            // the flag, while DateTime.MinValue is replaced only when the flag is set.
            return destValue == null || destValue == DateTime.MinValue && replaceEmptyFieldsOnDestination ? sourceValue : destValue;
        }

        private static bool? ChooseValue(bool sourceValue, bool? destValue, bool replaceEmptyFieldsOnDestination)
        {
            // The destination value is returned unchanged, whatever the source value and the flag.
            return destValue;
        }

        /// <summary>
        /// Joins destination and source with a newline, destination first, and cuts the result to
        /// maxLength. An empty side returns the other side unchanged and uncut. Example:
        /// destination "abc", source "xy", a two-character newline and maxLength 6: the joined text
        /// "abc" + newline + "xy" is 7 long and is cut to "abc" + newline + "x".
        /// </summary>
        private static string ConcatenateValues(string sourceValue, string destValue, int maxLength)
        {
            if (string.IsNullOrEmpty(sourceValue))
            {
                return destValue;
            }
            else if (string.IsNullOrEmpty(destValue))
            {
                return sourceValue;
            }
            //Concatenate as long as the values don't exceed maxLength.
            string concatenatedValue = destValue + Environment.NewLine + sourceValue; //concatenate the values
            return concatenatedValue[..Math.Min(concatenatedValue.Length, maxLength)];
        }

        /// <summary>
        /// Finds the contact relation that sits next to a person foreign key. It takes the field
        /// just before the person key in the referencing table and returns the relation from the
        /// contact table whose foreign key is that field, or null. Example: fields id, contact_id,
        /// person_id put the person key at index 2, so field 1 is checked against the contact
        /// relations.
        /// </summary>
        private static SoRelation? GetNeighborContactRelation(SoRelation personRelation)
        {
            IEnumerable<SoRelation> allContactRelations = TablesInfo.GetContactTableInfo().Definition.GetRelations();

            // A person key at index 0 has no preceding field.
            if (personRelation.ForeignKey.Index <= 0)
            {
                return null;
            }

            SoField previousForeignKey = personRelation.ForeignKey.Table[personRelation.ForeignKey.Index - 1];

            SoTable contactTable = TablesInfo.GetContactTableInfo().Definition;

            foreach (SoRelation contactRelation in allContactRelations)
            {
                if (contactRelation.ForeignKey == previousForeignKey &&
                    contactRelation.PrimaryKey.Table == contactTable)
                {
                    return contactRelation;
                }
            }

            return null;
        }

        /// <summary>
        /// True for every table whose name is not in _contactSubTables.
        /// </summary>
        private static bool IsGenericRelationTable(SoTable table)
        {
            return !_contactSubTables.Contains(table.Name);
        }

        // returns whether a table is a candidate for universal relation table, i.e. can reference any table
        // we weed out the standard candidates here, but we'll still need to look for a Link + LinkId pair
        private static bool IsUniversalRelationTable(SoTable table)
        {
            // True unless the table is one of the excluded definitions; whether the table actually
            // has a table-number/record-id pair is checked later.
            return !Array.Exists(_notUniversalTables, ti => ti.Definition == table);
        }

        private static async Task UpdateAppointmentsForContactMergeAsync(int sourceContactId, int destinationContactId, CancellationToken cancellationToken)
        {
            Select selectContactAppointments = S.NewSelect("MoveMergeContactAppointments");
            AppointmentTableInfo appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
            selectContactAppointments.RestrictionAnd(appointmentTableInfo.PersonId.Equal(S.Parameter(0)));
            // UpdateActivitiesAsync restricts the select it is given to ContactId equal to the
            // source contact and sets ContactId to the destination on every matching appointment.
            await UpdateActivitiesAsync(S.NewSelect("MoveMergeContactAppointments"), appointmentTableInfo.ContactId, sourceContactId, destinationContactId, cancellationToken);
        }

        private static async Task UpdateSalesForContactMergeAsync(int sourceContactId, int destinationContactId, CancellationToken cancellationToken)
        {
            Select selectContactAppointments = S.NewSelect("MoveMergeContactSales");
            SaleTableInfo saleTableInfo = TablesInfo.GetSaleTableInfo();
            selectContactAppointments.RestrictionAnd(saleTableInfo.PersonId.Equal(S.Parameter(0)));
            // UpdateActivitiesAsync restricts the select it is given to ContactId equal to the
            // source contact and sets ContactId to the destination on every matching sale.
            await UpdateActivitiesAsync(S.NewSelect("MoveMergeContactAppointments"), saleTableInfo.ContactId, sourceContactId, destinationContactId, cancellationToken);
        }


        #endregion
    }
}
