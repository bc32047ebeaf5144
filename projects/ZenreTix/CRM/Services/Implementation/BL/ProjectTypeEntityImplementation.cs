/*
 * Builds, loads and saves the editable project-type entity together with its list of stages.
 * CreateDefault and GetFromId both list every non-deleted project status ordered by rank as a
 * stage. GetFromId marks the stages linked to the type as selected, and CreateDefault leaves them
 * all unselected. Save requires admin-lists or admin-all and rejects duplicate names. It writes
 * the ProjType row and then saves one status link row per stage, flagging unselected stages as
 * deleted, so the stage array from GetFromId can be edited and passed back to Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.DSL.Util;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;
using ZenreTix.Data;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Implementation of the ZenreTix.CRM.Services.ProjectTypeEntity class
    /// </summary>
    public class ProjectTypeEntityImplementation
    {
        /// <summary>
        /// Creates the default relevant data for an empty ProjecttypeEntity object
        /// </summary>
        /// <returns>The ProjecttypeEntity containing the statusses that can be assigned to a new customized project type</returns>
        public static ProjectTypeEntity CreateDefault()
        {
            // The default uses id 0, a duration of 3 weeks, empty name and tooltip, and rank 0.
            ProjectTypeEntity pyte = new ProjectTypeEntity();
            pyte.ProjTypeId = 0;
            pyte.Deleted = false;
            pyte.HasGuide = false;
            pyte.IsAutoAdvance = false;
            pyte.DurationUnit = DurationUnit.Week;
            pyte.ProjectDuration = 3;
            pyte.Name = "";
            pyte.Tooltip = "";
            pyte.Rank = 0;

            ZenreTix.CRM.Data.ProjStatusTableInfo psTi = TablesInfo.GetProjStatusTableInfo();
            Select select = S.NewSelect("ProjectTypeEntityImplementation::CreateDefault()");
            select.ReturnFields.Add(psTi.ProjStatusId);
            select.ReturnFields.Add(psTi.Rank);
            select.ReturnFields.Add(psTi.Name);
            // Only statuses with Deleted 0 are offered, in rank order. Rank is read as a 16-bit
            // value below.
            select.RestrictionAnd(psTi.Deleted.Equal(S.Parameter(0)));
            select.OrderBy.Add(psTi.Rank);

            var stages = new List<SelectableMDOListItem>();
            using (var helper = new QueryExecutionHelper(select))
            {
                while (helper.Reader.Read())
                {
                    SelectableMDOListItem smli = new SelectableMDOListItem();
                    smli.Deleted = false;
                    smli.Rank = helper.Reader.GetInt16(psTi.Rank);
                    // A new type starts with no stages selected.
                    smli.Selected = false;
                    smli.Name = helper.Reader.GetString(psTi.Name);
                    smli.Id = helper.Reader.GetInt32(psTi.ProjStatusId);
                    stages.Add(smli);
                }
            }
            pyte.Stages = stages.ToArray();

            return pyte;
        }


        /// <summary>
        /// Saves a ProjecttypeEntity to the table ProjType and ProjectTypeStatusLink
        /// </summary>
        /// <param name="pte">ProjecttypeEntity instance</param>
        /// <returns>The ProjecttypeEntity after the save routine has ended</returns>
        public static ProjectTypeEntity Save(ProjectTypeEntity pte)
        {
            // The rights check runs before anything is read or written.
            CheckPermissions();

            ProjTypeRow projType = new ProjTypeRow.IdxProjTypeId(pte.ProjTypeId).ToProjTypeRow();
            // When CheckIfFieldHasValue reports the name as taken, SoDuplicateException is thrown
            // before any field is assigned or saved.
            if( SoDuplicateChecker.CheckIfFieldHasValue(projType.TableInfo.FindField("name"), pte.Name, pte.ProjTypeId ))
                throw new ZenreTix.Exceptions.SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
            // Booleans are stored as 0/1 shorts through Convert.ToInt16.
            projType.Deleted = Convert.ToInt16(pte.Deleted);
            projType.HasGuide = Convert.ToInt16(pte.HasGuide);
            projType.IsAutoAdvance = Convert.ToInt16(pte.IsAutoAdvance);
            projType.DurationUnit = pte.DurationUnit;
            projType.ProjectDuration = pte.ProjectDuration;
            projType.Name = pte.Name;
            projType.Tooltip = pte.Tooltip;
            //if row is new, need to call GetNextRank, otherwise set same rank as passed in
            projType.Rank = (short)(projType.IsNew ? ListsHelper.GetNextRank(projType.TableInfo.DbName) : pte.Rank); 
            projType.Save();
            // The stored id is copied back after the save, so the link rows below and the returned
            // entity use it. This matters when the row was new.
            pte.ProjTypeId = projType.ProjTypeId;
            foreach (SelectableMDOListItem stage in pte.Stages)
            {
                // Each stage's link row is found by the pair of type id and status id, so at most
                // the one row for that pair is touched per stage.
                var s = new ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow.CustomSearch();
                s.RestrictionAnd(s.TableInfo.ProjTypeId.Equal(S.Parameter(pte.ProjTypeId)));
                s.RestrictionAnd(s.TableInfo.ProjStatusId.Equal(S.Parameter(stage.Id)));
                var projTStatusLink = ProjectTypeStatusLinkRow.GetFromCustomSearch(s);
                // Deleted is the inverse of Selected, so Selected false gives 1 and Selected true
                // gives 0. Selecting a stage again clears an earlier deleted flag on the same link
                // row.
                projTStatusLink.Deleted = Convert.ToInt16(!stage.Selected);
                // Both key fields are assigned before saving, so the saved row carries the same
                // pair it was searched by.
                projTStatusLink.ProjTypeId = pte.ProjTypeId;
                projTStatusLink.ProjStatusId = stage.Id;
                projTStatusLink.Save();                
            }
            // The same instance is returned, changed only by the new ProjTypeId.
            return pte;
        }

        /// <summary>
        /// Gets a ProjectTypeEntity from its ID.
        /// </summary>
        /// <param name="projectTypeEntityId">Unique main key of ProjecttypeEntity</param>
        /// <returns>ProjecttypeEntity with specified ID</returns>
        public static ProjectTypeEntity GetFromId(int projectTypeEntityId)
        {
            ProjectTypeEntity pyte = new ProjectTypeEntity();

            // get the selected ProjecttypeEntity
            ProjTypeRow projType = new ProjTypeRow.IdxProjTypeId(projectTypeEntityId).ToProjTypeRow();

            // fill the necessary data
            pyte.ProjTypeId = projType.ProjTypeId;
            // Convert.ToBoolean turns any nonzero short into true.
            pyte.Deleted = Convert.ToBoolean(projType.Deleted);
            pyte.HasGuide = Convert.ToBoolean(projType.HasGuide);
            pyte.IsAutoAdvance = Convert.ToBoolean(projType.IsAutoAdvance);
            pyte.DurationUnit = projType.DurationUnit;
            pyte.ProjectDuration = projType.ProjectDuration;
            pyte.Name = projType.Name;
            pyte.Tooltip = projType.Tooltip;
            pyte.Rank = projType.Rank;


            ZenreTix.CRM.Data.ProjectTypeStatusLinkTableInfo ptTi = TablesInfo.GetProjectTypeStatusLinkTableInfo();
            ZenreTix.CRM.Data.ProjStatusTableInfo psTi = TablesInfo.GetProjStatusTableInfo();
            Select select = S.NewSelect("ProjectTypeEntityImplementation::GetFromId()");
            // The type and Deleted conditions sit in the outer join rather than in the WHERE
            // clause. Every non-deleted status stays in the result, and the link columns are
            // filled only where a non-deleted link for this type exists.
            select.JoinRestriction.LeftOuterJoin(psTi.ProjStatusId.Equal(ptTi.ProjStatusId), ptTi.ProjTypeId.Equal(S.Parameter(pyte.ProjTypeId)).And(ptTi.Deleted.UnEqual(S.Parameter(true)))); 
            select.ReturnFields.Add(ptTi.Rank);
            select.ReturnFields.Add(ptTi.ProjectTypeStatusLinkId);
            select.ReturnFields.Add(psTi.ProjStatusId);
            select.ReturnFields.Add(psTi.Rank);
            select.ReturnFields.Add(psTi.Name);
            select.RestrictionAnd(psTi.Deleted.Equal(S.Parameter(0)));
            select.OrderBy.Add(psTi.Rank);

            var stages = new List<SelectableMDOListItem>();
            using (var helper = new QueryExecutionHelper(select))
            {
                while (helper.Reader.Read())
                {
                    SelectableMDOListItem smli = new SelectableMDOListItem();
                    smli.Deleted = false;
                    smli.Rank = helper.Reader.GetInt16(psTi.Rank);
                    // Selected is true only when the joined link id is greater than zero.
                    smli.Selected = (helper.Reader.GetInt32(ptTi.ProjectTypeStatusLinkId) > 0);
                    smli.Id = helper.Reader.GetInt32(psTi.ProjStatusId);
                    smli.Name = helper.Reader.GetString(psTi.Name);
                    stages.Add(smli);
                }
            }
            pyte.Stages = stages.ToArray();

            return pyte;
        }

        /// <summary>
        /// Only admin-lists or admin-all pass here. Unlike the project status check, admin-workflow
        /// is not accepted.
        /// </summary>
        private static void CheckPermissions()
        {
            var frc = FunctionRightCache.GetCurrent();

            if (!frc.HasFunctionRight("admin-lists") &&
                !frc.HasFunctionRight("admin-all"))
            {
                throw new SoIllegalOperationException(
                    "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]",
                    "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }
    }
}
