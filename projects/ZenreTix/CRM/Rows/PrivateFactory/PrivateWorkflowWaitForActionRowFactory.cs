/*
 * Creates WorkflowWaitForActionRow objects for the ClassFactory according to the requested
 * constructor signature, and returns null for unknown signatures.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(WorkflowWaitForActionRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateWorkflowWaitForActionRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Only the declared type is checked, so the cast passes a null argument through as a
            // null index.
            if (constructorArgumentTypes.Length == 1 && typeof(WorkflowWaitForActionRow.WorkflowWaitForActionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new WorkflowWaitForActionRow((WorkflowWaitForActionRow.WorkflowWaitForActionRowIdxBase)constructorArguments[0]);
            if (constructorArgumentTypes.Length == 0)
                return new WorkflowWaitForActionRow(null);
            return null;
        }
    }
}
