using System;

using Microsoft.VisualBasic.CompilerServices;

using ZenreTix.CRM.Cache;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace LorvoNo.DataDirector.Core.SO
{
    /// <summary>
    /// Rule for the organisation number. It passes when the value is blank, or when none of this
    /// associate's other contacts already use the number.
    /// </summary>
    public class DefaultExpression : IExpressionCriteria
    {
        public DefaultExpression()
        {
        }

        public bool EvaluateExpression(int AssociateId, int GroupId, int RecordId, object Value)
        {
            bool retVal = false;

            // A null or empty value passes without touching the database.
            if ((string.IsNullOrEmpty(Conversions.ToString(Value))))
            {
                retVal = true;
            }
            else
            {
                Select Q = S.NewSelect();
                var ti = TablesInfo.GetContactTableInfo();
                Q.ReturnFields.Add(S.FieldExpression.Count(ti.ContactId));
                Q.Restriction = ti.OrgNr.Equal(S.Parameter(Conversions.ToString(Value)));
                // Only this associate's contacts are counted, so the same number held under
                // another associate does not fail the rule.
                Q.RestrictionAnd(ti.AssociateId.Equal(S.Parameter(AssociateId)));
                // The record being saved is not counted against itself.
                Q.RestrictionAnd(ti.ContactId.UnEqual(S.Parameter(RecordId)));
                // The automatic Sentry restrictions are not added for this table, so the count
                // does not depend on the current user's rights.
                Q.AddIgnoreAutoSentryTableInfo(ti);
                // A count above zero means the number is already taken, so the result is inverted.
                retVal = !EqualsHelper.GetCountAsBoolean(ref Q);
            }
            return retVal;
        }
    }

    /// <summary>
    /// Each check builds a single-value query and reads a result above zero as yes.
    /// </summary>
    public class EqualsHelper
    {
        public EqualsHelper()
        {
        }

        /// <summary>
        /// Every call opens and disposes its own connection. Only the first column of the first row
        /// is returned.
        /// </summary>
        public static object ExecuteScalar(ref Select Q)
        {
            object retVal;
            using (var conn = ConnectionFactory.GetConnection())
            {
                conn.Open();
                using (var cmd = conn.CreateCommand())
                {
                    cmd.SqlCommand = Q;
                    retVal = cmd.ExecuteScalar();
                }
                conn.Close();
            }
            return retVal;
        }

        public static bool GetCountAsBoolean(ref Select Q)
        {
            // The comparison is late-bound, so any numeric count type works. For example, 3 gives
            // true and 0 gives false. No row at all also gives false.
            return Operators.ConditionalCompareObjectGreater(ExecuteScalar(ref Q), 0, false);
        }

        /// <summary>
        /// Returns true if this contact is owner contact of at least one of our companies.
        /// </summary>
        /// <param name="ContactId">the contact to test</param>
        public static bool Contact_is_one_of_our_companies(int ContactId)
        {
            Select Q = S.NewSelect();
            var ti = TablesInfo.GetOwnerContactLinkTableInfo();
            Q.ReturnFields.Add(S.FieldExpression.Count(ti.OwnerContactLinkId));
            Q.Restriction = ti.ContactId.Equal(S.Parameter(ContactId));
            Q.AddIgnoreAutoSentryTableInfo(ti);
            return GetCountAsBoolean(ref Q);
        }

        /// <summary>
        /// Returns true if the contact is a member of the static selection. Set SelectionId to -1 if it isn't used.
        /// </summary>
        /// <param name="ContactId">the contact to test</param>
        public static bool Contact_is_a_member_of_the_static_selection(int ContactId, int SelectionId)
        {
            Select Q = S.NewSelect();
            var ti = TablesInfo.GetSelectionMemberTableInfo();
            Q.ReturnFields.Add(S.FieldExpression.Count(ti.SelectionmemberId));
            Q.Restriction = ti.ContactId.Equal(S.Parameter(ContactId));
            // Any id of zero or below drops the selection filter, not just -1, so membership in
            // any static selection counts.
            if (SelectionId > 0)
            {
                Q.RestrictionAnd(ti.SelectionId.Equal(S.Parameter(SelectionId)));
            }
            Q.AddIgnoreAutoSentryTableInfo(ti);
            return GetCountAsBoolean(ref Q);
        }

        /// <summary>
        /// Returns true if the contact is a member of the project. Set ProjectId to -1 if it isn't used.
        /// </summary>
        /// <param name="ContactId">the contact to test</param>
        public static bool Contact_is_a_member_of_the_project(int ContactId, int ProjectId)
        {
            Select Q = S.NewSelect();
            var ti = TablesInfo.GetProjectMemberTableInfo();
            Q.ReturnFields.Add(S.FieldExpression.Count(ti.ProjectmemberId));
            Q.Restriction = ti.ContactId.Equal(S.Parameter(ContactId));
            // Any id of zero or below matches membership in any project.
            if (ProjectId > 0)
            {
                Q.RestrictionAnd(ti.ProjectId.Equal(S.Parameter(ProjectId)));
            }
            Q.AddIgnoreAutoSentryTableInfo(ti);
            return GetCountAsBoolean(ref Q);
        }

        /// <summary>
        /// Returns true if the contact interest is selected. Set ContIntId to -1 if it isn't used.
        /// </summary>
        /// <param name="ContactId">the contact to test</param>
        public static bool Contact_interest_is_selected(int ContactId, int ContIntId)
        {
            Select Q = S.NewSelect();
            var ti = TablesInfo.GetContactInterestTableInfo();
            Q.ReturnFields.Add(S.FieldExpression.Count(ti.ContactinterestId));
            Q.Restriction = ti.ContactId.Equal(S.Parameter(ContactId));
            // Any id of zero or below matches any ticked interest.
            if (ContIntId > 0)
            {
                Q.RestrictionAnd(ti.CinterestIdx.Equal(S.Parameter(ContIntId)));
            }
            Q.AddIgnoreAutoSentryTableInfo(ti);
            return GetCountAsBoolean(ref Q);
        }

        // Person Expressions

        /// <summary>
        /// Returns true if this person is employed at least one of our companies.
        /// </summary>
        /// <param name="PersonId">the person to test</param>
        public static bool Person_is_from_one_of_our_companies(int PersonId)
        {
            // This reads the associate cache, not the database. It is true only when the person
            // maps to an associate id above zero.
            return AssociateCache.GetCurrent().GetPersonAssociateId(PersonId) > 0;
        }

        /// <summary>
        /// Returns true if the person is a member of the static selection. Set SelectionId to -1 if it isn't used.
        /// </summary>
        /// <param name="PersonId">the person to test</param>
        public static bool Person_is_a_member_of_the_static_selection(int PersonId, int SelectionId)
        {
            Select Q = S.NewSelect();
            var ti = TablesInfo.GetSelectionMemberTableInfo();
            Q.ReturnFields.Add(S.FieldExpression.Count(ti.SelectionmemberId));
            Q.Restriction = ti.PersonId.Equal(S.Parameter(PersonId));
            if (SelectionId > 0)
            {
                // The selection filter is only added for an id above zero. Otherwise any selection
                // counts.
                Q.RestrictionAnd(ti.SelectionId.Equal(S.Parameter(SelectionId)));
            }
            Q.AddIgnoreAutoSentryTableInfo(ti);
            return GetCountAsBoolean(ref Q);
        }

        /// <summary>
        /// Returns true if the person is a member of a project. Set ProjectId to -1 if it isn't used.
        /// </summary>
        /// <param name="PersonId">the person to test</param>
        public static bool Person_is_a_member_of_the_project(int PersonId, int ProjectId)
        {
            Select Q = S.NewSelect();
            var ti = TablesInfo.GetProjectMemberTableInfo();
            Q.ReturnFields.Add(S.FieldExpression.Count(ti.ProjectmemberId));
            Q.Restriction = ti.PersonId.Equal(S.Parameter(PersonId));
            if (ProjectId > 0)
            {
                // The project filter is only added for an id above zero. Otherwise any project
                // counts.
                Q.RestrictionAnd(ti.ProjectId.Equal(S.Parameter(ProjectId)));
            }
            Q.AddIgnoreAutoSentryTableInfo(ti);
            return GetCountAsBoolean(ref Q);
        }

        /// <summary>
        /// Returns true if the person interest is selected. Set PersIntId to -1 if it isn't used.
        /// </summary>
        /// <param name="PersonId">the person to test</param>
        public static bool Person_interest_is_selected(int PersonId, int PersIntId)
        {
            Select Q = S.NewSelect();
            var ti = TablesInfo.GetPersonInterestTableInfo();
            Q.ReturnFields.Add(S.FieldExpression.Count(ti.PersoninterestId));

            Q.Restriction = ti.PersonId.Equal(S.Parameter(PersonId));
            if (PersIntId > 0)
            {
                // The interest filter is only added for an id above zero. Otherwise any ticked
                // interest counts.
                Q.RestrictionAnd(ti.PinterestIdx.Equal(S.Parameter(PersIntId)));
            }
            Q.AddIgnoreAutoSentryTableInfo(ti);
            return GetCountAsBoolean(ref Q);
        }

        //Other

        /// <summary>
        /// Returns true if the current user is a member of the project. 
        /// </summary>
        /// <param name="ProjectId">the project to test</param>
        public static bool Is_the_current_user_a_member_of_the_project(int ProjectId, int AssociateId)
        {
            // The associate is first mapped to its person, and the person's project membership is
            // tested. A ProjectId of zero or below matches any project.
            int PersonId = AssociateCache.GetCurrent().GetAssociatePersonId(AssociateId);
            return Person_is_a_member_of_the_project(PersonId, ProjectId);
        }

        /// <summary>
        /// Returns true if the project has one or more members.
        /// </summary>
        /// <param name="ProjectId">the project to test</param>
        public static bool Project_does_have_members(int ProjectId)
        {
            Select Q = S.NewSelect();
            var ti = TablesInfo.GetProjectMemberTableInfo();
            Q.ReturnFields.Add(S.FieldExpression.Count(ti.ProjectmemberId));
            Q.Restriction = ti.ProjectId.Equal(S.Parameter(ProjectId));
            Q.AddIgnoreAutoSentryTableInfo(ti);
            return GetCountAsBoolean(ref Q);
        }

        /// <summary>
        /// Returns true if the record is a document. 
        /// </summary>
        /// <param name="AppointmentId">the appointment to test</param>
        public static bool Record_is_a_document(int AppointmentId)
        {
            Select Q = S.NewSelect();
            var ti = TablesInfo.GetAppointmentTableInfo();
            // This reads the document id itself, not a count. A document id of 0 gives false and
            // 17 gives true. An unknown appointment returns no row and so gives false.
            Q.ReturnFields.Add(ti.DocumentId);
            Q.Restriction = ti.AppointmentId.Equal(S.Parameter(AppointmentId));
            Q.AddIgnoreAutoSentryTableInfo(ti);
            return GetCountAsBoolean(ref Q);
        }
    }
}
