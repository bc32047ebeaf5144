/*
 * Creates WorkflowWaitForActionRows collections for the ClassFactory. Two arguments, an index
 * followed by a load handler factory or null, are converted by ToWorkflowWaitForActionRows on the
 * index. A lone index is passed to the constructor, and an empty argument list builds a collection
 * with a null index. Any other combination returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(WorkflowWaitForActionRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateWorkflowWaitForActionRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Values are tested with is, so a null first argument falls through to the later
            // branches and then to null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is WorkflowWaitForActionRows.WorkflowWaitForActionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
                return (constructorArguments[0] as WorkflowWaitForActionRows.WorkflowWaitForActionRowsIdx)
                          .ToWorkflowWaitForActionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            if (constructorArguments.Length == 1 && constructorArguments[0] is WorkflowWaitForActionRows.WorkflowWaitForActionRowsIdx)
                return new WorkflowWaitForActionRows(constructorArguments[0] as WorkflowWaitForActionRows.WorkflowWaitForActionRowsIdx);
            if (constructorArgumentTypes.Length == 0)
                return new WorkflowWaitForActionRows(null);
            return null;
        }
    }
}
