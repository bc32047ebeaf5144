/*
 * Keeps a project's next milestone date and the related appointment id in step with its end date
 * whenever the project is saved.
 */
using ZenreTix.CentralServices.Common.Collections;
using ZenreTix.CRM;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Threading.Tasks;

// ReSharper disable CheckNamespace
namespace ZenreTix.CRM.Rows.Implementation;

public class ProjectRowImplementation : ProjectRow {
    protected internal ProjectRowImplementation(ProjectRowIdxBase idx) : base(idx) { }

    protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave) {
        await base.OnSaveAsync(batchSave);

        // When the save has no SQL type, the milestone fields are left untouched after the base
        // step.
        if (_sqlType == SqlType.IsNoType) {
            return;
        }

        if (IsNew) {
            NextMilestoneDate = EndDate;
            NmdAppointmentId = 0;
        } else if (EndDate != _persistedEndDate) {
            // Only an existing row whose end date changed queries the project guide. A
            // DateTime.MinValue result means no milestone was found, so the end date is used with
            // appointment id 0.
            var result = await ProjectGuideUtility.GetNextMilestoneDateAsync(ProjectId);
            if (result.Date == DateTime.MinValue) {
                NextMilestoneDate = EndDate;
                NmdAppointmentId = 0;
            } else {
                NextMilestoneDate = result.Date;
                NmdAppointmentId = result.AppointmentId;
            }
        }
    }
}
