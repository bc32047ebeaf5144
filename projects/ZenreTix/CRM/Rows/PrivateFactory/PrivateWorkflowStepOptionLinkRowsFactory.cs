/*
 * Builds WorkflowStepOptionLinkRows collections for the ClassFactory from the supplied arguments.
 * An index paired with a load handler factory, or with null, is turned into rows by the index's
 * own ToWorkflowStepOptionLinkRows. An index alone goes to the constructor, no arguments gives a
 * collection with a null index, and anything else returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(WorkflowStepOptionLinkRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateWorkflowStepOptionLinkRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // These checks test argument values rather than declared types, so a null index never
            // matches the first two branches.
            if (constructorArguments.Length == 2 && constructorArguments[0] is WorkflowStepOptionLinkRows.WorkflowStepOptionLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
                return (constructorArguments[0] as WorkflowStepOptionLinkRows.WorkflowStepOptionLinkRowsIdx)
                          .ToWorkflowStepOptionLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            if (constructorArguments.Length == 1 && constructorArguments[0] is WorkflowStepOptionLinkRows.WorkflowStepOptionLinkRowsIdx)
                return new WorkflowStepOptionLinkRows(constructorArguments[0] as WorkflowStepOptionLinkRows.WorkflowStepOptionLinkRowsIdx);
            if (constructorArgumentTypes.Length == 0)
                return new WorkflowStepOptionLinkRows(null);
            return null;
        }
    }
}
