/*
 * Builds SelectionInfoProvider objects for ISelectionInfo, either from a matching Selection
 * argument or, at Low priority, from an int id.
 */
namespace ZenreTix.CRM.Entities.Providers.Factory
{
    using ZenreTix.Factory;
    using System;

    [ClassFactory(typeof(ISelectionInfo))]
    public class SelectionInfoProviderRDBFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            int id = 0;

            foreach (var item in constructorArguments)
            {
                if (item is int)
                {
                    id = (int)item;
                    break;
                }
            }

            // Id 0 covers both a missing int and an explicit 0; either way a provider for 0 is
            // returned without looking at any Selection argument.
            if (id == 0)
                return new SelectionInfoProvider(0);

            // Every Selection argument is checked in order, and the first whose SelectionId equals
            // the id is wrapped; if none matches, null follows.
            foreach (var item in constructorArguments)
            {
                if (item is Selection selection)
                {
                    if (selection.SelectionId == id)
                        return new SelectionInfoProvider(selection);
                }
            }

            return null;
        }
    }

    [ClassFactory(typeof(ISelectionInfo), FactoryPriority = FactoryPriority.Low)]
    public class SelectionInfoProviderIdFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The first int argument wins, 0 included; null comes back only when no int is
            // present.
            foreach (var item in constructorArguments)
            {
                if (item is int itemInt)
                {
                    return new SelectionInfoProvider(itemInt);
                }
            }

            return null;
        }
    }
}
