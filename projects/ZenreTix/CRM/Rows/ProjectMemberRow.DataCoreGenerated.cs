/*
 * Holds the row's validation hook: Validate hands each of the thirteen current column values, key
 * first, to the given RowValidator by reference, along with its column description from
 * _tableInfo. The load, insert, update, delete and procedure regions are empty.
 */
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

using ZenreTix;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    public partial class ProjectMemberRow
    {
        #region - Load/Save  -

        #region - RowLoad Core Generated -

        #endregion // - RowLoad Core Generated -
        #region - RowInsert Core Generated -

        #endregion // - RowInsert Core Generated -
        #region - RowUpdate Core Generated -

        #endregion // - RowUpdate Core Generated -
        #region - RowDelete Core Generated -

        #endregion // - RowDelete Core Generated -
        #region - RowProcedure Core Generated -

        #endregion // - RowProcedure Core Generated -
        #region - RowValidation Core Generated -

        /// <summary>
        /// This is called when a row is to be validated against a rowValidator
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator may replace the current values; changed
            // fields then count as dirty and bypass property setters, events and write-right
            // checks.
            rowValidator.ValidateField(ref _currentProjectmemberId, _tableInfo.ProjectmemberId);
            // Each field is paired with the column from the row's own _tableInfo, which the
            // constructor or OnLoad set. The validator therefore sees the same column objects the
            // row saves with.
            rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
            rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
            rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentMtypeIdx, _tableInfo.MtypeIdx);
            rowValidator.ValidateField(ref _currentTextId, _tableInfo.TextId);
            // Registered and Updated start at DateTime.MinValue on a new row, so a validator sees
            // that value until a load or an assignment replaces it.
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            // The status is passed as the enum itself, not as the short it is saved as.
            rowValidator.ValidateField(ref _currentEventParticipantStatus, _tableInfo.EventParticipantStatus);
        }
        #endregion // - RowValidation Core Generated -
        #endregion // - Load/Save -
    }
}
