/*
 * Constructs WorkflowTriggerRow objects for the ClassFactory. A single argument whose declared
 * type is a WorkflowTriggerRowIdxBase becomes the index, an empty signature yields a row with a
 * null index, and other signatures return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(WorkflowTriggerRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateWorkflowTriggerRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArgumentTypes.Length == 1 && typeof(WorkflowTriggerRow.WorkflowTriggerRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new WorkflowTriggerRow((WorkflowTriggerRow.WorkflowTriggerRowIdxBase)constructorArguments[0]);
            if (constructorArgumentTypes.Length == 0)
                return new WorkflowTriggerRow(null);
            return null;
        }
    }
}
