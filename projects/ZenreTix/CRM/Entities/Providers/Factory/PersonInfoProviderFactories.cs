namespace ZenreTix.CRM.Entities.Providers.Factory
{
    using ZenreTix.Factory;
    using System;
    using System.Linq;

    /// <summary>
    /// Base for the factories that wrap an already loaded Person; a null result means this factory
    /// does not apply to the arguments given.
    /// </summary>
    public abstract class PersonInfoProviderRDBFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // With no int argument the id becomes int.MaxValue, which marks "no id given";
            // a Person alone is then wrapped as it is.
            var id = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();
            var person = constructorArguments.OfType<Person>().FirstOrDefault();

            // When an id is given, the Person is wrapped only if its PersonId equals it; a Person
            // with any other id falls through to null.
            if (person != null && (id == int.MaxValue || person.PersonId == id))
                return new PersonInfoProvider(person);

            return null;
        }
    }

    [ClassFactory(typeof(IPersonInfo), FactoryPriority = FactoryPriority.Default)]
    public class PersonInfoProviderRDBFactory : PersonInfoProviderRDBFactoryBase
    { }

    [ClassFactory(typeof(IPersonInfo2), FactoryPriority = FactoryPriority.Default)]
    public class PersonInfo2ProviderRDBFactory : PersonInfoProviderRDBFactoryBase
    { }

    /// <summary>
    /// Fallback that loads a person by id alone; it is registered at Low priority, behind the
    /// Default factories that reuse a loaded record.
    /// </summary>
    public class PersonInfoProviderIdFactoryBase : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // int.MaxValue marks "no id given"; a caller passing int.MaxValue as a real id is
            // treated the same way.
            var id = constructorArguments.OfType<int>().DefaultIfEmpty(int.MaxValue).First();
            if (id == int.MaxValue)
                return null;

            return new PersonInfoProvider(id);
        }
    }

    [ClassFactory(typeof(IPersonInfo), FactoryPriority = FactoryPriority.Low)]
    public class PersonInfoProviderIdFactory : PersonInfoProviderIdFactoryBase
    { }

    [ClassFactory(typeof(IPersonInfo2), FactoryPriority = FactoryPriority.Low)]
    public class PersonInfo2ProviderIdFactory : PersonInfoProviderIdFactoryBase
    { }

    [ClassFactory(typeof(IPersonInfo3), FactoryPriority = FactoryPriority.Low)]
    public class PersonInfo3ProviderIdFactory : PersonInfoProviderIdFactoryBase
    { }

    [ClassFactory(typeof(IPersonInfo4), FactoryPriority = FactoryPriority.Low)]
    public class PersonInfo4ProviderIdFactory : PersonInfoProviderIdFactoryBase
    { }
}
