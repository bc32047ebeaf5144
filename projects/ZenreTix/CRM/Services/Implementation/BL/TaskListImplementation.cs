/*
 * Builds task lists ordered by name by running a TaskRows search and passing the rows to the
 * mappers in TaskImplementation and TaskListItemImplementation. GetAllTasks returns TaskListItem
 * carriers, while the other methods return Task carriers.
 */
using ZenreTix.CRM.Helpers;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL {
    class TaskListImplementation {
        public static Task[] GetTaskList(int[] taskIds) {
            // Null or empty input returns an empty array without running a query.
            if (CollectionOps.IsNullOrEmpty(taskIds)) {
                return new Task[0];
            }

            var args = Argument.ToArgumentArray(taskIds);
            var taskRows = new TaskRows.CustomSearch();
            // Matches only the given ids and applies no Deleted filter, so deleted tasks are
            // included.
            taskRows.Restriction = taskRows.TableInfo.TaskId.In(args);
            taskRows.OrderBy.Add(taskRows.TableInfo.Name);
            return TaskImplementation.PopulateFromHDB((TaskRows)taskRows);
        }

        public static Task[] GetTasks() {
            var taskRows = new TaskRows.CustomSearch();
            // Keeps only rows whose Deleted is 0.
            taskRows.Restriction = taskRows.TableInfo.Deleted.Equal(S.Parameter(0));
            taskRows.OrderBy.Add(taskRows.TableInfo.Name);
            return TaskImplementation.PopulateFromHDB(taskRows.ToTaskRows());
        }

        public static TaskListItem[] GetAllTasks(bool includeDeleted) {
            var taskRows = new TaskRows.CustomSearch();
            if (!includeDeleted) {
                taskRows.Restriction = taskRows.TableInfo.Deleted.Equal(S.Parameter(0));
            }
            taskRows.OrderBy.Add(taskRows.TableInfo.Name);
            return TaskListItemImplementation.PopulateFromRows(taskRows.ToTaskRows());
        }
        /// <summary>
        /// Returns one Task per document template, in the order GetDocumentTemplates gives them.
        /// </summary>
        public static Task[] GetDocumentTemplatesTasks() {
            var templates = DocumentTemplateListImplementation.GetDocumentTemplates();
            var tasks = new Task[templates.Length];
            var i = 0;
            foreach (var template in templates) {
                tasks[i++] = TaskImplementation.PopulateFromDocumentTemplate(template);
            }
            return tasks;
        }
    }
}
