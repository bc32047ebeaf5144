/*
 * Maps task rows and document templates to Task carriers that hold Id, Value and Tooltip.
 */
using ZenreTix.CRM.Rows;

using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class TaskImplementation
    {
        /// <summary>
        /// Looks up the task by its index and maps the row through the single-row overload.
        /// </summary>
        public static Task GetTask(int taskId)
        {
            return PopulateFromHDB((TaskRow)new TaskRow.IdxTaskId(taskId));
        }

        /// <summary>
        /// A null row yields an empty Task, not null.
        /// </summary>
        internal static Task PopulateFromHDB(TaskRow row)
        {
            var task = new Task();
            if (row != null)
            {
                task.Id = row.TaskId;
                task.Value = row.Name;
                task.Tooltip = row.Tooltip;
            }
            return task;
        }

        /// <summary>
        /// The array is sized from rows.Count, so enumerating rows must yield exactly that many
        /// items.
        /// </summary>
        internal static Task[] PopulateFromHDB(TaskRows rows)
        {
            var tasks = new Task[rows.Count];
            var i = 0;
            foreach (TaskRow item in rows)
            {
                tasks[i++] = PopulateFromHDB(item);
            }
            return tasks;
        }

        public static Task GetDocumentTemplateTask(int documentTemplateId) {
            return PopulateFromDocumentTemplate(DocumentTemplateImplementation.GetDocumentTemplate(documentTemplateId));
        }

        /// <summary>
        /// Here Id holds the document template id rather than a task id.
        /// </summary>
        internal static Task PopulateFromDocumentTemplate(DocumentTemplate item) {
            return new Task {
                Id = item.DocumentTemplateId,
                Value = item.Name,
                Tooltip = item.Tooltip
            };
        }
    }
}
