/*
 * Maps a project's external-event row to and from a ProjectEventEntity, together with its four
 * free-text rows, the publish row and the audience-visibility rows that are keyed on the same
 * project. Save finds the event row by project table number and project id, copies flags onto it,
 * creates, updates or deletes the text rows, and saves the row. It then brings the publish and
 * visibility rows in line with the entity and reloads the result through
 * GetProjectEventEntityItem. The read path loads the event and its texts in one left-joined query,
 * then reads the publish and visibility rows and resolves category and interest ids against MDO
 * lists. Delete removes every dependent row before the event row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Helpers;
using ZenreTix.CRM.Data;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Stateless set of static methods; the only shared data are the table-number constants below,
    /// which are matched against AudienceVisibilityRow.ControllingTable in both Save and
    /// GetProjectEventEntityItem.
    /// </summary>
    class ProjectEventEntityImplementation
    {
        /// <summary>
        /// Controlling table number that marks the single members-visibility row of a project; Save
        /// updates it in place and the read path sets IsVisibleForMembers from it.
        /// </summary>
        private const short MemberTableNumber = 11;
        /// <summary>
        /// Controlling table number for category visibility rows; each such row's ControllingRecord
        /// holds one category id.
        /// </summary>
        private const short CategoryTableNumber = 64;
        /// <summary>
        /// Controlling table number for person-interest visibility rows; each such row's
        /// ControllingRecord holds one interest id.
        /// </summary>
        private const short PersonInterestTableNumber = 73;

        /// <summary>
        /// Builds an unsaved entity from the defaults of a brand-new event row, so Id and ProjectId
        /// carry whatever SetDefaults puts there; nothing is written to the database, and the
        /// result only becomes stored once Save is called with a non-zero ProjectId.
        /// </summary>
        public static ProjectEventEntity CreateDefault()
        {
            ProjectEventEntity projectEvent = new ProjectEventEntity();
            ExternalEventRow row = ExternalEventRow.CreateNew();
            row.SetDefaults();
            projectEvent.Id = row.ExternalEventId;

            // Associates are loaded only for positive ids, so CreatedBy and UpdatedBy stay unset
            // on a default row that has no registering or updating associate.
            if (row.RegisteredAssociateId > 0)
                projectEvent.CreatedBy = AssociateImplementation.PopulateFromHDB(new AssociateRow.IdxAssociateId(row.RegisteredAssociateId));
            if (row.UpdatedAssociateId > 0)
                projectEvent.UpdatedBy = AssociateImplementation.PopulateFromHDB(new AssociateRow.IdxAssociateId(row.UpdatedAssociateId));

            projectEvent.ProjectId = row.ParentRecord;
            // The row keeps flags as short values; Convert.ToBoolean maps 0 to false and any other
            // value to true, the reverse of the ToInt16 calls in Save.
            projectEvent.Enabled = Convert.ToBoolean(row.EventEnabled);
            projectEvent.SignOffConfirmationText = "";
            projectEvent.SignOnConfirmationText = "";
            projectEvent.SignOffText = "";
            projectEvent.SignOnText = "";
            projectEvent.EventDate = row.EventDate;
            projectEvent.CreatedDate = row.Registered;
            projectEvent.SignOff = Convert.ToBoolean(row.SignOff);
            projectEvent.SignOffTaskEnable = Convert.ToBoolean(row.SignOffTaskEnable);
            projectEvent.SignOffTaskId = row.SignOffTaskId;
            projectEvent.SignOffTriggersAssign = Convert.ToBoolean(row.SignOffTriggersAssign);
            projectEvent.SignOn = Convert.ToBoolean(row.SignOn);
            projectEvent.SignOnTaskEnable = Convert.ToBoolean(row.SignOnTaskEnable);
            projectEvent.SignOnTaskId = row.SignOnTaskId;
            projectEvent.SignOnTriggersAssign = Convert.ToBoolean(row.SignOnTriggersAssign);
            projectEvent.UpdatedDate = row.Updated;
            projectEvent.IsPublished = false;
            // An unpublished default gets an open window, MinValue to MaxValue, with type None;
            // Save only reads these values when IsPublished is set.
            projectEvent.PublishFrom = DateTime.MinValue;
            projectEvent.PublishTo = DateTime.MaxValue;
            projectEvent.PublishType = PublishType.None;
            projectEvent.IsPublished = false;
            projectEvent.IsVisibleForCategories = false;
            projectEvent.IsVisibleForMembers = false;
            projectEvent.IsVisibleForPersonInterests = false;
            // Adds the same field metadata as the read path, so a default entity and a loaded one
            // expose identical FieldProperties.
            SetFieldProperties(projectEvent);

            return projectEvent;
        }

        /// <summary>
        /// Saves the ProjectEvent of its project. If the project has no event entry yet, a new one is created, otherwise the existing entry is modified.
        /// </summary>
        /// <returns>The saved item.</returns>
        public static ProjectEventEntity Save(ProjectEventEntity projectEventEntity)
        {
            // ProjectId is the only key Save uses to find the event, so zero is rejected before
            // any database work; negative ids are not checked here.
            if (projectEventEntity.ProjectId == 0)
                throw new ZenreTix.Exceptions.SoException("ProjectEventEntity can not be saved because projectEventEntity.ProjectId = 0", true);

            // The event is located by its parent (project table number plus project id), not by
            // projectEventEntity.Id, so each project maps to whichever row this search returns.
            var search = new ExternalEventRow.CustomSearch();
            search.Restriction = search.TableInfo.ParentTable.Equal(S.Parameter(ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["project"].TableNumber)).And(search.TableInfo.ParentRecord.Equal(S.Parameter(projectEventEntity.ProjectId)));
            ExternalEventRow row = search.ToExternalEventRow();

            // A row returned as new means no event exists for the project yet; only then are the
            // parent keys written, so an existing row keeps its parent link.
            if (row.IsNew)
            {
                row.ParentTable = (short)ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["project"].TableNumber;
                row.ParentRecord = projectEventEntity.ProjectId;
            }

            row.EventDate = projectEventEntity.EventDate;
            // Convert.ToInt16 on a bool yields 1 or 0, the form these flag columns are stored in.
            row.EventEnabled = Convert.ToInt16(projectEventEntity.Enabled);
            row.SignOff = Convert.ToInt16(projectEventEntity.SignOff);
            row.SignOffTaskEnable = Convert.ToInt16(projectEventEntity.SignOffTaskEnable);
            row.SignOffTaskId = projectEventEntity.SignOffTaskId;
            row.SignOffTriggersAssign = Convert.ToInt16(projectEventEntity.SignOffTriggersAssign);
            row.SignOn = Convert.ToInt16(projectEventEntity.SignOn);
            row.SignOnTaskEnable = Convert.ToInt16(projectEventEntity.SignOnTaskEnable);
            row.SignOnTaskId = projectEventEntity.SignOnTaskId;
            row.SignOnTriggersAssign = Convert.ToInt16(projectEventEntity.SignOnTriggersAssign);

            // Each of the four texts follows the same rule: non-empty text is written to the text
            // row the event already points at and its TextId is read back after Save, so a newly
            // created text row's id reaches the event row. Null or empty text deletes any existing
            // text row and resets the id to 0. All four run before row.Save, so the stored ids
            // match.
            if (!String.IsNullOrEmpty(projectEventEntity.SignOffConfirmationText))
            {
                TextRow text = new TextRow.IdxTextId(row.SignOffConfTextId);
                text.Text = projectEventEntity.SignOffConfirmationText;
                text.Save();
                row.SignOffConfTextId = text.TextId;
            }
            else if (row.SignOffConfTextId > 0)
            {
                new TextRow.IdxTextId(row.SignOffConfTextId).ToTextRow().Delete();
                row.SignOffConfTextId = 0;
            }

            // Same create-update-delete rule as above, applied to the sign-off text.
            if (!String.IsNullOrEmpty(projectEventEntity.SignOffText))
            {
                TextRow text = new TextRow.IdxTextId(row.SignOffTextId);
                text.Text = projectEventEntity.SignOffText;
                text.Save();
                row.SignOffTextId = text.TextId;
            }
            else if (row.SignOffTextId > 0)
            {
                new TextRow.IdxTextId(row.SignOffTextId).ToTextRow().Delete();
                row.SignOffTextId = 0;
            }
            
            // Same rule for the sign-on text.
            if (!String.IsNullOrEmpty(projectEventEntity.SignOnText))
            {
                TextRow text = new TextRow.IdxTextId(row.SignOnTextId);
                text.Text = projectEventEntity.SignOnText;
                text.Save();
                row.SignOnTextId = text.TextId;
            }
            else if (row.SignOnTextId > 0)
            {
                new TextRow.IdxTextId(row.SignOnTextId).ToTextRow().Delete();
                row.SignOnTextId = 0;
            }

            // Same rule for the sign-on confirmation text.
            if (!String.IsNullOrEmpty(projectEventEntity.SignOnConfirmationText))
            {
                TextRow text = new TextRow.IdxTextId(row.SignOnConfTextId);
                text.Text = projectEventEntity.SignOnConfirmationText;
                text.Save();
                row.SignOnConfTextId = text.TextId;
            }
            else if (row.SignOnConfTextId > 0)
            {
                new TextRow.IdxTextId(row.SignOnConfTextId).ToTextRow().Delete();
                row.SignOnConfTextId = 0;
            }

            // Saved only after all four text ids are settled, so the row never stores an id of a
            // text row deleted above.
            row.Save();

            // Publish rows are keyed on the project (parent table and record), not on the event
            // id, and the read path looks them up the same way.
            var publishSearch = new PublishRows.CustomSearch();
            publishSearch.Restriction = publishSearch.TableInfo.TableNumber.Equal(S.Parameter(row.ParentTable)).And(publishSearch.TableInfo.RecordId.Equal(S.Parameter(row.ParentRecord)));
            PublishRows publishRows = publishSearch.ToPublishRows();

            // Published: the first matching publish row is reused, or a new one is created, and
            // any further matches are left as they are. Not published: every matching row is
            // removed.
            if (projectEventEntity.IsPublished)
            {
                PublishRow publishRow = null;

                if (publishRows.Count > 0)
                    publishRow = publishRows[0];
                else
                    publishRow = PublishRow.CreateNew();

                publishRow.TableNumber = row.ParentTable;
                publishRow.RecordId = row.ParentRecord;
                publishRow.PublishFrom = projectEventEntity.PublishFrom;

                // A PublishTo of MinValue is taken as "no end date" and widened to MaxValue; this
                // also writes back into the caller's entity.
                if (projectEventEntity.PublishTo == DateTime.MinValue)
                    projectEventEntity.PublishTo = DateTime.MaxValue;

                publishRow.PublishTo = projectEventEntity.PublishTo;
                publishRow.PublishType = projectEventEntity.PublishType;

                // A published entry with type None is stored as Public. The read path sets
                // IsPublished only when the type is above None, so without this a published event
                // would read back as unpublished.
                if (publishRow.PublishType == PublishType.None)
                    publishRow.PublishType = PublishType.Public;

                publishRow.Save();
            }
            else
            {
                // Deletes the whole collection found by the search, so an unpublished event leaves
                // no publish row for the project.
                publishRows.Delete();
            }

            // Copies of the entity's arrays act as worklists. Ids matched to an existing row are
            // removed, and what remains afterwards gets new rows. Both arrays must be non-null,
            // because the List constructor throws on null.
            List<MDOListItem> usedCategories = new List<MDOListItem>(projectEventEntity.VisibleForCategories);
            List<MDOListItem> usedInterests = new List<MDOListItem>(projectEventEntity.VisibleForPersonInterests);

            AudienceVisibilityRow memberRow = null;

            // Walks the project's existing visibility rows once, updating, deleting or marking
            // them as matched, so that only missing rows are created afterwards.
            foreach (AudienceVisibilityRow audienceVisibilityRow in new AudienceVisibilityRows.IdxSourceTableSourceRecord(row.ParentTable, row.ParentRecord).ToAudienceVisibilityRows())
            {
                // Updates only the enabled flag on the members row and saves it only when that
                // changed it; the row is remembered so that no second members row is created
                // below.
                if (audienceVisibilityRow.ControllingTable == MemberTableNumber)
                {
                    audienceVisibilityRow.ConstraintEnabled = Convert.ToInt16(projectEventEntity.IsVisibleForMembers);
                    if (audienceVisibilityRow.IsDirty)
                        audienceVisibilityRow.Save();

                    memberRow = audienceVisibilityRow;
                }

                // Example: stored category rows 5 and 7, entity lists 7 and 9. Row 5 is not found
                // and is deleted, row 7 is found, removed from the worklist and gets the current
                // flag, and 9 stays in the worklist to be created below. Because GetItemFromId
                // skips items marked Deleted while RemoveItemFromList does not, a Deleted list
                // item causes its row to be removed.
                if (audienceVisibilityRow.ControllingTable == CategoryTableNumber)
                {
                    MDOListItem categoryItem = GetItemFromId(audienceVisibilityRow.ControllingRecord, usedCategories);
                    usedCategories = RemoveItemFromList(audienceVisibilityRow.ControllingRecord, usedCategories);

                    if (categoryItem == null)
                    {
                        audienceVisibilityRow.Delete();
                    }
                    else
                    {
                        audienceVisibilityRow.ConstraintEnabled = Convert.ToInt16(projectEventEntity.IsVisibleForCategories);
                        if (audienceVisibilityRow.IsDirty)
                            audienceVisibilityRow.Save();
                    }
                }

                // Same matching and deletion as for categories, applied to person-interest rows
                // and the IsVisibleForPersonInterests flag.
                if (audienceVisibilityRow.ControllingTable == PersonInterestTableNumber)
                {
                    MDOListItem interestItem = GetItemFromId(audienceVisibilityRow.ControllingRecord, usedInterests);
                    usedInterests = RemoveItemFromList(audienceVisibilityRow.ControllingRecord, usedInterests);

                    if (interestItem == null)
                    {
                        audienceVisibilityRow.Delete();
                    }
                    else
                    {
                        audienceVisibilityRow.ConstraintEnabled = Convert.ToInt16(projectEventEntity.IsVisibleForPersonInterests);
                        if (audienceVisibilityRow.IsDirty)
                            audienceVisibilityRow.Save();
                    }
                }
            }

            // A members row is created only when none exists and members visibility is requested;
            // when the flag is false and no row exists, nothing is stored for members.
            if (memberRow == null && projectEventEntity.IsVisibleForMembers)
            {
                memberRow = AudienceVisibilityRow.CreateNew();
                memberRow.SourceTable = row.ParentTable;
                memberRow.SourceRecord = row.ParentRecord;
                memberRow.ConstraintEnabled = Convert.ToInt16(projectEventEntity.IsVisibleForMembers);
                memberRow.ControllingTable = row.ParentTable;
                memberRow.ControllingRecord = row.ParentRecord;
                memberRow.Save();
            }

            // Every category left in the worklist has no row yet and gets one carrying the current
            // category flag. A duplicated id with no stored row therefore produces one row per
            // duplicate, while existing matches already had all their duplicates removed above.
            foreach (MDOListItem item in usedCategories)
            {
                AudienceVisibilityRow newAudienceVisibilityRow = AudienceVisibilityRow.CreateNew();
                newAudienceVisibilityRow.SourceTable = row.ParentTable;
                newAudienceVisibilityRow.SourceRecord = row.ParentRecord;
                newAudienceVisibilityRow.ConstraintEnabled = Convert.ToInt16(projectEventEntity.IsVisibleForCategories);
                newAudienceVisibilityRow.ControllingTable = CategoryTableNumber;
                newAudienceVisibilityRow.ControllingRecord = item.Id;
                newAudienceVisibilityRow.Save();
            }

            // Same creation step for interests left unmatched, using the interest flag.
            foreach (MDOListItem item in usedInterests)
            {
                AudienceVisibilityRow newAudienceVisibilityRow = AudienceVisibilityRow.CreateNew();
                newAudienceVisibilityRow.SourceTable = row.ParentTable;
                newAudienceVisibilityRow.SourceRecord = row.ParentRecord;
                newAudienceVisibilityRow.ConstraintEnabled = Convert.ToInt16(projectEventEntity.IsVisibleForPersonInterests);
                newAudienceVisibilityRow.ControllingTable = PersonInterestTableNumber;
                newAudienceVisibilityRow.ControllingRecord = item.Id;
                newAudienceVisibilityRow.Save();
            }

            // Reloads by event id, so the caller receives what was stored, including the publish
            // defaults applied above and list items resolved against the MDO lists, rather than
            // the object that was passed in.
            return GetProjectEventEntityItem(row.ExternalEventId, 0);
        }

        /// <summary>
        /// Resolves the project's event id and hands it to Delete; if no event is found the id
        /// stays 0 and nothing is deleted.
        /// </summary>
        public static void DeleteProjectEventEntityFromProjectId(int projectId)
        {
            int ExternalEventId = 0;
            ExternalEventTableInfo tableInfo = TablesInfo.GetExternalEventTableInfo();
            ProjectTableInfo projectInfo = TablesInfo.GetProjectTableInfo();
            var search = new ExternalEventRow.CustomSearch();
            // The project table number here comes from TablesInfo, while Save and the read path
            // take it from the dictionary entry "project"; both feed the same ParentTable
            // comparison.
            search.Restriction = tableInfo.ParentTable.Equal(S.Parameter(projectInfo.Definition.TableNumber)).And(tableInfo.ParentRecord.Equal(S.Parameter(projectId)));
            ExternalEventRow row = search.ToExternalEventRow();
            if (row != null)
                ExternalEventId = row.ExternalEventId;

            if (ExternalEventId > 0)
                Delete(ExternalEventId);
        }

        /// <summary>
        /// Deletes dependents first because their keys (text ids, parent table and record) are read
        /// from the event row, which is deleted last.
        /// </summary>
        public static void Delete(int externalEventEntityId)
        {
            ExternalEventRow externalEventRow = new ExternalEventRow.IdxExternalEventId(externalEventEntityId);

            // Each text row is deleted only when the event actually references one (id above 0).
            if (externalEventRow.SignOnConfTextId > 0)
                new TextRow.IdxTextId(externalEventRow.SignOnConfTextId).ToTextRow().Delete();
            if (externalEventRow.SignOnTextId > 0)
                new TextRow.IdxTextId(externalEventRow.SignOnTextId).ToTextRow().Delete();
            if (externalEventRow.SignOffConfTextId > 0)
                new TextRow.IdxTextId(externalEventRow.SignOffConfTextId).ToTextRow().Delete();
            if (externalEventRow.SignOffTextId > 0)
                new TextRow.IdxTextId(externalEventRow.SignOffTextId).ToTextRow().Delete();

            // Visibility rows are keyed on the project, so this removes all of the project's
            // audience visibility rows.
            new AudienceVisibilityRows.IdxSourceTableSourceRecord(externalEventRow.ParentTable, externalEventRow.ParentRecord).ToAudienceVisibilityRows().Delete();

            // Only the single publish row returned by the search is removed, and only when it has
            // a positive PublishId, which means it was found.
            var publishSearch = new PublishRow.CustomSearch();
            publishSearch.Restriction = publishSearch.TableInfo.TableNumber.Equal(S.Parameter(externalEventRow.ParentTable)).And(publishSearch.TableInfo.RecordId.Equal(S.Parameter(externalEventRow.ParentRecord)));
            PublishRow publishRow = publishSearch.ToPublishRow();
            if (publishRow.PublishId > 0)
                publishRow.Delete();

            externalEventRow.Delete();
        }

        /// <summary>
        /// Passing projectId 0 makes GetProjectEventEntityItem search by event id.
        /// </summary>
        public static ProjectEventEntity GetFromId(int projectEventEntityId)
        {
            return GetProjectEventEntityItem(projectEventEntityId, 0);
        }

        /// <summary>
        /// Passing event id 0 makes GetProjectEventEntityItem fall through to the project-id
        /// branch.
        /// </summary>
        public static ProjectEventEntity GetProjectEventEntityFromProjectId(int projectId)
        {
            return GetProjectEventEntityItem(0, projectId);
        }

        /// <summary>
        /// Returns null when no event row matches; otherwise a fully populated entity including
        /// texts, publish data and resolved visibility lists.
        /// </summary>
        private static ProjectEventEntity GetProjectEventEntityItem(int externalEventId, int projectId)
        {
            // Four separate text-table descriptors give four independent joins to the same table,
            // one per text id column on the event row.
            TextTableInfo signOffConfTable = TablesInfo.GetTextTableInfo();
            TextTableInfo signOnConfTable = TablesInfo.GetTextTableInfo();
            TextTableInfo signOffTable = TablesInfo.GetTextTableInfo();
            TextTableInfo signOnTable = TablesInfo.GetTextTableInfo();

            var search = new ExternalEventRow.CustomSearch();

            // Distinct aliases keep the four joined Text columns apart in the result so the load
            // handler can return each one separately.
            signOffConfTable.Text.Alias.Name = "SignOffConfText";
            signOnConfTable.Text.Alias.Name = "SignOnConfText";
            signOffTable.Text.Alias.Name = "SignOffText";
            signOnTable.Text.Alias.Name = "SignOnText";

            search.ReturnFields.Add(signOffConfTable.Text);
            search.ReturnFields.Add(signOnConfTable.Text);
            search.ReturnFields.Add(signOffTable.Text);
            search.ReturnFields.Add(signOnTable.Text);

            // Outer joins keep the event row even when a text id is 0 or has no matching text row.
            search.JoinRestriction.LeftOuterJoin(search.TableInfo.SignOffConfTextId.Equal(signOffConfTable.TextId));
            search.JoinRestriction.LeftOuterJoin(search.TableInfo.SignOnConfTextId.Equal(signOnConfTable.TextId));
            search.JoinRestriction.LeftOuterJoin(search.TableInfo.SignOffTextId.Equal(signOffTable.TextId));
            search.JoinRestriction.LeftOuterJoin(search.TableInfo.SignOnTextId.Equal(signOnTable.TextId));

            int projectTableNumber = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["project"].TableNumber;

            // The event id takes precedence when both are given; when both are 0 no restriction is
            // set here.
            if (externalEventId > 0)
                search.Restriction = search.TableInfo.ParentTable.Equal(S.Parameter(projectTableNumber)).And(search.TableInfo.ExternalEventId.Equal(S.Parameter(externalEventId)));
            else if (projectId > 0)
                search.Restriction = search.TableInfo.ParentTable.Equal(S.Parameter(projectTableNumber)).And(search.TableInfo.ParentRecord.Equal(S.Parameter(projectId)));

            // The handler is given the four aliased text columns and later returns their values
            // indexed by event id and column, as used below.
            TableRowLoadHandler loadHandler = new TableRowLoadHandler(signOffConfTable.Text, signOnConfTable.Text, signOffTable.Text, signOnTable.Text);
            var row = search.ToExternalEventRow(loadHandler);


            ProjectEventEntity item = null;

            // An ExternalEventId of 0 means the search matched nothing, and the method returns
            // null.
            if (row.ExternalEventId > 0)
            {
                item = new ProjectEventEntity();
                item.Id = row.ExternalEventId;

                if (row.RegisteredAssociateId > 0)
                    item.CreatedBy = AssociateImplementation.PopulateFromHDB(new AssociateRow.IdxAssociateId(row.RegisteredAssociateId));
                if (row.UpdatedAssociateId > 0)
                    item.UpdatedBy = AssociateImplementation.PopulateFromHDB(new AssociateRow.IdxAssociateId(row.UpdatedAssociateId));

                item.ProjectId = row.ParentRecord;
                item.Enabled = Convert.ToBoolean(row.EventEnabled);
                // Text values come from the joined columns held by the handler rather than from
                // the event row, which stores only the text ids.
                item.SignOffConfirmationText = (string)loadHandler[row.ExternalEventId][signOffConfTable.Text];
                item.SignOnConfirmationText = (string)loadHandler[row.ExternalEventId][signOnConfTable.Text];
                item.SignOffText = (string)loadHandler[row.ExternalEventId][signOffTable.Text];
                item.SignOnText = (string)loadHandler[row.ExternalEventId][signOnTable.Text];
                item.EventDate = row.EventDate;
                item.CreatedDate = row.Registered;
                item.SignOff = Convert.ToBoolean(row.SignOff);
                item.SignOffTaskEnable = Convert.ToBoolean(row.SignOffTaskEnable);
                item.SignOffTaskId = row.SignOffTaskId;
                item.SignOffTriggersAssign = Convert.ToBoolean(row.SignOffTriggersAssign);
                item.SignOn = Convert.ToBoolean(row.SignOn);
                item.SignOnTaskEnable = Convert.ToBoolean(row.SignOnTaskEnable);
                item.SignOnTaskId = row.SignOnTaskId;
                item.SignOnTriggersAssign = Convert.ToBoolean(row.SignOnTriggersAssign);
                item.UpdatedDate = row.Updated;

                // Publish data is looked up by project, matching how Save writes it.
                var publishSearch = new PublishRow.CustomSearch();
                publishSearch.Restriction = publishSearch.TableInfo.TableNumber.Equal(S.Parameter(projectTableNumber)).And(publishSearch.TableInfo.RecordId.Equal(S.Parameter(item.ProjectId)));
                PublishRow publishRow = publishSearch.ToPublishRow();

                item.PublishType = publishRow.PublishType;
                // IsPublished is not stored; it is derived from the publish type being above None,
                // which is why Save never stores None for a published event.
                item.IsPublished = (int)item.PublishType > (int)PublishType.None;
                item.PublishFrom = publishRow.PublishFrom;
                item.PublishTo = publishRow.PublishTo;

                // Category and interest lists are fetched once per call so that each visibility
                // row's id can be resolved without further queries.
                using (var agent = new MDOAgent())
                {
                    MDOListItem[] categories = agent.GetSimpleList("category");
                    MDOListItem[] interests = agent.GetSimpleList("persint");
                    List<MDOListItem> visibleCategories = new List<MDOListItem>();
                    List<MDOListItem> visibleInterests = new List<MDOListItem>();


                    #region Visibility
                    // When several rows of one kind exist, each overwrites the flag, so the last
                    // category or interest row iterated decides IsVisibleForCategories or
                    // IsVisibleForPersonInterests.
                    foreach (AudienceVisibilityRow audienceVisibilityRow in new AudienceVisibilityRows.IdxSourceTableSourceRecord((short)(TablesInfo.GetProjectTableInfo().Definition.TableNumber), item.ProjectId).ToAudienceVisibilityRows())
                    {
                        MDOListItem controllingItem;

                        if (audienceVisibilityRow.ControllingTable == MemberTableNumber)
                            item.IsVisibleForMembers = (audienceVisibilityRow.ConstraintEnabled > 0);
                        if (audienceVisibilityRow.ControllingTable == CategoryTableNumber)
                        {
                            item.IsVisibleForCategories = (audienceVisibilityRow.ConstraintEnabled > 0);

                            // Ids missing from the MDO list, or whose list item is marked Deleted,
                            // are dropped. Duplicate rows for the same id resolve to the same
                            // array element, so the Contains check keeps each item once.
                            controllingItem = GetItemFromId(audienceVisibilityRow.ControllingRecord, categories);
                            if (controllingItem != null && !visibleCategories.Contains(controllingItem))
                                visibleCategories.Add(controllingItem);
                        }
                        if (audienceVisibilityRow.ControllingTable == PersonInterestTableNumber)
                        {
                            item.IsVisibleForPersonInterests = (audienceVisibilityRow.ConstraintEnabled > 0);
                            controllingItem = GetItemFromId(audienceVisibilityRow.ControllingRecord, interests);
                            if (controllingItem != null && !visibleInterests.Contains(controllingItem))
                                visibleInterests.Add(controllingItem);
                        }
                    }
                    // Replaces both arrays with only the resolved, non-deleted items.
                    item.VisibleForCategories = visibleCategories.ToArray();
                    item.VisibleForPersonInterests = visibleInterests.ToArray();
                    #endregion Visibility

                    // Field metadata is added only on the found path; a null result carries none.
                    SetFieldProperties(item);
                }
            }

            return item;
        }

        /// <summary>
        /// Linear scan that returns the first non-deleted item with the id, or null; used by the
        /// read path against MDO lists.
        /// </summary>
        private static MDOListItem GetItemFromId(int id, MDOListItem[] list)
        {
            foreach (MDOListItem item in list)
                if (!item.Deleted && item.Id == id)
                    return item;

            return null;
        }

        /// <summary>
        /// List counterpart of the array overload, used by Save against its worklists with the same
        /// skip-deleted rule.
        /// </summary>
        private static MDOListItem GetItemFromId(int id, List<MDOListItem> list)
        {
            foreach (MDOListItem item in list)
                if (!item.Deleted && item.Id == id)
                    return item;

            return null;
        }

        /// <summary>
        /// Removes every entry with the id, whether marked Deleted or not, and returns the same
        /// list instance it changed. Example: ids [3,3,4] with id 3: the first 3 is removed at i=0,
        /// i drops to -1 and rises back to 0, the second 3 is removed the same way, then 4 is kept.
        /// </summary>
        private static List<MDOListItem> RemoveItemFromList(int id, List<MDOListItem> list)
        {
            for (int i = 0; i < list.Count; i++)
                if (list[i].Id == id)
                {
                    list.RemoveAt(i);
                    // Stepping back keeps the element that slid into position i from being
                    // skipped.
                    i--;
                }

            return list;
        }
        
        /// <summary>
        /// Registers per-property metadata keyed by property name: read and write rights, the CLR
        /// type, and a maximum length taken from the text column definition for the four text
        /// fields and 0 for all others.
        /// </summary>
        private static void SetFieldProperties(ProjectEventEntity item)
        {
            TextTableInfo textTableInfo = TablesInfo.GetTextTableInfo();

            item.FieldProperties.Add("SignOffConfirmationText", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(string), textTableInfo.Text.Definition.Length));
            item.FieldProperties.Add("SignOffText", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(string), textTableInfo.Text.Definition.Length));
            item.FieldProperties.Add("SignOnConfirmationText", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(string), textTableInfo.Text.Definition.Length));
            item.FieldProperties.Add("SignOnText", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(string), textTableInfo.Text.Definition.Length));
            item.FieldProperties.Add("EventDate", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(DateTime), 0));
            item.FieldProperties.Add("Enabled", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("CreatedDate", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(DateTime), 0));
            item.FieldProperties.Add("SignOff", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("SignOffTaskEnable", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("SignOffTaskId", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(int), 0));
            item.FieldProperties.Add("SignOffTriggersAssign", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("SignOn", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("SignOnTaskEnable", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("SignOnTaskId", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(int), 0));
            item.FieldProperties.Add("SignOnTriggersAssign", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("UpdatedDate", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(DateTime), 0));
            item.FieldProperties.Add("CreatedBy", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(Associate), 0));
            item.FieldProperties.Add("UpdatedBy", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(Associate), 0));
            item.FieldProperties.Add("ProjectId", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(int), 0));
            item.FieldProperties.Add("Id", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(int), 0));
            item.FieldProperties.Add("PublishFrom", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(DateTime), 0));
            item.FieldProperties.Add("PublishType", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(short), 0));
            item.FieldProperties.Add("PublishTo", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(DateTime), 0));
            item.FieldProperties.Add("IsPublished", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("IsVisibleForMembers", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("IsVisibleForCategories", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("IsVisibleForPersonInterests", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(bool), 0));
            item.FieldProperties.Add("ProjectEventId", new ZenreTix.CRM.Security.FieldProperty(ZenreTix.CRM.Security.RightsFactory.Get(ZenreTix.CRM.Security.EFieldRight.Read | ZenreTix.CRM.Security.EFieldRight.Write, ""), typeof(int), 0));
        }
    }
}
