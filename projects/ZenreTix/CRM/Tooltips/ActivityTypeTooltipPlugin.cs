/*
 * Builds a multi-line tooltip for an activity type from either an appointment id hint or a
 * document id hint, and the appointment hint wins when both are present. For an existing
 * appointment it shows the task list item, its tooltip and the participant summary from
 * AppointmentTooltipPlugin.FormatParticipants. For an existing document it shows the "doctmpl"
 * list item and its tooltip. A missing row or hint yields an empty string.
 */
using ZenreTix;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:activityType", AppointmentTypeKey, DocumentTypeKey)]
    public class ActivityTypeTooltipPlugin : TooltipPluginBase
    {
        public const string AppointmentTypeKey = "appointmentType";
        public const string DocumentTypeKey = "documentType";

        protected override string InnerGetTooltip()
        {
            ParameterBuilder retVal = new ParameterBuilder(Environment.NewLine);

            int appointmentTypeId;
            // The document hint is read only when this hint is absent or zero. A nonzero
            // appointment id whose row does not exist gives an empty tooltip and does not fall
            // through to the document branch.
            if (TryGetIntHint(AppointmentTypeKey, out appointmentTypeId) && appointmentTypeId != 0)
            {
                AppointmentRow appointmentRow = AppointmentRow.GetFromIdxAppointmentId(appointmentTypeId);
                if (!appointmentRow.IsNew)
                {
                    ISoListItem taskItem = ListItemLookupHelper.GetCurrent().LookupItem("task", appointmentRow.TaskIdx);
                    retVal.Add(taskItem.Name);

                    // The item's tooltip is added only when it is non-empty and differs from the
                    // name, so the same text never appears twice.
                    if (!string.IsNullOrEmpty(taskItem.Tooltip) && taskItem.Tooltip != taskItem.Name)
                    {
                        retVal.Add(taskItem.Tooltip);
                    }

                    retVal.Add(AppointmentTooltipPlugin.FormatParticipants(appointmentRow));
                }
            }
            else
            {
                int documentTypeHint;
                if (TryGetIntHint(DocumentTypeKey, out documentTypeHint) && documentTypeHint != 0)
                {
                    // The same number is used to check that the document row exists and as the key
                    // into the "doctmpl" list.
                    if (!DocumentRow.GetFromIdxDocumentId(documentTypeHint).IsNew)
                    {
                        ISoListItem doctmpl = ListItemLookupHelper.GetCurrent().LookupItem("doctmpl", documentTypeHint);
                        retVal.Add(doctmpl.Name);

                        if (!string.IsNullOrEmpty(doctmpl.Tooltip) && doctmpl.Tooltip != doctmpl.Name)
                        {
                            retVal.Add(doctmpl.Tooltip);
                        }
                    }
                }
            }
            return retVal.ToString();
        }
    }
}
