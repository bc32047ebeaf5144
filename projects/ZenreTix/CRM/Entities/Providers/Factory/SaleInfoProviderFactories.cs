/*
 * Wraps sales in SaleInfoProvider objects for ISaleInfo, ISaleInfo2 and ISaleInfo3, through
 * Default-priority factories that take a Sale argument and Low-priority ones that need only an int
 * id.
 */
namespace ZenreTix.CRM.Entities.Providers.Factory
{
    using ZenreTix.Factory;
    using System;
    using System.Linq;

    public abstract class SaleInfoProviderRDBFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The first int argument is the id; with none, DefaultIfEmpty yields int.MaxValue,
            // which the checks below read as "no id".
            var id = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();
            var sale = constructorArguments.OfType<Sale>().FirstOrDefault();

            // A Sale is wrapped when its SaleId equals the id or when no id was given: (7, sale 7)
            // and (sale 7) both wrap, while (8, sale 7) gives null.
            if (sale != null)
                if (sale.SaleId == id || id == int.MaxValue)
                    return new SaleInfoProvider(sale);

            return null;
        }
    }

    [ClassFactory(typeof(ISaleInfo), FactoryPriority = FactoryPriority.Default)]
    public class SaleInfoProviderRDBFactory : SaleInfoProviderRDBFactoryBase
    { }

    [ClassFactory(typeof(ISaleInfo2), FactoryPriority = FactoryPriority.Default)]
    public class SaleInfo2ProviderRDBFactory : SaleInfoProviderRDBFactoryBase
    { }

    [ClassFactory(typeof(ISaleInfo3), FactoryPriority = FactoryPriority.Default)]
    public class SaleInfo3ProviderRDBFactory : SaleInfoProviderRDBFactoryBase
    { }

    public class SaleInfoProviderIdFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            var id = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();
            // With no int argument the Id factory gives null; otherwise it builds a provider for
            // that id, whatever its value.
            if (id == int.MaxValue)
                return null;

            return new SaleInfoProvider(id);
        }
    }

    [ClassFactory(typeof(ISaleInfo), FactoryPriority = FactoryPriority.Low)]
    public class SaleInfoProviderIdFactory : SaleInfoProviderIdFactoryBase
    { }

    [ClassFactory(typeof(ISaleInfo2), FactoryPriority = FactoryPriority.Low)]
    public class SaleInfo2ProviderIdFactory : SaleInfoProviderIdFactoryBase
    { }

    [ClassFactory(typeof(ISaleInfo3), FactoryPriority = FactoryPriority.Low)]
    public class SaleInfo3ProviderIdFactory : SaleInfoProviderIdFactoryBase
    { }
}
