/*
 * Builds WorkflowStepOptionLinkRow instances for the ClassFactory by matching the requested
 * constructor signature. It returns null for any signature it does not recognise.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(WorkflowStepOptionLinkRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateWorkflowStepOptionLinkRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matched on declared argument types, so a null value declared as an IdxBase subtype
            // yields a row with a null index.
            if (constructorArgumentTypes.Length == 1 && typeof(WorkflowStepOptionLinkRow.WorkflowStepOptionLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new WorkflowStepOptionLinkRow((WorkflowStepOptionLinkRow.WorkflowStepOptionLinkRowIdxBase)constructorArguments[0]);
            if (constructorArgumentTypes.Length == 0)
                return new WorkflowStepOptionLinkRow(null);
            return null;
        }
    }
}
