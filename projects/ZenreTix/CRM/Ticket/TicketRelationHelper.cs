/*
 * Answers questions about parent, child and related links between tickets, all read from the
 * relation table joined to the relation definition table whose flags drive the behaviour. The
 * close-related methods share GetChildRelationsAsync to find a ticket's children. They use it to
 * decide whether a ticket may close, which open children to offer or close with it, and which
 * parent may close after it. Other methods resolve the definition that fits two ticket types and
 * rewrite stored relations to match it, test for duplicate relations or definitions, and read a
 * ticket's parent link. Stored rows point either way: a Child-type row has the parent as source, a
 * Parent-type row has the parent as destination.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Ticket
{
    public static class TicketRelationHelper
    {
        /// <summary>
        /// Returns whether the ticket may close, a list of tickets and a parent id to close as
        /// well. When closing is blocked the list holds the open preventing children (ids only).
        /// Otherwise it holds the open children flagged to close with the parent. The id is the
        /// parent that can now close too, or 0.
        /// </summary>
        public static async Task<(bool canClose, List<TicketData> offeringTickets, int ticketIdToClose)> EvaluateTicketRelationActionsAsync(int ticketId, CancellationToken cancellationToken)
        {
            var preventingChildTickets = new List<TicketData>();
            var offeringChildTickets = new List<TicketData>();

            // Stays 0 on both early returns, so callers get no parent to close when nothing was
            // evaluated or closing is blocked.
            int ticketIdToClose = default;

            // Ticket id 0 means no stored ticket yet, so it cannot have children; closing is
            // allowed with an empty list and no query runs.
            if (ticketId == default)
                return (true, offeringChildTickets, ticketIdToClose);

            var potentiallyPreventingIds = new List<int>();
            var potentiallyOfferingIds = new List<int>();

            var childRelations = await GetChildRelationsAsync(ticketId, cancellationToken).ConfigureAwait(false);

            // Only the relation type and the two closing flags matter here. The child is the
            // destination of a Child row and the source of a Parent row.
            foreach (var (relationType, sourceTicketId, destinationTicketId, _, _, isPreventClosingParent, isCloseWithParent) in childRelations)
            {
                // Because of the else-if, a relation flagged both to prevent closing and to close
                // with the parent counts only as preventing.
                if (isPreventClosingParent)
                {
                    if (relationType == TicketRelationType.Child)
                    {
                        potentiallyPreventingIds.Add(destinationTicketId);
                    }
                    else if (relationType == TicketRelationType.Parent)
                    {
                        potentiallyPreventingIds.Add(sourceTicketId);
                    }
                }
                else if (isCloseWithParent)
                {
                    if (relationType == TicketRelationType.Child)
                    {
                        potentiallyOfferingIds.Add(destinationTicketId);
                    }
                    else if (relationType == TicketRelationType.Parent)
                    {
                        potentiallyOfferingIds.Add(sourceTicketId);
                    }
                }
            }

            if (potentiallyPreventingIds.Count > 0)
            {
                // Children that are already Closed are filtered out, so a preventing relation to a
                // closed child does not block. Only TicketId is filled in the returned objects.
                preventingChildTickets = await S.NewSelect<TicketTableInfo>(ticketTable => 
                    ticketTable.TicketId.In(potentiallyPreventingIds).And(ticketTable.Status.UnEqual(TicketBaseStatus.Closed)))
                    .RecordsAsync(ticketTable => ticketTable.TicketId, cancellationToken)
                    .Select((r) => 
                    new TicketData 
                    { 
                        TicketId = r.Table.TicketId[r] 
                    })
                    .ToListAsync(cancellationToken)
                    .ConfigureAwait(false);

                // Blocked: the preventing tickets are returned in the list slot, and the offering
                // lookup and parent lookup are skipped.
                if (preventingChildTickets.Count > 0)
                    return (false, preventingChildTickets, ticketIdToClose);
            }
 
            if (potentiallyOfferingIds.Count > 0)
            {
                // The email table is joined only to supply an address for each offered child's
                // customer.
                var emailTable = TablesInfo.GetEmailTableInfo();
                var select = S.NewSelect<TicketTableInfo>(ticketTable => 
                    ticketTable.TicketId.In(potentiallyOfferingIds).And(ticketTable.Status.UnEqual(TicketBaseStatus.Closed)));

                // Left outer join, so a child with no matching email row is still returned with an
                // empty address. The join also requires CustId greater than 1, so customer ids 0
                // and 1 never pick up an address.
                select.JoinRestriction.LeftOuterJoin(select.Table.CustId.Equal(emailTable.PersonId), select.Table.CustId.GreaterThan(S.Parameter(1)));

                // Unlike the preventing query, each offered ticket carries Slevel and the
                // customer's address in FromAddress.
                offeringChildTickets = await select.RecordsAsync(ticketTable => new Argument[]
                    {
                        ticketTable.TicketId,
                        ticketTable.Slevel,
                        emailTable.EmailAddress
                    }, cancellationToken)
                        .Select((r) =>
                        new TicketData 
                        { 
                            TicketId = r.Table.TicketId[r],
                            Slevel = r.Table.Slevel[r],
                            FromAddress = emailTable.EmailAddress[r]
                        })
                        .ToListAsync(cancellationToken)
                    .ConfigureAwait(false);
            }

            // Reached only when no open child prevents closing. The parent id comes from
            // GetTicketIdToCloseAsync and is 0 when no parent qualifies.
            ticketIdToClose = await GetTicketIdToCloseAsync(ticketId, cancellationToken).ConfigureAwait(false);
            return (true, offeringChildTickets, ticketIdToClose);
        }

        /// <summary>
        /// True when some definition marks the parent as mandatory and lets the given ticket type
        /// be the child side of the link.
        /// </summary>
        public static async Task<bool> IsParentRequiredAsync(int ticketTypeId, CancellationToken cancellationToken)
        {
            var ticketRelDefRelTypeTable = TablesInfo.GetTicketRelDefTicketTypeTableInfo();

            var sql = S.NewSelect<TicketRelationDefTableInfo>();
            sql.JoinRestriction.InnerJoin(ticketRelDefRelTypeTable.TicketRelationDefId.Equal(sql.Table.TicketRelationDefId));

            sql.RestrictionAnd(sql.Table.IsParentMandatory.Equal(true));
            // The type is the child when it is the source of a Parent definition or the
            // destination of a Child definition. This mirrors how stored relations point.
            sql.RestrictionAnd(
                Restriction.RestrictionOr(
                    sql.Table.RelationType.Equal(TicketRelationType.Parent).And(ticketRelDefRelTypeTable.SourceTicketTypeId.Equal(ticketTypeId)),
                    sql.Table.RelationType.Equal(TicketRelationType.Child).And(ticketRelDefRelTypeTable.DestinationTicketTypeId.Equal(ticketTypeId))
                    ));

            // Only existence matters, so the query stops at the first matching definition id.
            return await sql.RecordsAsync(t => t.TicketRelationDefId, cancellationToken).AnyAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Lists ids of the parent's children whose relation is flagged to close with the parent
        /// and that are not already Closed. Unlike EvaluateTicketRelationActionsAsync, the
        /// prevent-closing flag is ignored here.
        /// </summary>
        public static async Task<List<int>> GetChildTicketIdsToCloseAsync(int parentTicketId, CancellationToken cancellationToken)
        {
            List<int> relatedChildTicketIds = new List<int>(); //return the list of related children ids to close with parent

            List<int> childTicketIds = new List<int>();
            var childRelations = await GetChildRelationsAsync(parentTicketId, cancellationToken).ConfigureAwait(false);

            foreach (var (relationType, sourceTicketId, destinationTicketId, isParentMandatory, isCloseParentWithChild, isPreventClosingParent, isCloseWithParent) in childRelations)
            {
                // The child id is picked by the same rule as elsewhere: destination for Child
                // rows, source for Parent rows.
                if (isCloseWithParent)
                {
                    if (relationType == TicketRelationType.Child)
                    {
                        childTicketIds.Add(destinationTicketId);
                    }
                    else if (relationType == TicketRelationType.Parent)
                    {
                        childTicketIds.Add(sourceTicketId);
                    }
                }
            }

            // With no flagged children no query runs and the empty list is returned.
            if (childTicketIds.Count > 0)
            {
                relatedChildTicketIds = await S.NewSelect<TicketTableInfo>(ticketTable =>
                     ticketTable.TicketId.In(childTicketIds).And(ticketTable.Status.UnEqual(TicketBaseStatus.Closed)))
                     .RecordsAsync(ticketTable => ticketTable.TicketId, cancellationToken)
                     .Select((r) => r.Table.TicketId[r])
                     .ToListAsync(cancellationToken)
                     .ConfigureAwait(false);
            }

            return relatedChildTicketIds;
        }

        /// <summary>
        /// Builds display rows for the given tickets: title, icon hint, customer, the customer's
        /// formatted full name as Executor, and contact id and name.
        /// </summary>
        private static async Task<List<(int TicketId, string Title, string IconHint, int CustId, string Executor, int ContactId, string ContactName)>> GetTicketsDataAsync(int[] ticketIds, CancellationToken cancellationToken)
        {
            var result = new List<(int TicketId, string Title, string IconHint, int CustId, string Executor, int ContactId, string ContactName)>();
            // An empty id array returns an empty list without a database round trip.
            if (ticketIds.Length == 0)
                return result;

            var ticketTypeTable = TablesInfo.GetTicketTypeTableInfo();
            var personTable = TablesInfo.GetPersonTableInfo();
            var contactTable = TablesInfo.GetContactTableInfo();

            var sqlTicket = S.NewSelect<TicketTableInfo>();
            // Inner join, so a ticket whose type row is missing is left out of the result.
            sqlTicket.JoinRestriction.InnerJoin(ticketTypeTable.TicketTypeId.Equal(sqlTicket.Table.TicketType));
            // Person and contact are left joins, so tickets without a customer or contact are
            // still listed, with those columns empty.
            sqlTicket.JoinRestriction.LeftOuterJoin(sqlTicket.Table.CustId.Equal(personTable.PersonId));
            sqlTicket.JoinRestriction.LeftOuterJoin(personTable.ContactId.Equal(contactTable.ContactId));
            sqlTicket.RestrictionAnd(sqlTicket.Table.TicketId.In(ticketIds));
            var ticketResult = await sqlTicket.RecordsAsync(t => new Argument[]
            {
                sqlTicket.Table.TicketId,
                sqlTicket.Table.Title,
                sqlTicket.Table.Deadline,
                sqlTicket.Table.Status,
                sqlTicket.Table.CustId,
                ticketTypeTable.Icon,
                personTable.Firstname,
                personTable.MiddleName,
                personTable.Lastname,
                personTable.ContactId,
                contactTable.Name
                }, cancellationToken)
                .Select((t) => new
                {
                    TicketId = t.Table.TicketId[t],
                    Title = t.Table.Title[t],
                    Icon = ticketTypeTable.Icon[t],
                    Status = t.Table.Status[t],
                    Deadline = t.Table.Deadline[t],
                    CustId = t.Table.CustId[t],
                    Firstname = personTable.Firstname[t],
                    MiddleName = personTable.MiddleName[t],
                    Lastname = personTable.Lastname[t],
                    ContactId = contactTable.ContactId[t],
                    ContactName = contactTable.Name[t]
                })
                .ToListAsync(cancellationToken);

            // Names are formatted one row at a time, awaiting each call in turn before the next,
            // so the output order follows the query result.
            foreach (var ticketData in ticketResult)
            {
                var executor = await PersonNameFormatter.GetFullNameAsync(ticketData.Firstname, ticketData.MiddleName, ticketData.Lastname, cancellationToken);
                // The hint is derived from the type icon together with status and deadline, which
                // is why Status and Deadline are read but not returned.
                var iconHint = TicketHelper.GetIconHint(ticketData.Icon, ticketData.Status, ticketData.Deadline);
                result.Add((ticketData.TicketId, ticketData.Title, iconHint, ticketData.CustId, executor, ticketData.ContactId, ticketData.ContactName));
            }

            return result;
        }

        /// <summary>
        /// Finds the parent that should close together with this ticket. It returns that parent
        /// only when no other child flagged with IsCloseParentWithChild is still open, and 0
        /// otherwise.
        /// </summary>
        private static async Task<int> GetTicketIdToCloseAsync(int ticketId, CancellationToken cancellationToken)
        {
            var ticketRelationTable = TablesInfo.GetTicketRelationTableInfo();
            var ticketRelationDefinitionTable = TablesInfo.GetTicketRelationDefTableInfo();

            var sql = S.NewSelect();
            sql.JoinRestriction.InnerJoin(ticketRelationTable.TicketRelationDefId.Equal(ticketRelationDefinitionTable.TicketRelationDefId));

            // Matches rows where this ticket is the child: the source of a Parent row or the
            // destination of a Child row. Only definitions flagged to close the parent with the
            // child count.
            sql.RestrictionAnd(Restriction.RestrictionOr(ticketRelationDefinitionTable.RelationType.Equal(TicketRelationType.Parent).And(ticketRelationTable.SourceTicketId.Equal(ticketId)),
                                      ticketRelationDefinitionTable.RelationType.Equal(TicketRelationType.Child).And(ticketRelationTable.DestinationTicketId.Equal(ticketId))));
            sql.RestrictionAnd(ticketRelationDefinitionTable.IsCloseParentWithChild.Equal(true));
            sql.ReturnFields.Add(ticketRelationTable.SourceTicketId, ticketRelationTable.DestinationTicketId, ticketRelationDefinitionTable.RelationType);

            // The parent is the other end of the row. Only the first match is used, and 0 comes
            // back when none exists.
            var parentTicketId = await sql.ExecuteReaderAsync(cancellationToken: cancellationToken).Select((r) =>
            {
                var relationType = r.GetEnum<TicketRelationType>(ticketRelationDefinitionTable.RelationType);
                return relationType == TicketRelationType.Parent ? r.GetInt32(ticketRelationTable.DestinationTicketId) : r.GetInt32(ticketRelationTable.SourceTicketId);
            })
             .FirstOrDefaultAsync(cancellationToken).ConfigureAwait(false);

            // With the parent known, its children are read again to find this ticket's siblings.
            var childRelations = await GetChildRelationsAsync(parentTicketId, cancellationToken).ConfigureAwait(false);
            var childTicketIds = new List<int>();
            foreach (var (relationType, sourceTicketId, destinationTicketId, _, isCloseParentWithChild, _, _) in childRelations)
            {
                // Only siblings linked by the same close-parent-with-child flag are checked, and
                // the ticket being closed is skipped. Its own open status must not block the
                // parent.
                if (isCloseParentWithChild && relationType == TicketRelationType.Child && destinationTicketId != ticketId)
                {
                    childTicketIds.Add(destinationTicketId);
                }
                else if (isCloseParentWithChild && relationType == TicketRelationType.Parent && sourceTicketId != ticketId)
                {
                    childTicketIds.Add(sourceTicketId);
                }
            }

            //check if there is any active child ticket
            if (childTicketIds.Count > 0)
            {
                var selectTicket = S.NewSelect<TicketTableInfo>(ticketTable =>
                     ticketTable.TicketId.In(childTicketIds).And(ticketTable.Status.UnEqual(TicketBaseStatus.Closed)));

                // Example: parent 5 has flagged children 7 and 8. Closing 7 returns 5 only if 8 is
                // Closed, and 0 while 8 is open.
                if (await selectTicket.RecordsAsync(ticketTable => ticketTable.TicketId, cancellationToken).AnyAsync(cancellationToken).ConfigureAwait(false))
                {
                    parentTicketId = default;
                }
            }

            // When no parent was found the id is already 0, and a sibling check cannot change
            // that.
            return parentTicketId;
        }

        /// <summary>
        /// Lists every relation in which the ticket is the parent, with the type, both ends and all
        /// four definition flags. Children are the source of a Parent row or the destination of a
        /// Child row.
        /// </summary>
        private static async Task<List<(TicketRelationType RelationType, int SourceTicketId, int DestinationTicketId, bool IsParentMandatory, bool IsCloseParentWithChild, bool IsPreventClosingParent, bool IsCloseWithParent)>> GetChildRelationsAsync(int ticketId, CancellationToken cancellationToken)
        {
            var ticketRelationTable = TablesInfo.GetTicketRelationTableInfo();
            var ticketRelationDefinitionTable = TablesInfo.GetTicketRelationDefTableInfo();

            var sql = S.NewSelect();
            sql.JoinRestriction.InnerJoin(ticketRelationTable.TicketRelationDefId.Equal(ticketRelationDefinitionTable.TicketRelationDefId));
            // Related rows match neither branch, so plain related links never count as children.
            sql.RestrictionAnd(Restriction.RestrictionOr(ticketRelationDefinitionTable.RelationType.Equal(TicketRelationType.Parent).And(ticketRelationTable.DestinationTicketId.Equal(ticketId)),
                                      ticketRelationDefinitionTable.RelationType.Equal(TicketRelationType.Child).And(ticketRelationTable.SourceTicketId.Equal(ticketId))));
            sql.ReturnFields.Add(ticketRelationDefinitionTable.RelationType,
                ticketRelationDefinitionTable.IsParentMandatory,
                ticketRelationDefinitionTable.IsCloseParentWithChild,
                ticketRelationDefinitionTable.IsPreventClosingParent,
                ticketRelationDefinitionTable.IsCloseWithParent,
                ticketRelationTable.SourceTicketId,
                ticketRelationTable.DestinationTicketId);

            return await sql.ExecuteReaderAsync(cancellationToken: cancellationToken).Select((r) =>
            {
                // The flags are read as 16-bit integers, and Convert.ToBoolean maps any nonzero
                // value to true.
                return (r.GetEnum<TicketRelationType>(ticketRelationDefinitionTable.RelationType),
                    r.GetInt32(ticketRelationTable.SourceTicketId),
                    r.GetInt32(ticketRelationTable.DestinationTicketId),
                    Convert.ToBoolean(r.GetInt16(ticketRelationDefinitionTable.IsParentMandatory)),
                Convert.ToBoolean(r.GetInt16(ticketRelationDefinitionTable.IsCloseParentWithChild)),
                Convert.ToBoolean(r.GetInt16(ticketRelationDefinitionTable.IsPreventClosingParent)),
                Convert.ToBoolean(r.GetInt16(ticketRelationDefinitionTable.IsCloseWithParent)));
            })
                .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Re-resolves the definition of every relation touching the ticket from the current ticket
        /// types. It rewrites any row whose definition no longer matches and swaps its ends when
        /// the found definition runs the other way.
        /// </summary>
        public static async Task UpdateTicketRelationDefIdForTicketRelationAsync(int ticketId)
        {
            var ticketRelationDefTable = TablesInfo.GetTicketRelationDefTableInfo();
            var sourceTicketTable = TablesInfo.GetTicketTableInfo();
            var destinationTicketTable = TablesInfo.GetTicketTableInfo();
            var ticketRelationTableInfo = TablesInfo.GetTicketRelationTableInfo();

            // The ticket may be on either end of a relation, so both source and destination are
            // matched.
            var sqlRelations = S.NewSelect<TicketRelationTableInfo>(x =>
                x.SourceTicketId.Equal(ticketId).Or(x.DestinationTicketId.Equal(ticketId)));
            sqlRelations.JoinRestriction.InnerJoin(sqlRelations.Table.TicketRelationDefId.Equal(ticketRelationDefTable.TicketRelationDefId));
            // The ticket table is joined twice, once per end, to read the source and destination
            // ticket types.
            sqlRelations.JoinRestriction.InnerJoin(sqlRelations.Table.SourceTicketId.Equal(sourceTicketTable.TicketId));
            sqlRelations.JoinRestriction.InnerJoin(sqlRelations.Table.DestinationTicketId.Equal(destinationTicketTable.TicketId));
            var relations = await sqlRelations.RecordsAsync(t =>
                new Argument[] { t.TicketRelationId, t.TicketRelationDefId, t.SourceTicketId, t.DestinationTicketId, sourceTicketTable.TicketType, destinationTicketTable.TicketType, ticketRelationDefTable.RelationType }).
                Select(r => (
                    TicketRelationId: r.Table.TicketRelationId[r],
                    TicketRelationDefId: r.Table.TicketRelationDefId[r],
                    SourceTicketId: r.Table.SourceTicketId[r],
                    DestinationTicketId: r.Table.DestinationTicketId[r],
                    SourceTicketTypeId: sourceTicketTable.TicketType[r],
                    DestinationTicketTypeId: destinationTicketTable.TicketType[r],
                    RelationType: ticketRelationDefTable.RelationType[r]
                    )).ToListAsync(CancellationToken.None).ConfigureAwait(false);

            // All updates go into one batch, so the database is written once after every relation
            // has been checked.
            var batchSave = new BatchSave();
            foreach (var relation in relations)
            {
                // The relation's own current type is passed in, so the lookup can return the same
                // definition or one stored in the reverse direction.
                var data = await GetTicketRelationDefId(relation.SourceTicketTypeId, relation.DestinationTicketTypeId, relation.RelationType, CancellationToken.None).ConfigureAwait(false);

                if (data.TicketRelationDefId != relation.TicketRelationDefId)//no need to update if we are saving the ticket without changing relations
                {
                    Update save = S.NewUpdate();
                    save.SetPrimaryKey(ticketRelationTableInfo.PrimaryKeyField);
                    save.SetPrimaryKeyValue(S.Parameter(relation.TicketRelationId));

                    save.FieldValuePairs.Add(ticketRelationTableInfo.TicketRelationDefId, S.Parameter(data.TicketRelationDefId));

                    // Example: a Parent row from type A to type B, where only a Child definition
                    // from B to A exists. IsInverted is true, so source and destination swap and
                    // the row matches the new definition's direction.
                    save.FieldValuePairs.Add(ticketRelationTableInfo.SourceTicketId, data.IsInverted ? S.Parameter(relation.DestinationTicketId) : S.Parameter(relation.SourceTicketId));
                    save.FieldValuePairs.Add(ticketRelationTableInfo.DestinationTicketId, data.IsInverted ? S.Parameter(relation.SourceTicketId) : S.Parameter(relation.DestinationTicketId));
                    batchSave.Add(save);
                }
            }

            // Nothing is executed when every relation already had the right definition.
            if (batchSave.Count > 0)
                await batchSave.ExecuteNonQueryAsync(CancellationToken.None).ConfigureAwait(false);
        }

        /// <summary>
        /// Finds the definition for a relation of the given type between two ticket types. If none
        /// fits it falls back to the built-in definition of that type. IsInverted tells the caller
        /// to swap source and destination.
        /// </summary>
        public static async Task<TicketRelationDefInfo> GetTicketRelationDefId(int sourceTicketTypeId, int destinationTicketTypeId, TicketRelationType ticketRelationType, CancellationToken cancellationToken)
        {
            bool isInverted = false;
            TicketRelationType inverseRelationType;

            var ticketRelDefRelTypeTable = TablesInfo.GetTicketRelDefTicketTypeTableInfo();
            var sql = S.NewSelect<TicketRelationDefTableInfo>();
            sql.JoinRestriction.InnerJoin(sql.Table.TicketRelationDefId.Equal(ticketRelDefRelTypeTable.TicketRelationDefId));


            // Related links have no direction, so a definition between the two types in either
            // order matches.
            if (ticketRelationType == TicketRelationType.Related)
            {
                sql.RestrictionAnd(sql.Table.RelationType.Equal(ticketRelationType));
                sql.RestrictionAnd(
                     Restriction.RestrictionOr(
                         ticketRelDefRelTypeTable.SourceTicketTypeId.Equal(sourceTicketTypeId).And(ticketRelDefRelTypeTable.DestinationTicketTypeId.Equal(destinationTicketTypeId)),
                         ticketRelDefRelTypeTable.SourceTicketTypeId.Equal(destinationTicketTypeId).And(ticketRelDefRelTypeTable.DestinationTicketTypeId.Equal(sourceTicketTypeId))
                     )
                );
            }
            else
            {
                //a definition in the reverse direction with the inverse relation type also matches
                inverseRelationType = ticketRelationType == TicketRelationType.Parent ? TicketRelationType.Child : TicketRelationType.Parent;

                // Either the direct order with the same type, or the reversed type order with the
                // inverse type. Both describe the same link.
                sql.RestrictionAnd(
                    Restriction.RestrictionOr(
                        ticketRelDefRelTypeTable.SourceTicketTypeId.Equal(sourceTicketTypeId).And(ticketRelDefRelTypeTable.DestinationTicketTypeId.Equal(destinationTicketTypeId)).And(sql.Table.RelationType.Equal(ticketRelationType)),
                        ticketRelDefRelTypeTable.SourceTicketTypeId.Equal(destinationTicketTypeId).And(ticketRelDefRelTypeTable.DestinationTicketTypeId.Equal(sourceTicketTypeId)).And(sql.Table.RelationType.Equal(inverseRelationType))
                     )
                );
            }

            // No ordering is applied, so when several definitions match, the first row the
            // database returns is used.
            var ticketRelationDefId = await sql.RecordsAsync(t => new Argument[]
            {
            t.TicketRelationDefId,
            t.RelationType
            }, cancellationToken)
                .Select((r) => (r.Table.TicketRelationDefId[r],
                                r.Table.RelationType[r]))
                .FirstOrDefaultAsync(cancellationToken).ConfigureAwait(false);

            // A definition id of 0 is treated as no match, which leads to the built-in fallback.
            if (ticketRelationDefId.Item1 != default)
            {
                // A stored type that differs from the requested one can only come from the
                // reversed branch, so the ends must be swapped.
                if (ticketRelationType != TicketRelationType.Related && ticketRelationDefId.Item2 != ticketRelationType)
                {
                    isInverted = true;
                }
                return new TicketRelationDefInfo
                {
                    TicketRelationDefId = ticketRelationDefId.Item1, //id of the ticket relation definition
                    IsInverted = isInverted //source and destination must be inverted
                };
            }

            //unknown relation definition, fall back to the built-in definition of this relation type
            int builtInRelDefId = await S.NewSelect<TicketRelationDefTableInfo>(t => t.IsBuiltIn.Equal(1).And(t.RelationType.Equal(ticketRelationType))).
                RecordsAsync(t => t.TicketRelationDefId, cancellationToken).Select(r => r.Table.TicketRelationDefId[r]).
                FirstOrDefaultAsync(cancellationToken).ConfigureAwait(false);

            // The fallback is never inverted. Its id is 0 when no built-in definition of this type
            // exists.
            return new TicketRelationDefInfo
            {
                TicketRelationDefId = builtInRelDefId, //built-in definition id
                IsInverted = isInverted
            };

        }

        /// <summary>
        /// Swaps Parent and Child and returns any other type, such as Related, unchanged.
        /// </summary>
        public static TicketRelationType InverseRelation(TicketRelationType relationType)
        {
            if (relationType == TicketRelationType.Child)
                return TicketRelationType.Parent;

            if (relationType == TicketRelationType.Parent)
                return TicketRelationType.Child;

            return relationType;
        }

        /// <summary>
        /// Reads one relation with its definition's type, returning an empty TicketRelationtData
        /// rather than null when no row matches the id.
        /// </summary>
        public static async Task<TicketRelationtData> GetTicketRelationDataAsync(int ticketRelationId, CancellationToken cancellationToken = default)
        {
            var sql = S.NewSelect<TicketRelationTableInfo>(ticketRelationId);
            // The inner join drops a relation whose definition row is missing, so such an id also
            // yields the empty result.
            var relDef = sql.JoinRestriction.AddJoin<TicketRelationDefTableInfo>(sql.Table.TicketRelationDefId_InnerJoin_TicketRelationDef);

            return await sql.RecordsAsync(t =>
            new Argument[]
            {
                t.TicketRelationId,
                t.SourceTicketId,
                t.DestinationTicketId,
                relDef.RelationType
            }, cancellationToken).Select((r) => new TicketRelationtData
            {
                TicketRelationId = r.Table.TicketRelationId[r],
                SourceTicketId = r.Table.SourceTicketId[r],
                DestinationTicketId = r.Table.DestinationTicketId[r],
                RelationType = r.GetEnum<TicketRelationType>(relDef.RelationType)
            }).FirstOrDefaultAsync(cancellationToken).ConfigureAwait(false) ?? new TicketRelationtData();
        }

        /// <summary>
        /// True when another relation already links the same two tickets in either direction. The
        /// relation with the given id is excluded so that it does not count against itself.
        /// </summary>
        public static async Task<bool> CheckExistingRelationAsync(int ticketRelationId, int sourceTicketId, int destinationTicketId, CancellationToken cancellationToken)
        {
            var sql = S.NewSelect<TicketRelationTableInfo>(t => t.TicketRelationId.UnEqual(ticketRelationId));

            // Direction is ignored, so 3 to 4 conflicts with an existing 4 to 3 as well as with
            // another 3 to 4.
            sql.RestrictionAnd(Restriction.RestrictionOr(
                    Restriction.RestrictionAnd(sql.Table.SourceTicketId.Equal(sourceTicketId), sql.Table.DestinationTicketId.Equal(destinationTicketId)),
                    Restriction.RestrictionAnd(sql.Table.SourceTicketId.Equal(destinationTicketId), sql.Table.DestinationTicketId.Equal(sourceTicketId))));

            return await sql.RecordsAsync(t => t.TicketRelationId, cancellationToken).AnyAsync(cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Returns the ticket's parent relation id and parent ticket id, with both left at their
        /// defaults when the ticket has no parent link.
        /// </summary>
        public static async Task<TicketParentRelationtData> GetTicketParentRelationDataAsync(int ticketId, CancellationToken cancellationToken)
        {
            TicketParentRelationtData parentRelationData = new TicketParentRelationtData();
            var ticketRelationTable = TablesInfo.GetTicketRelationTableInfo();
            var ticketRelationDefTable = TablesInfo.GetTicketRelationDefTableInfo();
            var srcTicketTable = TablesInfo.GetTicketTableInfo();
            var destTicketTable = TablesInfo.GetTicketTableInfo();

            Select sqlRelation = S.NewSelect();
            // The join condition itself excludes Related definitions, so only Parent and Child
            // rows qualify.
            sqlRelation.JoinRestriction.InnerJoin(ticketRelationTable.TicketRelationDefId.Equal(ticketRelationDefTable.TicketRelationDefId), ticketRelationDefTable.RelationType.UnEqual(TicketRelationType.Related));
            // Both ticket joins are outer and skip Merged tickets. A merged end therefore still
            // keeps the relation row but supplies no status.
            sqlRelation.JoinRestriction.LeftOuterJoin(ticketRelationTable.SourceTicketId.Equal(srcTicketTable.TicketId), srcTicketTable.Status.UnEqual(TicketBaseStatus.Merged));
            sqlRelation.JoinRestriction.LeftOuterJoin(ticketRelationTable.DestinationTicketId.Equal(destTicketTable.TicketId), destTicketTable.Status.UnEqual(TicketBaseStatus.Merged));
            // The ticket must be the child end: the source of a Parent row or the destination of a
            // Child row.
            sqlRelation.RestrictionAnd(
                Restriction.RestrictionOr(
                    Restriction.RestrictionAnd(ticketRelationTable.SourceTicketId.Equal(ticketId), ticketRelationDefTable.RelationType.Equal(TicketRelationType.Parent)),
                    Restriction.RestrictionAnd(ticketRelationTable.DestinationTicketId.Equal(ticketId), ticketRelationDefTable.RelationType.Equal(TicketRelationType.Child))));

            sqlRelation.ReturnFields.Add(ticketRelationTable.TicketRelationId, ticketRelationTable.SourceTicketId, srcTicketTable.Status, ticketRelationTable.DestinationTicketId, destTicketTable.Status, ticketRelationDefTable.RelationType);
            // Only the first matching relation is used, so a ticket with several parent links
            // reports just one of them.
            var ticketRelation = await sqlRelation.ExecuteReaderAsync(true, cancellationToken).Select(r => new
            {
                TicketRelationId = r.GetInt32(ticketRelationTable.TicketRelationId),
                SourceTicketId = r.GetInt32(ticketRelationTable.SourceTicketId),
                SourceTicketStatus = r.GetEnum<TicketBaseStatus>(srcTicketTable.Status),
                DestinationTicketId = r.GetInt32(ticketRelationTable.DestinationTicketId),
                DestinationTicketStatus = r.GetEnum<TicketBaseStatus>(destTicketTable.Status),
                RelationType = r.GetEnum<TicketRelationType>(ticketRelationDefTable.RelationType)
            }).FirstOrDefaultAsync(cancellationToken).ConfigureAwait(false);

            if (ticketRelation != null)
            {
                // The parent is the opposite end from the child, as in GetTicketIdToCloseAsync.
                var (Id, Status) = ticketRelation.RelationType == TicketRelationType.Parent ?
                    (ticketRelation.DestinationTicketId, ticketRelation.DestinationTicketStatus) : (ticketRelation.SourceTicketId, ticketRelation.SourceTicketStatus);
                parentRelationData.TicketRelationId = ticketRelation.TicketRelationId;
                // The relation id is still reported, but a parent that is Deleted, ProblemClosed
                // or Unknown gives parent id 0.
                if (Status == TicketBaseStatus.Deleted || Status == TicketBaseStatus.ProblemClosed
                    || Status == TicketBaseStatus.Unknown)
                {
                    parentRelationData.ParentTicketId = 0;
                }
                else
                {
                    parentRelationData.ParentTicketId = Id;
                }
            }

            return parentRelationData;
        }


        /// <summary>
        /// Checks whether another user-defined definition already covers the same two ticket types
        /// in the same category. It returns true and that definition's name, or (false, null) when
        /// none exists.
        /// </summary>
        public static async Task<(bool DefExists, string Name)> CheckIfRelationDefinitionForTicketTypesExistsAsync(int ticketRelationDefId, int sourceTicketTypeId, int destinationTicketTypeId, TicketRelationType relationType, CancellationToken cancellationToken)
        {
            var ticketRelDefRelTypeTable = TablesInfo.GetTicketRelDefTicketTypeTableInfo();
            var sql = S.NewSelect<TicketRelationDefTableInfo>();
            sql.JoinRestriction.InnerJoin(sql.Table.TicketRelationDefId.Equal(ticketRelDefRelTypeTable.TicketRelationDefId));

            // Built-in definitions and the definition being edited, identified by
            // ticketRelationDefId, are never reported as conflicts.
            sql.Restriction = sql.Table.IsBuiltIn.Equal(0).And(
                sql.Table.TicketRelationDefId.UnEqual(ticketRelationDefId));

            // Related is one category and Parent and Child together are the other, so a Parent
            // definition conflicts with a Child definition for the same types.
            if (relationType == TicketRelationType.Related)
            {
                sql.RestrictionAnd(sql.Table.RelationType.Equal(TicketRelationType.Related));
            }
            else
            {
                sql.RestrictionAnd(sql.Table.RelationType.UnEqual(TicketRelationType.Related));
            }

            // Type order is ignored, so A to B conflicts with an existing B to A.
            sql.RestrictionAnd(
                     Restriction.RestrictionOr(
                         ticketRelDefRelTypeTable.SourceTicketTypeId.Equal(sourceTicketTypeId).And(ticketRelDefRelTypeTable.DestinationTicketTypeId.Equal(destinationTicketTypeId)),
                         ticketRelDefRelTypeTable.SourceTicketTypeId.Equal(destinationTicketTypeId).And(ticketRelDefRelTypeTable.DestinationTicketTypeId.Equal(sourceTicketTypeId))
                     )
                );

            // FirstOrDefaultAsync on a value tuple yields (false, null) when no row matches, which
            // is the "does not exist" result.
            var ticketRelationDef = await sql.RecordsAsync(t => t.Name, cancellationToken)
                .Select((r) => (DefExist: true,
                                Name: r.Table.Name[r]))
                .FirstOrDefaultAsync(cancellationToken).ConfigureAwait(false);

            return ticketRelationDef;
        }
    }
}
