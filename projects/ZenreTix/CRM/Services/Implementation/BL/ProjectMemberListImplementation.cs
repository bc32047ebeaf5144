/*
 * Reads project members by project or by id and writes changes back, either for one member through
 * its entity or for many members at once through batched SQL. The list reads build a custom search
 * with a restriction and hand it to ProjectMemberImplementation.PopulateFromRDB, and single
 * members go through PopulateFromRDBItem, so every result comes back as a service carrier.
 * UpdateProjectMember loads the entity, overwrites contact, person, comment text and member type,
 * saves, and rebuilds the carrier from the saved entity. SaveProjectMembersFunctionAndComment
 * first reads each member's type and text id, queues updates for members it can change in place,
 * and collects the rest. It then allocates new text rows for the collected members in a second
 * pass, flushing the shared batch as it grows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.Util;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DSL.Util;
using ZenreTix.Extensions;
using ZenreTix.Util;
using ProjectMemberEntity = ZenreTix.CRM.Entities.ProjectMember;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// This class retrieves a list of projectmembers attached to a project
    /// </summary>
    internal class ProjectMemberListImplementation
    {
        /// <summary>
        /// Returns an array of ProjecTMembers with the given projectId
        /// </summary>
        public static ProjectMember[] GetProjectMembers(int projectId)
        {
            ProjectMemberList.CustomSearch search = new ProjectMemberList.CustomSearch();
            // The filter is on the project table's ProjectId rather than a member column, so only
            // members attached to that project are returned.
            search.Restriction = search.ProjectTable.ProjectId.Equal(S.Parameter(projectId));
            return ProjectMemberImplementation.PopulateFromRDB(search);
        }

        public static ProjectMember GetProjectMember(int projectMemberId)
        {
            // SafeBlock waits on the async index lookup, so this method and its callers stay
            // synchronous.
            ProjectMemberEntity pm = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => new ProjectMemberEntity.IdxProjectmemberId(projectMemberId).ToProjectMemberAsync());

            return ProjectMemberImplementation.PopulateFromRDBItem(pm);
        }

        /// <summary>
        /// Saves updates to a project member entity
        /// </summary>
        public static ProjectMember UpdateProjectMember(ProjectMember projectMember)
        {
            ProjectMemberEntity projectMemberEntity = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(() => new ProjectMemberEntity.IdxProjectmemberId(projectMember.ProjectmemberId).ToProjectMemberAsync());

            // Contact and person are both replaced from the carrier's ids, each looked up through
            // its own data container.
            projectMemberEntity.Contact = ContactEntityImplementation.ContactEntityDataContainer.GetDataContainerFromId(projectMember.ContactId).Contact;
            projectMemberEntity.Person = PersonEntityImplementation.PersonEntityDataContainer.GetDataContainerFromId(projectMember.PersonId).Person;

            // A member without a text row gets a new one here, so assigning the comment on the
            // next line never goes through a null Text.
            if (projectMemberEntity.Text == null)
            {
                projectMemberEntity.Text = TextRow.CreateNew();
            }
            projectMemberEntity.Text.Text = projectMember.Comment;
            projectMemberEntity.MemberType = PMembTypeRow.GetFromIdxPMembTypeId(projectMember.ProjectMemberTypeId);
            projectMemberEntity.Save();
            // The carrier is rebuilt from the saved entity, so the caller sees the values as
            // stored rather than the ones passed in.
            return ProjectMemberImplementation.PopulateFromRDBItem(projectMemberEntity);
        }

        /// <summary>
        /// Returns the project members with the given ids, or null when no ids are given
        /// </summary>
        public static ProjectMember[] GetProjectMembersById(int[] projectMemberIds)
        {
            // A null id array yields null, not an empty array.
            if (projectMemberIds == null)
                return null;

            ProjectMemberList.CustomSearch search = new ProjectMemberList.CustomSearch();
            search.Restriction = search.ProjectMemberTable.ProjectmemberId.In(Argument.ToArgumentArray(projectMemberIds));
            return ProjectMemberImplementation.PopulateFromRDB(search);
        }

        /// <summary>
        /// Sets the member type and/or the comment of several project members, saving in batches
        /// </summary>
        public static void SaveProjectMembersFunctionAndComment(int[] projectMemberIds, int roleId, string comment)
        {
            // comment must not be null because Trim is called on it, and only spaces are trimmed.
            // The trimmed value only decides hasComment; the untrimmed comment is what gets
            // written.
            string trimmedComment = comment.Trim(' ');
            bool hasComment = !global::ZenreTix.StringExtensions.IsNullOrEmpty(trimmedComment);
            // A negative roleId means the member type is left alone. With no comment either there
            // is nothing to write, so for example roleId -1 with comment "  " returns here.
            if (roleId < 0 && !hasComment)
                return;

            // The limit counts queued statements, not members.
            const int batchLimit = 1000;
            BatchSave batch = new BatchSave();
            ProjectMemberTableInfo memberTable = TablesInfo.GetProjectMemberTableInfo();
            TextTableInfo textTable = TablesInfo.GetTextTableInfo();

            Select select = S.NewSelect("SelectProjectmembers");
            select.ReturnFields.Add(memberTable.ProjectmemberId, memberTable.MtypeIdx, memberTable.TextId);
            select.RestrictionAnd(memberTable.ProjectmemberId.In(projectMemberIds));

            var membersNeedingText = new List<int>();
            int pending = 0;
            // One timestamp and one associate id are taken up front, so every row touched by this
            // call gets the same Updated value and updater.
            DateTime now = DateTime.Now;
            int associateId = SoContext.CurrentPrincipal.AssociateId;

            using (var helper = new QueryExecutionHelper(select))
            {
                while (helper.Reader.Read())
                {
                    // A text id of 0 is treated as "no text row attached".
                    int textId = helper.Reader.GetInt32(memberTable.TextId);
                    int memberId = helper.Reader.GetInt32(memberTable.ProjectmemberId);

                    // A member is updated in place when the role is being set and either there is
                    // no comment or a text row already exists. Every member is collected when
                    // roleId is negative. With roleId 4 and a comment, a member with textId 0 is
                    // also collected.
                    bool updateInPlace = roleId >= 0 && (!hasComment || textId != 0);
                    if (!updateInPlace)
                    {
                        // Collected members are handled after the reader is done, so their new
                        // text ids can be taken from the sequence in one call.
                        membersNeedingText.Add(memberId);
                        continue;
                    }

                    ZenreTix.Data.SQL.Update memberUpdate = S.NewUpdate("projectMemberUpdate");
                    memberUpdate.SetPrimaryKey(memberTable.ProjectmemberId);
                    memberUpdate.SetPrimaryKeyValue(S.Parameter(memberId));
                    memberUpdate.FieldValuePairs.Add(memberTable.Updated, S.Parameter(now));
                    memberUpdate.FieldValuePairs.Add(memberTable.UpdatedAssociateId, S.Parameter(associateId));
                    // MtypeIdx holds the member type, so roleId becomes the member's new type.
                    memberUpdate.FieldValuePairs.Add(memberTable.MtypeIdx, S.Parameter(roleId));
                    batch.Add(memberUpdate);
                    pending++;

                    // The existing text row is overwritten, keeping its id, so the member row's
                    // TextId needs no change.
                    if (hasComment && textId != 0)
                    {
                        ZenreTix.Data.SQL.Update textUpdate = S.NewUpdate("projectMemberTextUpdate");
                        textUpdate.SetPrimaryKey(textTable.TextId);
                        textUpdate.SetPrimaryKeyValue(S.Parameter(textId));
                        textUpdate.FieldValuePairs.Add(textTable.Text, S.Parameter(comment));
                        textUpdate.FieldValuePairs.Add(textTable.Updated, S.Parameter(now));
                        textUpdate.FieldValuePairs.Add(textTable.UpdatedAssociateId, S.Parameter(associateId));
                        batch.Add(textUpdate);
                        pending++;
                    }

                    // Each member adds one or two statements, so a flushed batch can hold 1001
                    // statements. A fresh BatchSave replaces the executed one.
                    if (pending >= batchLimit)
                    {
                        batch.ExecuteNonQuery();
                        pending = 0;
                        batch = new BatchSave();
                    }
                }
            }

            if (membersNeedingText.Count > 0)
            {
                // One sequence call reserves ids for all collected members, and they are handed
                // out consecutively from the returned value. For example, three members and a
                // return of 500 give 500, 501 and 502.
                int nextTextId = Sequence.GetNext(textTable, membersNeedingText.Count);
                // New text rows are stamped with DateTime.MinValue, update count 0 and updater 0,
                // and only the registered fields carry now and the current associate.
                DateTime neverUpdated = DateTime.MinValue;
                foreach (int memberId in membersNeedingText)
                {
                    int textId = nextTextId++;

                    Insert textInsert = S.NewInsert("projectMemberTextInsert");
                    textInsert.FieldValuePairs.Add(textTable.TextId, S.Parameter(textId));
                    textInsert.FieldValuePairs.Add(textTable.Text, S.Parameter(comment));
                    textInsert.FieldValuePairs.Add(textTable.Registered, S.Parameter(now));
                    textInsert.FieldValuePairs.Add(textTable.RegisteredAssociateId, S.Parameter(associateId));
                    textInsert.FieldValuePairs.Add(textTable.Updated, S.Parameter(neverUpdated));
                    textInsert.FieldValuePairs.Add(textTable.UpdatedCount, S.Parameter(0));
                    textInsert.FieldValuePairs.Add(textTable.UpdatedAssociateId, S.Parameter(0));
                    textInsert.FieldValuePairs.Add(textTable.Seqno, S.Parameter(0));
                    textInsert.FieldValuePairs.Add(textTable.Lcid, S.Parameter(0));
                    // OwnerId and the ProjectMemberText type tie the new text row back to the
                    // member it belongs to.
                    textInsert.FieldValuePairs.Add(textTable.OwnerId, S.Parameter(memberId));
                    textInsert.FieldValuePairs.Add(textTable.Type, S.Parameter(TextType.ProjectMemberText));
                    batch.Add(textInsert);

                    ZenreTix.Data.SQL.Update memberUpdate = S.NewUpdate("projectMemberUpdateInsertText");
                    memberUpdate.SetPrimaryKey(memberTable.ProjectmemberId);
                    memberUpdate.SetPrimaryKeyValue(S.Parameter(memberId));
                    // The type column is only written when a role was given, so a comment-only
                    // call keeps each member's existing type.
                    if (roleId >= 0)
                    {
                        memberUpdate.FieldValuePairs.Add(memberTable.MtypeIdx, S.Parameter(roleId));
                    }
                    // The member is pointed at the newly inserted text row, which sits earlier in
                    // the same batch.
                    memberUpdate.FieldValuePairs.Add(memberTable.TextId, S.Parameter(textId));
                    memberUpdate.FieldValuePairs.Add(memberTable.Updated, S.Parameter(now));
                    memberUpdate.FieldValuePairs.Add(memberTable.UpdatedAssociateId, S.Parameter(associateId));
                    batch.Add(memberUpdate);

                    // The test uses the count before the increment, and each member adds one to
                    // pending here although it queues two statements.
                    if (pending++ >= batchLimit)
                    {
                        batch.ExecuteNonQuery();
                        pending = 0;
                        batch = new BatchSave();
                    }
                }
            }

            // Whatever the last flush left behind from either pass is executed here. pending is 0
            // only when nothing is queued.
            if (pending > 0)
            {
                batch.ExecuteNonQuery();
            }
        }
    }
}
