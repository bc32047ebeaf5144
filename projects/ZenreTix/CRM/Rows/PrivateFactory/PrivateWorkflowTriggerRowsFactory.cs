/*
 * Constructs WorkflowTriggerRows collections for the ClassFactory. Given an index plus a load
 * handler factory or null, the index converts itself through ToWorkflowTriggerRows. Given only an
 * index, the constructor wraps it; given nothing, a collection with a null index is made; other
 * argument lists return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(WorkflowTriggerRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateWorkflowTriggerRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // When the second argument is null, ToWorkflowTriggerRows receives a null handler
            // factory.
            if (constructorArguments.Length == 2 && constructorArguments[0] is WorkflowTriggerRows.WorkflowTriggerRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
                return (constructorArguments[0] as WorkflowTriggerRows.WorkflowTriggerRowsIdx)
                          .ToWorkflowTriggerRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            if (constructorArguments.Length == 1 && constructorArguments[0] is WorkflowTriggerRows.WorkflowTriggerRowsIdx)
                return new WorkflowTriggerRows(constructorArguments[0] as WorkflowTriggerRows.WorkflowTriggerRowsIdx);
            if (constructorArgumentTypes.Length == 0)
                return new WorkflowTriggerRows(null);
            return null;
        }
    }
}
